using System;
using System.Windows.Forms;

namespace SollaVan
{
    partial class frmAutoUpdateApp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutoUpdateApp));
            this.lblWindowTitle = new System.Windows.Forms.Label();
            this.btnExitApplication = new System.Windows.Forms.Button();
            this.lblStatusInfo = new System.Windows.Forms.Label();
            this.pBarUpdateProgress = new System.Windows.Forms.ProgressBar();
            this.lblUpdateInfo = new System.Windows.Forms.Label();
            this.btnDoUpdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWindowTitle
            // 
            this.lblWindowTitle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWindowTitle.ForeColor = System.Drawing.Color.White;
            this.lblWindowTitle.Location = new System.Drawing.Point(-1, -1);
            this.lblWindowTitle.Name = "lblWindowTitle";
            this.lblWindowTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblWindowTitle.Size = new System.Drawing.Size(398, 30);
            this.lblWindowTitle.TabIndex = 24;
            this.lblWindowTitle.Text = "Innstillinger";
            this.lblWindowTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnExitApplication.Location = new System.Drawing.Point(506, -1);
            this.btnExitApplication.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnExitApplication.Name = "btnExitApplication";
            this.btnExitApplication.Size = new System.Drawing.Size(45, 30);
            this.btnExitApplication.TabIndex = 23;
            this.btnExitApplication.TabStop = false;
            this.btnExitApplication.Text = "\uE106";
            this.btnExitApplication.UseVisualStyleBackColor = false;
            this.btnExitApplication.Click += new System.EventHandler(this.btnExitApplication_Click);
            // 
            // lblStatusInfo
            // 
            this.lblStatusInfo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblStatusInfo.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblStatusInfo.Location = new System.Drawing.Point(20, 40);
            this.lblStatusInfo.Margin = new System.Windows.Forms.Padding(10, 5, 3, 0);
            this.lblStatusInfo.Name = "lblStatusInfo";
            this.lblStatusInfo.Size = new System.Drawing.Size(50, 19);
            this.lblStatusInfo.TabIndex = 34;
            this.lblStatusInfo.Text = "Status:";
            this.lblStatusInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pBarUpdateProgress
            // 
            this.pBarUpdateProgress.ForeColor = System.Drawing.Color.FromArgb(35, 184, 204);
            this.pBarUpdateProgress.Location = new System.Drawing.Point(24, 64);
            this.pBarUpdateProgress.Margin = new System.Windows.Forms.Padding(20, 5, 20, 5);
            this.pBarUpdateProgress.Name = "pBarUpdateProgress";
            this.pBarUpdateProgress.Size = new System.Drawing.Size(497, 30);
            this.pBarUpdateProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pBarUpdateProgress.TabIndex = 35;
            this.pBarUpdateProgress.UseWaitCursor = true;
            // 
            // lblUpdateInfo
            // 
            this.lblUpdateInfo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblUpdateInfo.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblUpdateInfo.Location = new System.Drawing.Point(20, 104);
            this.lblUpdateInfo.Margin = new System.Windows.Forms.Padding(10, 5, 3, 0);
            this.lblUpdateInfo.Name = "lblUpdateInfo";
            this.lblUpdateInfo.Size = new System.Drawing.Size(501, 19);
            this.lblUpdateInfo.TabIndex = 36;
            this.lblUpdateInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDoUpdate
            // 
            this.btnDoUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDoUpdate.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnDoUpdate.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDoUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnDoUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnDoUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDoUpdate.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDoUpdate.ForeColor = System.Drawing.Color.White;
            this.btnDoUpdate.Location = new System.Drawing.Point(438, 142);
            this.btnDoUpdate.Margin = new System.Windows.Forms.Padding(0, 10, 3, 5);
            this.btnDoUpdate.Name = "btnDoUpdate";
            this.btnDoUpdate.Size = new System.Drawing.Size(100, 45);
            this.btnDoUpdate.TabIndex = 37;
            this.btnDoUpdate.TabStop = false;
            this.btnDoUpdate.Text = "&Ok";
            this.btnDoUpdate.UseVisualStyleBackColor = false;
            this.btnDoUpdate.Click += new System.EventHandler(this.btnDoUpdate_Click);
            // 
            // frmAutoUpdateApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(550, 201);
            this.Controls.Add(this.btnDoUpdate);
            this.Controls.Add(this.lblUpdateInfo);
            this.Controls.Add(this.pBarUpdateProgress);
            this.Controls.Add(this.lblStatusInfo);
            this.Controls.Add(this.lblWindowTitle);
            this.Controls.Add(this.btnExitApplication);
            this.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAutoUpdateApp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Oppdaterer SollaVan";
            this.Load += new System.EventHandler(this.frmAutoUpdateApp_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblWindowTitle;
        private System.Windows.Forms.Button btnExitApplication;
        private System.Windows.Forms.Label lblStatusInfo;
        private System.Windows.Forms.ProgressBar pBarUpdateProgress;
        private System.Windows.Forms.Label lblUpdateInfo;
        private System.Windows.Forms.Button btnDoUpdate;
    }
}
