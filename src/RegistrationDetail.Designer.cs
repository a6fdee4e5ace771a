namespace Obrefen.EIPDDK.WebServiceUis
{
    partial class RegistrationDetail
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
            this.lblRegistrationName = new System.Windows.Forms.Label();
            this.txtRegistrationName = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescriptionUrl = new System.Windows.Forms.Label();
            this.txtDescriptionUrl = new System.Windows.Forms.TextBox();
            this.lblVendorName = new System.Windows.Forms.Label();
            this.txtVendorName = new System.Windows.Forms.TextBox();
            this.lblToolsIconUrl = new System.Windows.Forms.Label();
            this.txtToolsIconUrl = new System.Windows.Forms.TextBox();
            this.lblSmallIconUrl = new System.Windows.Forms.Label();
            this.txtSmallIconUrl = new System.Windows.Forms.TextBox();
            this.lblUrl = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblBrowserType = new System.Windows.Forms.Label();
            this.txtBrowserType = new System.Windows.Forms.TextBox();
            this.lblCheckSum = new System.Windows.Forms.Label();
            this.txtCheckSum = new System.Windows.Forms.TextBox();
            this.chkIsDisabled = new System.Windows.Forms.CheckBox();
            this.chkIsNative = new System.Windows.Forms.CheckBox();
            this.lblProvides = new System.Windows.Forms.Label();
            this.lstProvides = new System.Windows.Forms.ListBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblRegistrationName
            // 
            this.lblRegistrationName.AutoSize = true;
            this.lblRegistrationName.Location = new System.Drawing.Point(12, 15);
            this.lblRegistrationName.Name = "lblRegistrationName";
            this.lblRegistrationName.Text = "Name:";
            // 
            // txtRegistrationName
            // 
            this.txtRegistrationName.Location = new System.Drawing.Point(110, 12);
            this.txtRegistrationName.Name = "txtRegistrationName";
            this.txtRegistrationName.Size = new System.Drawing.Size(330, 20);
            this.txtRegistrationName.TabIndex = 0;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 41);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(110, 38);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(330, 20);
            this.txtDescription.TabIndex = 1;
            // 
            // lblDescriptionUrl
            // 
            this.lblDescriptionUrl.AutoSize = true;
            this.lblDescriptionUrl.Location = new System.Drawing.Point(12, 67);
            this.lblDescriptionUrl.Name = "lblDescriptionUrl";
            this.lblDescriptionUrl.Text = "Description URL:";
            // 
            // txtDescriptionUrl
            // 
            this.txtDescriptionUrl.Location = new System.Drawing.Point(110, 64);
            this.txtDescriptionUrl.Name = "txtDescriptionUrl";
            this.txtDescriptionUrl.Size = new System.Drawing.Size(330, 20);
            this.txtDescriptionUrl.TabIndex = 2;
            // 
            // lblVendorName
            // 
            this.lblVendorName.AutoSize = true;
            this.lblVendorName.Location = new System.Drawing.Point(12, 93);
            this.lblVendorName.Name = "lblVendorName";
            this.lblVendorName.Text = "Vendor:";
            // 
            // txtVendorName
            // 
            this.txtVendorName.Location = new System.Drawing.Point(110, 90);
            this.txtVendorName.Name = "txtVendorName";
            this.txtVendorName.Size = new System.Drawing.Size(330, 20);
            this.txtVendorName.TabIndex = 3;
            // 
            // lblToolsIconUrl
            // 
            this.lblToolsIconUrl.AutoSize = true;
            this.lblToolsIconUrl.Location = new System.Drawing.Point(12, 119);
            this.lblToolsIconUrl.Name = "lblToolsIconUrl";
            this.lblToolsIconUrl.Text = "Tools icon URL:";
            // 
            // txtToolsIconUrl
            // 
            this.txtToolsIconUrl.Location = new System.Drawing.Point(110, 116);
            this.txtToolsIconUrl.Name = "txtToolsIconUrl";
            this.txtToolsIconUrl.Size = new System.Drawing.Size(330, 20);
            this.txtToolsIconUrl.TabIndex = 4;
            // 
            // lblSmallIconUrl
            // 
            this.lblSmallIconUrl.AutoSize = true;
            this.lblSmallIconUrl.Location = new System.Drawing.Point(12, 145);
            this.lblSmallIconUrl.Name = "lblSmallIconUrl";
            this.lblSmallIconUrl.Text = "Small icon URL:";
            // 
            // txtSmallIconUrl
            // 
            this.txtSmallIconUrl.Location = new System.Drawing.Point(110, 142);
            this.txtSmallIconUrl.Name = "txtSmallIconUrl";
            this.txtSmallIconUrl.Size = new System.Drawing.Size(330, 20);
            this.txtSmallIconUrl.TabIndex = 5;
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
            // lblCheckSum
            // 
            this.lblCheckSum.AutoSize = true;
            this.lblCheckSum.Location = new System.Drawing.Point(12, 223);
            this.lblCheckSum.Name = "lblCheckSum";
            this.lblCheckSum.Text = "Checksum:";
            // 
            // txtCheckSum
            // 
            this.txtCheckSum.Location = new System.Drawing.Point(110, 220);
            this.txtCheckSum.Name = "txtCheckSum";
            this.txtCheckSum.Size = new System.Drawing.Size(330, 20);
            this.txtCheckSum.TabIndex = 8;
            this.txtCheckSum.ReadOnly = true;
            // 
            // chkIsDisabled
            // 
            this.chkIsDisabled.AutoSize = true;
            this.chkIsDisabled.Location = new System.Drawing.Point(110, 246);
            this.chkIsDisabled.Name = "chkIsDisabled";
            this.chkIsDisabled.TabIndex = 9;
            this.chkIsDisabled.Text = "Disabled";
            // 
            // chkIsNative
            // 
            this.chkIsNative.AutoSize = true;
            this.chkIsNative.Location = new System.Drawing.Point(200, 246);
            this.chkIsNative.Name = "chkIsNative";
            this.chkIsNative.TabIndex = 10;
            this.chkIsNative.Text = "Native";
            this.chkIsNative.Enabled = false;
            // 
            // lblProvides
            // 
            this.lblProvides.AutoSize = true;
            this.lblProvides.Location = new System.Drawing.Point(12, 275);
            this.lblProvides.Name = "lblProvides";
            this.lblProvides.Text = "Provides:";
            // 
            // lstProvides
            // 
            this.lstProvides.Location = new System.Drawing.Point(110, 272);
            this.lstProvides.Name = "lstProvides";
            this.lstProvides.Size = new System.Drawing.Size(330, 56);
            this.lstProvides.TabIndex = 11;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(12, 340);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 12;
            this.btnLoad.Text = "Load...";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(93, 340);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save...";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(284, 340);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(365, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // RegistrationDetail
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(452, 375);
            this.Controls.Add(this.lblRegistrationName);
            this.Controls.Add(this.txtRegistrationName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescriptionUrl);
            this.Controls.Add(this.txtDescriptionUrl);
            this.Controls.Add(this.lblVendorName);
            this.Controls.Add(this.txtVendorName);
            this.Controls.Add(this.lblToolsIconUrl);
            this.Controls.Add(this.txtToolsIconUrl);
            this.Controls.Add(this.lblSmallIconUrl);
            this.Controls.Add(this.txtSmallIconUrl);
            this.Controls.Add(this.lblUrl);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.lblBrowserType);
            this.Controls.Add(this.txtBrowserType);
            this.Controls.Add(this.lblCheckSum);
            this.Controls.Add(this.txtCheckSum);
            this.Controls.Add(this.chkIsDisabled);
            this.Controls.Add(this.chkIsNative);
            this.Controls.Add(this.lblProvides);
            this.Controls.Add(this.lstProvides);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegistrationDetail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registration";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblRegistrationName;
        private System.Windows.Forms.TextBox txtRegistrationName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescriptionUrl;
        private System.Windows.Forms.TextBox txtDescriptionUrl;
        private System.Windows.Forms.Label lblVendorName;
        private System.Windows.Forms.TextBox txtVendorName;
        private System.Windows.Forms.Label lblToolsIconUrl;
        private System.Windows.Forms.TextBox txtToolsIconUrl;
        private System.Windows.Forms.Label lblSmallIconUrl;
        private System.Windows.Forms.TextBox txtSmallIconUrl;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblBrowserType;
        private System.Windows.Forms.TextBox txtBrowserType;
        private System.Windows.Forms.Label lblCheckSum;
        private System.Windows.Forms.TextBox txtCheckSum;
        private System.Windows.Forms.CheckBox chkIsDisabled;
        private System.Windows.Forms.CheckBox chkIsNative;
        private System.Windows.Forms.Label lblProvides;
        private System.Windows.Forms.ListBox lstProvides;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
