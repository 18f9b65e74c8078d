namespace SollaVan
{
    partial class frmMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.lblWindowTitle = new System.Windows.Forms.Label();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnExitApplication = new System.Windows.Forms.Button();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblPriceInfo = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblConsumptionInfo = new System.Windows.Forms.Label();
            this.lblConsumption = new System.Windows.Forms.Label();
            this.lblCostInfo = new System.Windows.Forms.Label();
            this.lblCost = new System.Windows.Forms.Label();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblWindowTitle
            // 
            this.lblWindowTitle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWindowTitle.ForeColor = System.Drawing.Color.White;
            this.lblWindowTitle.Location = new System.Drawing.Point(-1, -1);
            this.lblWindowTitle.Name = "lblWindowTitle";
            this.lblWindowTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblWindowTitle.Size = new System.Drawing.Size(212, 30);
            this.lblWindowTitle.Text = "SollaVan";
            this.lblWindowTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWindowTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblWindowTitle_MouseDown);
            this.lblWindowTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblWindowTitle_MouseMove);
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettings.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnSettings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.Font = new System.Drawing.Font("Segoe MDL2 Assets", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSettings.ForeColor = System.Drawing.Color.White;
            this.btnSettings.Location = new System.Drawing.Point(211, -1);
            this.btnSettings.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(45, 30);
            this.btnSettings.TabStop = false;
            this.btnSettings.Text = "\uE713";
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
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
            this.btnExitApplication.Location = new System.Drawing.Point(256, -1);
            this.btnExitApplication.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnExitApplication.Name = "btnExitApplication";
            this.btnExitApplication.Size = new System.Drawing.Size(45, 30);
            this.btnExitApplication.TabStop = false;
            this.btnExitApplication.Text = "\uE106";
            this.btnExitApplication.UseVisualStyleBackColor = false;
            this.btnExitApplication.Click += new System.EventHandler(this.btnExitApplication_Click);
            // 
            // lblAddress
            // 
            this.lblAddress.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAddress.ForeColor = System.Drawing.Color.White;
            this.lblAddress.Location = new System.Drawing.Point(10, 40);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(280, 19);
            this.lblAddress.Text = "N/A";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPriceInfo
            // 
            this.lblPriceInfo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPriceInfo.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblPriceInfo.Location = new System.Drawing.Point(10, 70);
            this.lblPriceInfo.Name = "lblPriceInfo";
            this.lblPriceInfo.Size = new System.Drawing.Size(110, 19);
            this.lblPriceInfo.Text = "Pris nå:";
            this.lblPriceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrice
            // 
            this.lblPrice.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPrice.ForeColor = System.Drawing.Color.White;
            this.lblPrice.Location = new System.Drawing.Point(120, 70);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(170, 19);
            this.lblPrice.Text = "N/A";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblConsumptionInfo
            // 
            this.lblConsumptionInfo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblConsumptionInfo.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblConsumptionInfo.Location = new System.Drawing.Point(10, 95);
            this.lblConsumptionInfo.Name = "lblConsumptionInfo";
            this.lblConsumptionInfo.Size = new System.Drawing.Size(110, 19);
            this.lblConsumptionInfo.Text = "Forbruk 24 t:";
            this.lblConsumptionInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblConsumption
            // 
            this.lblConsumption.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblConsumption.ForeColor = System.Drawing.Color.White;
            this.lblConsumption.Location = new System.Drawing.Point(120, 95);
            this.lblConsumption.Name = "lblConsumption";
            this.lblConsumption.Size = new System.Drawing.Size(170, 19);
            this.lblConsumption.Text = "N/A";
            this.lblConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCostInfo
            // 
            this.lblCostInfo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCostInfo.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblCostInfo.Location = new System.Drawing.Point(10, 120);
            this.lblCostInfo.Name = "lblCostInfo";
            this.lblCostInfo.Size = new System.Drawing.Size(110, 19);
            this.lblCostInfo.Text = "Kostnad 24 t:";
            this.lblCostInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCost
            // 
            this.lblCost.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCost.ForeColor = System.Drawing.Color.White;
            this.lblCost.Location = new System.Drawing.Point(120, 120);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(170, 19);
            this.lblCost.Text = "N/A";
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 300000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this.lblCost);
            this.Controls.Add(this.lblCostInfo);
            this.Controls.Add(this.lblConsumption);
            this.Controls.Add(this.lblConsumptionInfo);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblPriceInfo);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblWindowTitle);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnExitApplication);
            this.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SollaVan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblWindowTitle;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnExitApplication;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblPriceInfo;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblConsumptionInfo;
        private System.Windows.Forms.Label lblConsumption;
        private System.Windows.Forms.Label lblCostInfo;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}
