/*
 * Fetches the latest version and update details from a web endpoint and copies them into this
 * object's properties. Load sends an authenticated GET and reads the response body whether the
 * request succeeds or fails with an HTTP error response. It then branches on the status code. On
 * OK, the JSON is deserialized into the nested Constants class and copied across field by field.
 * On three error codes, the body is parsed as APIError.Information and its message is printed.
 * Only an OK response fills the properties.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace SollaVan
{
    using Newtonsoft.Json;
    using System;

    //  Coding Cleanup - Added "internal" to classes for generating an inheritance related warning
    internal class APIConstants
    {
        //Current version of the Software as defined on the product site
        public string currentVersion { get; private set; }
        /// <summary>
        /// Numeric parts of the version, kept alongside the string form in currentVersion.
        /// </summary>
        public int    currentVersionMajor { get; private set; }
        public int    currentVersionMinor { get; private set; }
        public int    currentVersionBuild { get; private set; }
        public int    currentVersionRevision { get; private set; }

        /* download url current version defined as a string
           add this to the parent directory to get to version folder
           for example ".../SollaVanv2-0-13/SollaVanv2-0-13-61-ea45b.zip" */
        public string installUrl { get; private set; }

        //update Importance "Critical", "Recommended", "Optional"
        public string updateImportance { get; private set; }

        //  Query front-end for latest version, etc. info
        public bool Load()
        {
            string sJsonResponse = "";
            HttpStatusCode nResponseStatusCode = HttpStatusCode.OK;

            try
            {
                HttpWebRequest request = (HttpWebRequest) WebRequest.Create(Properties.Resources.InternalUrlAPIConstants);
                request.Credentials = CredentialCache.DefaultCredentials;
                request.UserAgent   = "SollaVan/" + Application.ProductVersion;
                request.Method      = "GET";
                // The license key from the program settings is sent as a bearer token, using the
                // "Name: value" form of Headers.Add.
                request.Headers.Add("Authorization: Bearer " + Program.Settings.m_LicenseKey);
                request.ContentType = "application/json";

                // GetResponse throws WebException for non-success status codes, so error bodies
                // are read in the catch block instead of here.
                HttpWebResponse response = (HttpWebResponse) request.GetResponse();
                nResponseStatusCode = response.StatusCode;

                Stream stream = response.GetResponseStream();
                StreamReader reader   = new StreamReader(stream);
                sJsonResponse         = reader.ReadToEnd();
                
                //  Cleanup
                reader.Close();
                stream.Close();
                response.Close();
            }
            catch (WebException exception)
            {
                HttpWebResponse response = (HttpWebResponse) exception.Response;
                // Null when no HTTP response arrived at all, for example a connection failure, so
                // there is no status or body to inspect and Load reports failure.
                if (response == null)
                {
                    return false;
                }
                nResponseStatusCode = response.StatusCode;

                Stream stream = response.GetResponseStream();
                StreamReader reader   = new StreamReader(stream);
                sJsonResponse         = reader.ReadToEnd();

                //  Cleanup
                reader.Close();
                stream.Close();
                response.Close();                
            }
            
            // For example, a 401 with an error body takes the error branch and returns false,
            // while a 404 falls to default and Load returns true without changing any property.
            switch(nResponseStatusCode)
            {
                case HttpStatusCode.OK:
                    // Newtonsoft can fill the private setters of Constants because each property
                    // carries a JsonProperty attribute.
                    APIConstants.Constants ConstJsonObject = JsonConvert.DeserializeObject<APIConstants.Constants>(sJsonResponse);
                    this.currentVersion       = ConstJsonObject.currentVersion;
                    this.currentVersionMajor  = ConstJsonObject.currentVersionMajor;
                    this.currentVersionMinor  = ConstJsonObject.currentVersionMinor;
                    this.currentVersionBuild  = ConstJsonObject.currentVersionBuild;
                    this.currentVersionRevision = ConstJsonObject.currentVersionRevision;
                    this.installUrl           = ConstJsonObject.installUrl;
                    this.updateImportance     = ConstJsonObject.updateImportance;
                    break;
                    
                case HttpStatusCode.BadRequest:
                case HttpStatusCode.Unauthorized:
                case HttpStatusCode.ServiceUnavailable:
                    // The error body is expected to have the Status, Error and Message shape, and
                    // it is parsed here without the APIError.Converter settings that FromJson
                    // uses.
                    APIError.Information ErrorInfo = JsonConvert.DeserializeObject<APIError.Information>(sJsonResponse);
                    System.Console.WriteLine(ErrorInfo.Message);
                    return false;
                    
                default:
                    //  Do nothing
                    break;
            }
            
            return true;
        }
        
        /// <summary>
        /// Mirrors the JSON payload of an OK response, with one property for each value Load copies
        /// into the outer class.
        /// </summary>
        internal class Constants
        {
            [JsonProperty("currentVersion")]            public string currentVersion { get; private set; }
            [JsonProperty("currentVersionMajor")]       public int    currentVersionMajor { get; private set; }
            [JsonProperty("currentVersionMinor")]       public int    currentVersionMinor { get; private set; }
            [JsonProperty("currentVersionBuild")]       public int    currentVersionBuild { get; private set; }
            [JsonProperty("currentVersionRevision")]    public int    currentVersionRevision { get; private set; }
            [JsonProperty("installUrl")]                public string installUrl { get; private set; }
            [JsonProperty("updateImportance")]          public string updateImportance { get; private set; }
        }        
    }
}
