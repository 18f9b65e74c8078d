using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SollaVan
{
    partial class frmSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.lblWindowTitle = new System.Windows.Forms.Label();
            this.btnExitApplication = new System.Windows.Forms.Button();
            this.picLogoImage = new System.Windows.Forms.PictureBox();
            this.btnSaveSettings = new System.Windows.Forms.Button();
            this.lblAddressInfo = new System.Windows.Forms.Label();
            this.cboSelectAddress = new System.Windows.Forms.ComboBox();
            this.chkWarnInApp = new System.Windows.Forms.CheckBox();
            this.lblWarnPriceInformation = new System.Windows.Forms.Label();
            this.numWarnPrice = new System.Windows.Forms.NumericUpDown();
            this.lblCurrencyInfo = new System.Windows.Forms.Label();
            this.lblDivider = new System.Windows.Forms.Label();
            this.lblDivider2 = new System.Windows.Forms.Label();
            this.chkStartWithWindows = new System.Windows.Forms.CheckBox();
            this.chkKeepMainOnTop = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWarnPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWindowTitle
            // 
            this.lblWindowTitle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWindowTitle.ForeColor = System.Drawing.Color.White;
            this.lblWindowTitle.Location = new System.Drawing.Point(-1, -1);
            this.lblWindowTitle.Name = "lblWindowTitle";
            this.lblWindowTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblWindowTitle.Size = new System.Drawing.Size(594, 30);
            this.lblWindowTitle.TabIndex = 22;
            this.lblWindowTitle.Text = "Innstillinger";
            this.lblWindowTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWindowTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblWindowTitle_MouseDown);
            this.lblWindowTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblWindowTitle_MouseMove);
            this.lblWindowTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblWindowTitle_MouseUp);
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
            this.btnExitApplication.Location = new System.Drawing.Point(596, -1);
            this.btnExitApplication.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnExitApplication.Name = "btnExitApplication";
            this.btnExitApplication.Size = new System.Drawing.Size(45, 30);
            this.btnExitApplication.TabIndex = 20;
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
            this.picLogoImage.TabIndex = 24;
            this.picLogoImage.TabStop = false;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveSettings.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnSaveSettings.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSaveSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnSaveSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnSaveSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveSettings.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSaveSettings.ForeColor = System.Drawing.Color.White;
            this.btnSaveSettings.Location = new System.Drawing.Point(528, 234);
            this.btnSaveSettings.Margin = new System.Windows.Forms.Padding(0, 10, 3, 5);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(100, 45);
            this.btnSaveSettings.TabIndex = 32;
            this.btnSaveSettings.TabStop = false;
            this.btnSaveSettings.Text = "&Lagre";
            this.btnSaveSettings.UseVisualStyleBackColor = false;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // lblAddressInfo
            // 
            this.lblAddressInfo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAddressInfo.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblAddressInfo.Location = new System.Drawing.Point(153, 52);
            this.lblAddressInfo.Margin = new System.Windows.Forms.Padding(10, 5, 3, 0);
            this.lblAddressInfo.Name = "lblAddressInfo";
            this.lblAddressInfo.Size = new System.Drawing.Size(60, 19);
            this.lblAddressInfo.TabIndex = 33;
            this.lblAddressInfo.Text = "Adresse:";
            this.lblAddressInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSelectAddress
            // 
            this.cboSelectAddress.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cboSelectAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelectAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboSelectAddress.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cboSelectAddress.ForeColor = System.Drawing.Color.White;
            this.cboSelectAddress.FormattingEnabled = true;
            this.cboSelectAddress.Location = new System.Drawing.Point(219, 49);
            this.cboSelectAddress.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.cboSelectAddress.Name = "cboSelectAddress";
            this.cboSelectAddress.Size = new System.Drawing.Size(405, 27);
            this.cboSelectAddress.TabIndex = 35;
            // 
            // chkWarnInApp
            // 
            this.chkWarnInApp.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkWarnInApp.Location = new System.Drawing.Point(157, 100);
            this.chkWarnInApp.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.chkWarnInApp.Name = "chkWarnInApp";
            this.chkWarnInApp.Size = new System.Drawing.Size(217, 23);
            this.chkWarnInApp.TabIndex = 37;
            this.chkWarnInApp.Text = "Varsle i Tibber app ved gitt pris";
            this.chkWarnInApp.UseVisualStyleBackColor = true;
            this.chkWarnInApp.CheckedChanged += new System.EventHandler(this.chkWarnInApp_CheckedChanged);
            // 
            // lblWarnPriceInformation
            // 
            this.lblWarnPriceInformation.AutoSize = true;
            this.lblWarnPriceInformation.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWarnPriceInformation.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblWarnPriceInformation.Location = new System.Drawing.Point(153, 131);
            this.lblWarnPriceInformation.Margin = new System.Windows.Forms.Padding(10, 5, 3, 0);
            this.lblWarnPriceInformation.Name = "lblWarnPriceInformation";
            this.lblWarnPriceInformation.Size = new System.Drawing.Size(153, 19);
            this.lblWarnPriceInformation.TabIndex = 38;
            this.lblWarnPriceInformation.Text = "Beløpsgrense for varsel:";
            this.lblWarnPriceInformation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numWarnPrice
            // 
            this.numWarnPrice.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.numWarnPrice.Location = new System.Drawing.Point(312, 129);
            this.numWarnPrice.Name = "numWarnPrice";
            this.numWarnPrice.Size = new System.Drawing.Size(62, 26);
            this.numWarnPrice.TabIndex = 39;
            this.numWarnPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numWarnPrice.Value = new decimal(new int[] {
            10000,
            0,
            0,
            131072});
            // 
            // lblCurrencyInfo
            // 
            this.lblCurrencyInfo.AutoSize = true;
            this.lblCurrencyInfo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCurrencyInfo.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblCurrencyInfo.Location = new System.Drawing.Point(375, 131);
            this.lblCurrencyInfo.Margin = new System.Windows.Forms.Padding(10, 5, 3, 0);
            this.lblCurrencyInfo.Name = "lblCurrencyInfo";
            this.lblCurrencyInfo.Size = new System.Drawing.Size(32, 19);
            this.lblCurrencyInfo.TabIndex = 40;
            this.lblCurrencyInfo.Text = "Øre";
            this.lblCurrencyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDivider
            // 
            this.lblDivider.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDivider.Location = new System.Drawing.Point(157, 89);
            this.lblDivider.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(470, 1);
            this.lblDivider.TabIndex = 41;
            // 
            // lblDivider2
            // 
            this.lblDivider2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDivider2.Location = new System.Drawing.Point(157, 168);
            this.lblDivider2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lblDivider2.Name = "lblDivider2";
            this.lblDivider2.Size = new System.Drawing.Size(470, 1);
            this.lblDivider2.TabIndex = 42;
            // 
            // chkStartWithWindows
            // 
            this.chkStartWithWindows.AutoSize = true;
            this.chkStartWithWindows.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkStartWithWindows.Location = new System.Drawing.Point(157, 179);
            this.chkStartWithWindows.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.chkStartWithWindows.Name = "chkStartWithWindows";
            this.chkStartWithWindows.Size = new System.Drawing.Size(269, 23);
            this.chkStartWithWindows.TabIndex = 43;
            this.chkStartWithWindows.Text = "Legge til SollaVan i Windows oppstart";
            this.chkStartWithWindows.UseVisualStyleBackColor = true;
            // 
            // chkKeepMainOnTop
            // 
            this.chkKeepMainOnTop.AutoSize = true;
            this.chkKeepMainOnTop.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkKeepMainOnTop.Location = new System.Drawing.Point(157, 210);
            this.chkKeepMainOnTop.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.chkKeepMainOnTop.Name = "chkKeepMainOnTop";
            this.chkKeepMainOnTop.Size = new System.Drawing.Size(318, 23);
            this.chkKeepMainOnTop.TabIndex = 44;
            this.chkKeepMainOnTop.Text = "Hovedvinduet skal ligge over alle andre vinduer";
            this.chkKeepMainOnTop.UseVisualStyleBackColor = true;
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(640, 293);
            this.ControlBox = false;
            this.Controls.Add(this.chkKeepMainOnTop);
            this.Controls.Add(this.chkStartWithWindows);
            this.Controls.Add(this.lblDivider2);
            this.Controls.Add(this.lblDivider);
            this.Controls.Add(this.lblCurrencyInfo);
            this.Controls.Add(this.numWarnPrice);
            this.Controls.Add(this.lblWarnPriceInformation);
            this.Controls.Add(this.chkWarnInApp);
            this.Controls.Add(this.cboSelectAddress);
            this.Controls.Add(this.lblAddressInfo);
            this.Controls.Add(this.btnSaveSettings);
            this.Controls.Add(this.picLogoImage);
            this.Controls.Add(this.lblWindowTitle);
            this.Controls.Add(this.btnExitApplication);
            this.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SollaVan Innstillinger";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLogoImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWarnPrice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Label lblWindowTitle;
        private System.Windows.Forms.Button btnExitApplication;
        private System.Windows.Forms.PictureBox picLogoImage;
        private System.Windows.Forms.Button btnSaveSettings;
        private System.Windows.Forms.Label lblAddressInfo;
        private System.Windows.Forms.ComboBox cboSelectAddress;
        private System.Windows.Forms.CheckBox chkWarnInApp;
        private System.Windows.Forms.Label lblWarnPriceInformation;
        private System.Windows.Forms.NumericUpDown numWarnPrice;
        private System.Windows.Forms.Label lblCurrencyInfo;
        private System.Windows.Forms.Label lblDivider;
        private System.Windows.Forms.Label lblDivider2;
        private System.Windows.Forms.CheckBox chkStartWithWindows;
        private System.Windows.Forms.CheckBox chkKeepMainOnTop;
    }
}
