namespace Obrefen.EIPDDK.WebServiceUis
{
    partial class ViewWeblet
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
            this.lblWebletName = new System.Windows.Forms.Label();
            this.txtWebletName = new System.Windows.Forms.TextBox();
            this.lblWebletChecksum = new System.Windows.Forms.Label();
            this.txtWebletChecksum = new System.Windows.Forms.TextBox();
            this.lblWebletDescription = new System.Windows.Forms.Label();
            this.txtWebletDescription = new System.Windows.Forms.TextBox();
            this.lblWebletVendor = new System.Windows.Forms.Label();
            this.txtWebletVendor = new System.Windows.Forms.TextBox();
            this.lblTools = new System.Windows.Forms.Label();
            this.txtTools = new System.Windows.Forms.TextBox();
            this.lblSmallIcon = new System.Windows.Forms.Label();
            this.txtSmallIcon = new System.Windows.Forms.TextBox();
            this.lblUrl = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblBrowserType = new System.Windows.Forms.Label();
            this.txtBrowserType = new System.Windows.Forms.TextBox();
            this.chkWebletEnabled = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWebletName
            // 
            this.lblWebletName.AutoSize = true;
            this.lblWebletName.Location = new System.Drawing.Point(12, 15);
            this.lblWebletName.Name = "lblWebletName";
            this.lblWebletName.Text = "Name:";
            // 
            // txtWebletName
            // 
            this.txtWebletName.Location = new System.Drawing.Point(110, 12);
            this.txtWebletName.Name = "txtWebletName";
            this.txtWebletName.Size = new System.Drawing.Size(330, 20);
            this.txtWebletName.TabIndex = 0;
            this.txtWebletName.ReadOnly = true;
            // 
            // lblWebletChecksum
            // 
            this.lblWebletChecksum.AutoSize = true;
            this.lblWebletChecksum.Location = new System.Drawing.Point(12, 41);
            this.lblWebletChecksum.Name = "lblWebletChecksum";
            this.lblWebletChecksum.Text = "Checksum:";
            // 
            // txtWebletChecksum
            // 
            this.txtWebletChecksum.Location = new System.Drawing.Point(110, 38);
            this.txtWebletChecksum.Name = "txtWebletChecksum";
            this.txtWebletChecksum.Size = new System.Drawing.Size(330, 20);
            this.txtWebletChecksum.TabIndex = 1;
            this.txtWebletChecksum.ReadOnly = true;
            // 
            // lblWebletDescription
            // 
            this.lblWebletDescription.AutoSize = true;
            this.lblWebletDescription.Location = new System.Drawing.Point(12, 67);
            this.lblWebletDescription.Name = "lblWebletDescription";
            this.lblWebletDescription.Text = "Description:";
            // 
            // txtWebletDescription
            // 
            this.txtWebletDescription.Location = new System.Drawing.Point(110, 64);
            this.txtWebletDescription.Name = "txtWebletDescription";
            this.txtWebletDescription.Size = new System.Drawing.Size(330, 20);
            this.txtWebletDescription.TabIndex = 2;
            // 
            // lblWebletVendor
            // 
            this.lblWebletVendor.AutoSize = true;
            this.lblWebletVendor.Location = new System.Drawing.Point(12, 93);
            this.lblWebletVendor.Name = "lblWebletVendor";
            this.lblWebletVendor.Text = "Vendor:";
            // 
            // txtWebletVendor
            // 
            this.txtWebletVendor.Location = new System.Drawing.Point(110, 90);
            this.txtWebletVendor.Name = "txtWebletVendor";
            this.txtWebletVendor.Size = new System.Drawing.Size(330, 20);
            this.txtWebletVendor.TabIndex = 3;
            // 
            // lblTools
            // 
            this.lblTools.AutoSize = true;
            this.lblTools.Location = new System.Drawing.Point(12, 119);
            this.lblTools.Name = "lblTools";
            this.lblTools.Text = "Tools icon URL:";
            // 
            // txtTools
            // 
            this.txtTools.Location = new System.Drawing.Point(110, 116);
            this.txtTools.Name = "txtTools";
            this.txtTools.Size = new System.Drawing.Size(330, 20);
            this.txtTools.TabIndex = 4;
            this.txtTools.ReadOnly = true;
            // 
            // lblSmallIcon
            // 
            this.lblSmallIcon.AutoSize = true;
            this.lblSmallIcon.Location = new System.Drawing.Point(12, 145);
            this.lblSmallIcon.Name = "lblSmallIcon";
            this.lblSmallIcon.Text = "Small icon URL:";
            // 
            // txtSmallIcon
            // 
            this.txtSmallIcon.Location = new System.Drawing.Point(110, 142);
            this.txtSmallIcon.Name = "txtSmallIcon";
            this.txtSmallIcon.Size = new System.Drawing.Size(330, 20);
            this.txtSmallIcon.TabIndex = 5;
            this.txtSmallIcon.ReadOnly = true;
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(12, 171);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Text = "URL:";
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(110, 168);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(330, 20);
            this.txtUrl.TabIndex = 6;
            this.txtUrl.ReadOnly = true;
            // 
            // lblBrowserType
            // 
            this.lblBrowserType.AutoSize = true;
            this.lblBrowserType.Location = new System.Drawing.Point(12, 197);
            this.lblBrowserType.Name = "lblBrowserType";
            this.lblBrowserType.Text = "Browser type:";
            // 
            // txtBrowserType
            // 
            this.txtBrowserType.Location = new System.Drawing.Point(110, 194);
            this.txtBrowserType.Name = "txtBrowserType";
            this.txtBrowserType.Size = new System.Drawing.Size(330, 20);
            this.txtBrowserType.TabIndex = 7;
            // 
            // chkWebletEnabled
            // 
            this.chkWebletEnabled.AutoSize = true;
            this.chkWebletEnabled.Location = new System.Drawing.Point(110, 220);
            this.chkWebletEnabled.Name = "chkWebletEnabled";
            this.chkWebletEnabled.TabIndex = 8;
            this.chkWebletEnabled.Text = "Enabled";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(284, 252);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(365, 252);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ViewWeblet
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(452, 287);
            this.Controls.Add(this.lblWebletName);
            this.Controls.Add(this.txtWebletName);
            this.Controls.Add(this.lblWebletChecksum);
            this.Controls.Add(this.txtWebletChecksum);
            this.Controls.Add(this.lblWebletDescription);
            this.Controls.Add(this.txtWebletDescription);
            this.Controls.Add(this.lblWebletVendor);
            this.Controls.Add(this.txtWebletVendor);
            this.Controls.Add(this.lblTools);
            this.Controls.Add(this.txtTools);
            this.Controls.Add(this.lblSmallIcon);
            this.Controls.Add(this.txtSmallIcon);
            this.Controls.Add(this.lblUrl);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.lblBrowserType);
            this.Controls.Add(this.txtBrowserType);
            this.Controls.Add(this.chkWebletEnabled);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewWeblet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Weblet";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblWebletName;
        private System.Windows.Forms.TextBox txtWebletName;
        private System.Windows.Forms.Label lblWebletChecksum;
        private System.Windows.Forms.TextBox txtWebletChecksum;
        private System.Windows.Forms.Label lblWebletDescription;
        private System.Windows.Forms.TextBox txtWebletDescription;
        private System.Windows.Forms.Label lblWebletVendor;
        private System.Windows.Forms.TextBox txtWebletVendor;
        private System.Windows.Forms.Label lblTools;
        private System.Windows.Forms.TextBox txtTools;
        private System.Windows.Forms.Label lblSmallIcon;
        private System.Windows.Forms.TextBox txtSmallIcon;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblBrowserType;
        private System.Windows.Forms.TextBox txtBrowserType;
        private System.Windows.Forms.CheckBox chkWebletEnabled;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
