namespace SollaVan
{
    partial class frmFirstTimeSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirstTimeSettings));
            this.lblWindowTitle = new System.Windows.Forms.Label();
            this.btnMinimizeApplication = new System.Windows.Forms.Button();
            this.btnExitApplication = new System.Windows.Forms.Button();
            this.picLogoImage = new System.Windows.Forms.PictureBox();
            this.lblInformation = new System.Windows.Forms.Label();
            this.lblTibberAPIKey = new System.Windows.Forms.Label();
            this.lblLicenseKey = new System.Windows.Forms.Label();
            this.txtTibberApiKey = new System.Windows.Forms.TextBox();
            this.txtLicenseKey = new System.Windows.Forms.TextBox();
            this.picTibberApiKeyStatus = new System.Windows.Forms.PictureBox();
            this.picLicenseKeyStatus = new System.Windows.Forms.PictureBox();
            this.btnFetchAPIInformation = new System.Windows.Forms.Button();
            this.btnGotoTibberURL = new System.Windows.Forms.Button();
            this.btnGotoPayPalURL = new System.Windows.Forms.Button();
            this.lblDivider = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpRegisteredInformation = new System.Windows.Forms.GroupBox();
            this.lblInformationEmail = new System.Windows.Forms.Label();
            this.lblInformationName = new System.Windows.Forms.Label();
            this.cboSelectAddress = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnAbort = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTibberApiKeyStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLicenseKeyStatus)).BeginInit();
            this.grpRegisteredInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblWindowTitle
            // 
            this.lblWindowTitle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWindowTitle.ForeColor = System.Drawing.Color.White;
            this.lblWindowTitle.Location = new System.Drawing.Point(-1, -1);
            this.lblWindowTitle.Name = "lblWindowTitle";
            this.lblWindowTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblWindowTitle.Size = new System.Drawing.Size(408, 30);
            this.lblWindowTitle.TabIndex = 19;
            this.lblWindowTitle.Text = "SollaVan vX.X";
            this.lblWindowTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMinimizeApplication
            // 
            this.btnMinimizeApplication.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinimizeApplication.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnMinimizeApplication.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnMinimizeApplication.FlatAppearance.BorderSize = 0;
            this.btnMinimizeApplication.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnMinimizeApplication.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnMinimizeApplication.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinimizeApplication.Font = new System.Drawing.Font("Segoe MDL2 Assets", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMinimizeApplication.ForeColor = System.Drawing.Color.White;
            this.btnMinimizeApplication.Location = new System.Drawing.Point(410, -1);
            this.btnMinimizeApplication.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnMinimizeApplication.Name = "btnMinimizeApplication";
            this.btnMinimizeApplication.Size = new System.Drawing.Size(45, 30);
            this.btnMinimizeApplication.TabIndex = 18;
            this.btnMinimizeApplication.TabStop = false;
            this.btnMinimizeApplication.Text = "\uE949";
            this.btnMinimizeApplication.UseVisualStyleBackColor = false;
            this.btnMinimizeApplication.Click += new System.EventHandler(this.btnMinimizeApplication_Click);
            // 
            // btnExitApplication
            // 
            this.btnExitApplication.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitApplication.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnExitApplication.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnExitApplication.FlatAppearance.BorderSize = 0;
            this.btnExitApplication.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(232, 17, 35);
            this.btnExitApplication.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(232, 17, 35);
            this.btnExitApplication.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExitApplication.Font = new System.Drawing.Font("Segoe MDL2 Assets", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnExitApplication.ForeColor = System.Drawing.Color.White;
            this.btnExitApplication.Location = new System.Drawing.Point(455, -1);
            this.btnExitApplication.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnExitApplication.Name = "btnExitApplication";
            this.btnExitApplication.Size = new System.Drawing.Size(45, 30);
            this.btnExitApplication.TabIndex = 17;
            this.btnExitApplication.TabStop = false;
            this.btnExitApplication.Text = "\uE106";
            this.btnExitApplication.UseVisualStyleBackColor = false;
            this.btnExitApplication.Click += new System.EventHandler(this.btnExitApplication_Click);
            // 
            // picLogoImage
            // 
            this.picLogoImage.Image = global::SollaVan.Properties.Resources.SollaVanLogo;
            this.picLogoImage.Location = new System.Drawing.Point(12, 49);
            this.picLogoImage.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.picLogoImage.Name = "picLogoImage";
            this.picLogoImage.Size = new System.Drawing.Size(128, 128);
            this.picLogoImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogoImage.TabIndex = 20;
            this.picLogoImage.TabStop = false;
            // 
            // lblInformation
            // 
            this.lblInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInformation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblInformation.ForeColor = System.Drawing.Color.White;
            this.lblInformation.Location = new System.Drawing.Point(153, 49);
            this.lblInformation.Margin = new System.Windows.Forms.Padding(10, 20, 20, 0);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Padding = new System.Windows.Forms.Padding(5);
            this.lblInformation.Size = new System.Drawing.Size(335, 235);
            this.lblInformation.TabIndex = 21;
            this.lblInformation.Text = resources.GetString("lblInformation.Text");
            // 
            // lblTibberAPIKey
            // 
            this.lblTibberAPIKey.ForeColor = System.Drawing.Color.White;
            this.lblTibberAPIKey.Location = new System.Drawing.Point(13, 378);
            this.lblTibberAPIKey.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblTibberAPIKey.Name = "lblTibberAPIKey";
            this.lblTibberAPIKey.Size = new System.Drawing.Size(100, 13);
            this.lblTibberAPIKey.TabIndex = 0;
            this.lblTibberAPIKey.Text = "Tibber API nøkkel:";
            // 
            // lblLicenseKey
            // 
            this.lblLicenseKey.ForeColor = System.Drawing.Color.White;
            this.lblLicenseKey.Location = new System.Drawing.Point(13, 410);
            this.lblLicenseKey.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblLicenseKey.Name = "lblLicenseKey";
            this.lblLicenseKey.Size = new System.Drawing.Size(76, 13);
            this.lblLicenseKey.TabIndex = 23;
            this.lblLicenseKey.Text = "Lisensnøkkel:";
            // 
            // txtTibberApiKey
            // 
            this.txtTibberApiKey.Location = new System.Drawing.Point(130, 375);
            this.txtTibberApiKey.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtTibberApiKey.MaxLength = 255;
            this.txtTibberApiKey.Name = "txtTibberApiKey";
            this.txtTibberApiKey.Size = new System.Drawing.Size(266, 22);
            this.txtTibberApiKey.TabIndex = 0;
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.Location = new System.Drawing.Point(130, 407);
            this.txtLicenseKey.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.txtLicenseKey.MaxLength = 36;
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(266, 22);
            this.txtLicenseKey.TabIndex = 1;
            // 
            // picTibberApiKeyStatus
            // 
            this.picTibberApiKeyStatus.Image = global::SollaVan.Properties.Resources.CancelImage;
            this.picTibberApiKeyStatus.Location = new System.Drawing.Point(404, 375);
            this.picTibberApiKeyStatus.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.picTibberApiKeyStatus.Name = "picTibberApiKeyStatus";
            this.picTibberApiKeyStatus.Size = new System.Drawing.Size(22, 22);
            this.picTibberApiKeyStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTibberApiKeyStatus.TabIndex = 24;
            this.picTibberApiKeyStatus.TabStop = false;
            // 
            // picLicenseKeyStatus
            // 
            this.picLicenseKeyStatus.Image = global::SollaVan.Properties.Resources.CancelImage;
            this.picLicenseKeyStatus.Location = new System.Drawing.Point(404, 407);
            this.picLicenseKeyStatus.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.picLicenseKeyStatus.Name = "picLicenseKeyStatus";
            this.picLicenseKeyStatus.Size = new System.Drawing.Size(22, 22);
            this.picLicenseKeyStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLicenseKeyStatus.TabIndex = 25;
            this.picLicenseKeyStatus.TabStop = false;
            // 
            // btnFetchAPIInformation
            // 
            this.btnFetchAPIInformation.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnFetchAPIInformation.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFetchAPIInformation.FlatAppearance.BorderSize = 0;
            this.btnFetchAPIInformation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnFetchAPIInformation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnFetchAPIInformation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFetchAPIInformation.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnFetchAPIInformation.ForeColor = System.Drawing.Color.White;
            this.btnFetchAPIInformation.Image = global::SollaVan.Properties.Resources.RefreshSmall;
            this.btnFetchAPIInformation.Location = new System.Drawing.Point(431, 375);
            this.btnFetchAPIInformation.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.btnFetchAPIInformation.Name = "btnFetchAPIInformation";
            this.btnFetchAPIInformation.Size = new System.Drawing.Size(54, 54);
            this.btnFetchAPIInformation.TabIndex = 2;
            this.btnFetchAPIInformation.TabStop = false;
            this.btnFetchAPIInformation.UseVisualStyleBackColor = false;
            this.btnFetchAPIInformation.Click += new System.EventHandler(this.btnFetchAPIInformation_Click);
            // 
            // btnGotoTibberURL
            // 
            this.btnGotoTibberURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGotoTibberURL.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnGotoTibberURL.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGotoTibberURL.FlatAppearance.BorderSize = 0;
            this.btnGotoTibberURL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnGotoTibberURL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnGotoTibberURL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGotoTibberURL.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnGotoTibberURL.ForeColor = System.Drawing.Color.White;
            this.btnGotoTibberURL.Image = global::SollaVan.Properties.Resources.TibberLogo;
            this.btnGotoTibberURL.Location = new System.Drawing.Point(153, 294);
            this.btnGotoTibberURL.Margin = new System.Windows.Forms.Padding(0, 5, 10, 10);
            this.btnGotoTibberURL.Name = "btnGotoTibberURL";
            this.btnGotoTibberURL.Size = new System.Drawing.Size(190, 56);
            this.btnGotoTibberURL.TabIndex = 26;
            this.btnGotoTibberURL.TabStop = false;
            this.btnGotoTibberURL.UseVisualStyleBackColor = false;
            this.btnGotoTibberURL.Click += new System.EventHandler(this.btnGotoTibberURL_Click);
            // 
            // btnGotoPayPalURL
            // 
            this.btnGotoPayPalURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGotoPayPalURL.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnGotoPayPalURL.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGotoPayPalURL.FlatAppearance.BorderSize = 0;
            this.btnGotoPayPalURL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnGotoPayPalURL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnGotoPayPalURL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGotoPayPalURL.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnGotoPayPalURL.ForeColor = System.Drawing.Color.White;
            this.btnGotoPayPalURL.Image = global::SollaVan.Properties.Resources.PayPalButton;
            this.btnGotoPayPalURL.Location = new System.Drawing.Point(432, 294);
            this.btnGotoPayPalURL.Margin = new System.Windows.Forms.Padding(0, 5, 10, 10);
            this.btnGotoPayPalURL.Name = "btnGotoPayPalURL";
            this.btnGotoPayPalURL.Size = new System.Drawing.Size(56, 56);
            this.btnGotoPayPalURL.TabIndex = 27;
            this.btnGotoPayPalURL.TabStop = false;
            this.btnGotoPayPalURL.UseVisualStyleBackColor = false;
            this.btnGotoPayPalURL.Click += new System.EventHandler(this.btnGotoPayPalURL_Click);
            // 
            // lblDivider
            // 
            this.lblDivider.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDivider.Location = new System.Drawing.Point(0, 364);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(500, 1);
            this.lblDivider.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(0, 439);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(500, 1);
            this.label1.TabIndex = 29;
            // 
            // grpRegisteredInformation
            // 
            this.grpRegisteredInformation.Controls.Add(this.lblInformationEmail);
            this.grpRegisteredInformation.Controls.Add(this.lblInformationName);
            this.grpRegisteredInformation.Controls.Add(this.cboSelectAddress);
            this.grpRegisteredInformation.Controls.Add(this.label4);
            this.grpRegisteredInformation.Controls.Add(this.label3);
            this.grpRegisteredInformation.Controls.Add(this.label2);
            this.grpRegisteredInformation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpRegisteredInformation.ForeColor = System.Drawing.Color.White;
            this.grpRegisteredInformation.Location = new System.Drawing.Point(10, 450);
            this.grpRegisteredInformation.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.grpRegisteredInformation.Name = "grpRegisteredInformation";
            this.grpRegisteredInformation.Size = new System.Drawing.Size(480, 125);
            this.grpRegisteredInformation.TabIndex = 30;
            this.grpRegisteredInformation.TabStop = false;
            this.grpRegisteredInformation.Text = " Hentet informasjon: ";
            // 
            // lblInformationEmail
            // 
            this.lblInformationEmail.ForeColor = System.Drawing.Color.White;
            this.lblInformationEmail.Location = new System.Drawing.Point(120, 53);
            this.lblInformationEmail.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblInformationEmail.Name = "lblInformationEmail";
            this.lblInformationEmail.Size = new System.Drawing.Size(266, 21);
            this.lblInformationEmail.TabIndex = 36;
            this.lblInformationEmail.Text = "N/A";
            this.lblInformationEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInformationName
            // 
            this.lblInformationName.ForeColor = System.Drawing.Color.White;
            this.lblInformationName.Location = new System.Drawing.Point(120, 27);
            this.lblInformationName.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblInformationName.Name = "lblInformationName";
            this.lblInformationName.Size = new System.Drawing.Size(266, 21);
            this.lblInformationName.TabIndex = 35;
            this.lblInformationName.Text = "N/A";
            this.lblInformationName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSelectAddress
            // 
            this.cboSelectAddress.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cboSelectAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelectAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboSelectAddress.ForeColor = System.Drawing.Color.White;
            this.cboSelectAddress.FormattingEnabled = true;
            this.cboSelectAddress.Location = new System.Drawing.Point(120, 80);
            this.cboSelectAddress.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.cboSelectAddress.Name = "cboSelectAddress";
            this.cboSelectAddress.Size = new System.Drawing.Size(337, 21);
            this.cboSelectAddress.Sorted = true;
            this.cboSelectAddress.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(19, 79);
            this.label4.Margin = new System.Windows.Forms.Padding(20, 5, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 21);
            this.label4.TabIndex = 33;
            this.label4.Text = "Adresse:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(19, 53);
            this.label3.Margin = new System.Windows.Forms.Padding(20, 5, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 21);
            this.label3.TabIndex = 32;
            this.label3.Text = "E-post:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(19, 27);
            this.label2.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 21);
            this.label2.TabIndex = 31;
            this.label2.Text = "Navn:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRegister
            // 
            this.btnRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegister.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnRegister.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRegister.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnRegister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegister.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnRegister.ForeColor = System.Drawing.Color.White;
            this.btnRegister.Location = new System.Drawing.Point(388, 587);
            this.btnRegister.Margin = new System.Windows.Forms.Padding(0, 10, 3, 5);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(100, 45);
            this.btnRegister.TabIndex = 31;
            this.btnRegister.TabStop = false;
            this.btnRegister.Text = "&Registrer";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnAbort
            // 
            this.btnAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbort.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnAbort.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAbort.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnAbort.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnAbort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbort.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAbort.ForeColor = System.Drawing.Color.White;
            this.btnAbort.Location = new System.Drawing.Point(278, 587);
            this.btnAbort.Margin = new System.Windows.Forms.Padding(0, 10, 10, 5);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(100, 45);
            this.btnAbort.TabIndex = 32;
            this.btnAbort.TabStop = false;
            this.btnAbort.Text = "&Avbryt";
            this.btnAbort.UseVisualStyleBackColor = false;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // frmFirstTimeSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(500, 646);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.grpRegisteredInformation);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblDivider);
            this.Controls.Add(this.btnGotoPayPalURL);
            this.Controls.Add(this.btnGotoTibberURL);
            this.Controls.Add(this.btnFetchAPIInformation);
            this.Controls.Add(this.picLicenseKeyStatus);
            this.Controls.Add(this.picTibberApiKeyStatus);
            this.Controls.Add(this.txtLicenseKey);
            this.Controls.Add(this.txtTibberApiKey);
            this.Controls.Add(this.lblLicenseKey);
            this.Controls.Add(this.lblTibberAPIKey);
            this.Controls.Add(this.lblInformation);
            this.Controls.Add(this.picLogoImage);
            this.Controls.Add(this.lblWindowTitle);
            this.Controls.Add(this.btnMinimizeApplication);
            this.Controls.Add(this.btnExitApplication);
            this.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFirstTimeSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.frmFirstTimeSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLogoImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTibberApiKeyStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLicenseKeyStatus)).EndInit();
            this.grpRegisteredInformation.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblWindowTitle;
        private System.Windows.Forms.Button btnMinimizeApplication;
        private System.Windows.Forms.Button btnExitApplication;
        private System.Windows.Forms.PictureBox picLogoImage;
        private System.Windows.Forms.Label lblInformation;
        private System.Windows.Forms.Label lblTibberAPIKey;
        private System.Windows.Forms.Label lblLicenseKey;
        private System.Windows.Forms.TextBox txtTibberApiKey;
        private System.Windows.Forms.TextBox txtLicenseKey;
        private System.Windows.Forms.PictureBox picTibberApiKeyStatus;
        private System.Windows.Forms.PictureBox picLicenseKeyStatus;
        private System.Windows.Forms.Button btnFetchAPIInformation;
        private System.Windows.Forms.Button btnGotoTibberURL;
        private System.Windows.Forms.Button btnGotoPayPalURL;
        private System.Windows.Forms.Label lblDivider;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpRegisteredInformation;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboSelectAddress;
        private System.Windows.Forms.Label lblInformationEmail;
        private System.Windows.Forms.Label lblInformationName;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnAbort;
    }
}
