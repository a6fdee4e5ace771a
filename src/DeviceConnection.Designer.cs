namespace UIControls
{
    partial class DeviceConnection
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkSecureSocketLayer = new System.Windows.Forms.CheckBox();
            this.grpDeviceTrust = new System.Windows.Forms.GroupBox();
            this.chkTrustAuthentication = new System.Windows.Forms.CheckBox();
            this.chkTrustName = new System.Windows.Forms.CheckBox();
            this.chkTrustExpired = new System.Windows.Forms.CheckBox();
            this.lblConnectionURL = new System.Windows.Forms.Label();
            this.txtConnectionURL = new System.Windows.Forms.TextBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.grpDeviceTrust.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(0, 6);
            this.lblServer.Name = "lblServer";
            this.lblServer.Text = "Device:";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(80, 3);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(160, 20);
            this.txtServer.TabIndex = 0;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(0, 32);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "User:";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(80, 29);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(160, 20);
            this.txtUser.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(0, 58);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(80, 55);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(160, 20);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // chkSecureSocketLayer
            // 
            this.chkSecureSocketLayer.AutoSize = true;
            this.chkSecureSocketLayer.Location = new System.Drawing.Point(80, 82);
            this.chkSecureSocketLayer.Name = "chkSecureSocketLayer";
            this.chkSecureSocketLayer.TabIndex = 3;
            this.chkSecureSocketLayer.Text = "Secure Socket Layer (https)";
            // 
            // grpDeviceTrust
            // 
            this.grpDeviceTrust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDeviceTrust.Controls.Add(this.chkTrustAuthentication);
            this.grpDeviceTrust.Controls.Add(this.chkTrustName);
            this.grpDeviceTrust.Controls.Add(this.chkTrustExpired);
            this.grpDeviceTrust.Location = new System.Drawing.Point(330, 0);
            this.grpDeviceTrust.Name = "grpDeviceTrust";
            this.grpDeviceTrust.Size = new System.Drawing.Size(207, 100);
            this.grpDeviceTrust.TabIndex = 4;
            this.grpDeviceTrust.TabStop = false;
            this.grpDeviceTrust.Text = "Device Trust";
            // 
            // chkTrustAuthentication
            // 
            this.chkTrustAuthentication.AutoSize = true;
            this.chkTrustAuthentication.Location = new System.Drawing.Point(10, 22);
            this.chkTrustAuthentication.Name = "chkTrustAuthentication";
            this.chkTrustAuthentication.TabIndex = 0;
            this.chkTrustAuthentication.Text = "Trust authentication";
            // 
            // chkTrustName
            // 
            this.chkTrustName.AutoSize = true;
            this.chkTrustName.Location = new System.Drawing.Point(10, 46);
            this.chkTrustName.Name = "chkTrustName";
            this.chkTrustName.TabIndex = 1;
            this.chkTrustName.Text = "Trust name";
            // 
            // chkTrustExpired
            // 
            this.chkTrustExpired.AutoSize = true;
            this.chkTrustExpired.Location = new System.Drawing.Point(10, 70);
            this.chkTrustExpired.Name = "chkTrustExpired";
            this.chkTrustExpired.TabIndex = 2;
            this.chkTrustExpired.Text = "Trust expired";
            // 
            // lblConnectionURL
            // 
            this.lblConnectionURL.AutoSize = true;
            this.lblConnectionURL.Location = new System.Drawing.Point(0, 119);
            this.lblConnectionURL.Name = "lblConnectionURL";
            this.lblConnectionURL.Text = "Service URL:";
            // 
            // txtConnectionURL
            // 
            this.txtConnectionURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConnectionURL.Location = new System.Drawing.Point(80, 116);
            this.txtConnectionURL.Name = "txtConnectionURL";
            this.txtConnectionURL.ReadOnly = true;
            this.txtConnectionURL.Size = new System.Drawing.Size(457, 20);
            this.txtConnectionURL.TabIndex = 6;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(80, 146);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 23);
            this.btnConnect.TabIndex = 5;
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // DeviceConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.chkSecureSocketLayer);
            this.Controls.Add(this.grpDeviceTrust);
            this.Controls.Add(this.lblConnectionURL);
            this.Controls.Add(this.txtConnectionURL);
            this.Controls.Add(this.btnConnect);
            this.Name = "DeviceConnection";
            this.Size = new System.Drawing.Size(537, 178);
            this.grpDeviceTrust.ResumeLayout(false);
            this.grpDeviceTrust.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.CheckBox chkSecureSocketLayer;
        private System.Windows.Forms.GroupBox grpDeviceTrust;
        private System.Windows.Forms.CheckBox chkTrustAuthentication;
        private System.Windows.Forms.CheckBox chkTrustName;
        private System.Windows.Forms.CheckBox chkTrustExpired;
        private System.Windows.Forms.Label lblConnectionURL;
        private System.Windows.Forms.TextBox txtConnectionURL;
        private System.Windows.Forms.Button btnConnect;
    }
}
