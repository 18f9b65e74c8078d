/*
 * Checks a license key against the license API. Both methods send the same GET request to the URL
 * in Resources, with the key as a bearer token. Each reads the reply body whether the server
 * answers with success or with an HTTP error status, then turns the status code into a bool. Check
 * also compares the returned Epost with the given email and, on a match, stores Email and Name.
 * For status 400, 401 and 503, both methods parse the body into the caller's apiError.
 * LicenseKeyInfo.Information is the shape of the success payload.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using SollaVan.Properties;

namespace SollaVan
{
    /// <summary>
    /// Email and Name change only on a successful Check; a failed or other-status check leaves
    /// their earlier values in place.
    /// </summary>
    internal class LicenseKey
    {
        public string Email { get; private set; }
        public string Name { get; private set; }
        /// <summary>
        /// Returns true only when the status is 200 and Epost equals Email exactly. It returns
        /// false on a 200 with a different Epost, and false on 400, 401 or 503 after filling
        /// apiError. Every other status returns true, with Email, Name and apiError untouched.
        /// </summary>
        public bool Check(string Key, string Email, ref APIError.Information apiError)
        {
            string sDataResponse = "";
            HttpStatusCode responseCode = HttpStatusCode.OK;
            var request = (HttpWebRequest)WebRequest.Create(Resources.InternalLicenseKeyUrlAPI);
            // DefaultCredentials lets the request answer an authentication challenge with the
            // current Windows user's credentials.
            request.Credentials = CredentialCache.DefaultCredentials;
            request.UserAgent = "SollaVan/" + Application.ProductVersion;
            request.Method = "GET";
            // The key goes into the header exactly as passed, after the "Bearer " prefix.
            request.Headers.Add("Authorization: Bearer " + Key);
            request.ContentType = "application/json";

            // GetResponse throws WebException for non-success statuses, so the catch branch is
            // where error bodies are read; both branches leave responseCode and sDataResponse
            // ready for the switch.
            try
            {
                var response = (HttpWebResponse)request.GetResponse();
                responseCode = response.StatusCode;
                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                sDataResponse = reader.ReadToEnd();
                reader.Close();
                dataStream.Close();
                response.Close();

            }
            catch (WebException ex)
            {
                // For an HTTP error reply, ex.Response carries the status code and the body the
                // server sent with it.
                var response = (HttpWebResponse)ex.Response;
                responseCode = response.StatusCode;
                // Get the stream containing content returned by the server.
                Stream dataStream = response.GetResponseStream();
                // Open the stream using a StreamReader for easy access.
                StreamReader reader = new StreamReader(dataStream);
                // Read the content.
                sDataResponse = reader.ReadToEnd();
                reader.Close();
                dataStream.Close();
                response.Close();
            }

            // The status alone chooses the outcome; the body is only parsed for 200 here and for
            // the three error statuses below.
            switch (responseCode)
            {
                case HttpStatusCode.OK:
                    // This parses with default serializer settings, not through
                    // LicenseKeyInfo.Information.FromJson.
                    var dataRetrunOk = JsonConvert.DeserializeObject<LicenseKeyInfo.Information>(sDataResponse);

                    if (dataRetrunOk.Epost == Email)
                    {
                        this.Email = Email;
                        this.Name = dataRetrunOk.Navn;
                        return true;
                    }
                    return false;
                case HttpStatusCode.Unauthorized:
                case HttpStatusCode.ServiceUnavailable:
                case HttpStatusCode.BadRequest:
                    // The caller's apiError is replaced by the parsed error body; on any other
                    // path it keeps the value the caller passed in.
                    apiError = JsonConvert.DeserializeObject<APIError.Information>(sDataResponse);
                    return false;
                default:
                    // For example, 404 or 500 ends here and reports the key as valid.
                    return true;
            }
        }
        /// <summary>
        /// Uses the same request and status mapping as Check but compares no email and stores
        /// nothing, so only the key's acceptance is tested.
        /// </summary>
        public bool CheckKeyOnly(string Key, ref APIError.Information apiError)
        {
            string sDataResponse = "";
            HttpStatusCode responseCode = HttpStatusCode.OK;
            var request = (HttpWebRequest)WebRequest.Create(Resources.InternalLicenseKeyUrlAPI);
            request.Credentials = CredentialCache.DefaultCredentials;
            request.UserAgent = "SollaVan/" + Application.ProductVersion;
            request.Method = "GET";
            request.Headers.Add("Authorization: Bearer " + Key);
            request.ContentType = "application/json";

            try
            {
                var response = (HttpWebResponse)request.GetResponse();
                responseCode = response.StatusCode;
                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                sDataResponse = reader.ReadToEnd();
                reader.Close();
                dataStream.Close();
                response.Close();

            }
            catch (WebException ex)
            {
                var response = (HttpWebResponse)ex.Response;
                responseCode = response.StatusCode;
                // Get the stream containing content returned by the server.
                Stream dataStream = response.GetResponseStream();
                // Open the stream using a StreamReader for easy access.
                StreamReader reader = new StreamReader(dataStream);
                // Read the content.
                sDataResponse = reader.ReadToEnd();
                reader.Close();
                dataStream.Close();
                response.Close();
            }

            switch (responseCode)
            {
                case HttpStatusCode.OK:
                    // A 200 counts as success without reading the body.
                    return true;
                case HttpStatusCode.Unauthorized:
                case HttpStatusCode.ServiceUnavailable:
                case HttpStatusCode.BadRequest:
                    apiError = JsonConvert.DeserializeObject<APIError.Information>(sDataResponse);
                    return false;
                default:
                    return true;
            }
        }
    }
    /// <summary>
    /// Shape of the JSON returned on success; Check reads Epost and Navn from it.
    /// </summary>
    internal class LicenseKeyInfo
    {
        public class Information
        {
            [JsonProperty("LicenseKey")]
            public string LicenseKey { get; set; }

            [JsonProperty("Navn")]
            public string Navn { get; set; }

            [JsonProperty("Epost")]
            public string Epost { get; set; }

            /// <summary>
            /// FromJson applies Converter.Settings instead of the defaults.
            /// </summary>
            public static Information FromJson(string json) => JsonConvert.DeserializeObject<Information>(json, Converter.Settings);
        }
        internal static class Converter
        {
            /// <summary>
            /// DateParseHandling.None keeps date text as strings so the IsoDateTimeConverter parses
            /// them; AssumeUniversal reads zone-less times as UTC.
            /// </summary>
            public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
            {
                MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
                DateParseHandling = DateParseHandling.None,
                Converters =
                {
                    new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
                }
            };
        }

    }

}
