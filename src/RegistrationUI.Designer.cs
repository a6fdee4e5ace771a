namespace Obrefen.EIP.Registration
{
    partial class RegistrationUI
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
            this.ClientConnection = new UIControls.DeviceConnection();
            this.lblClientVersion = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblWebserviceVersion = new System.Windows.Forms.Label();
            this.rlRegistrations = new Obrefen.EIPDDK.WebServiceUis.RegistrationList();
            this.btnNewWeblet = new System.Windows.Forms.Button();
            this.btnListRegistrations = new System.Windows.Forms.Button();
            this.btnRegisterMultiple = new System.Windows.Forms.Button();
            this.btnCreateNew = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ClientConnection
            // 
            this.ClientConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.ClientConnection.Location = new System.Drawing.Point(15, 35);
            this.ClientConnection.Name = "ClientConnection";
            this.ClientConnection.Password = "";
            this.ClientConnection.SecureSocketLayer = false;
            this.ClientConnection.ShowDeviceTrust = true;
            this.ClientConnection.ShowPassword = true;
            this.ClientConnection.ShowUserName = true;
            this.ClientConnection.Size = new System.Drawing.Size(537, 178);
            this.ClientConnection.TabIndex = 8;
            this.ClientConnection.TrustAuthentication = true;
            this.ClientConnection.TrustExpired = true;
            this.ClientConnection.TrustName = true;
            this.ClientConnection.User = "admin";
            // 
            // lblClientVersion
            // 
            this.lblClientVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblClientVersion.AutoSize = true;
            this.lblClientVersion.Location = new System.Drawing.Point(12, 460);
            this.lblClientVersion.Name = "lblClientVersion";
            this.lblClientVersion.Size = new System.Drawing.Size(74, 13);
            this.lblClientVersion.TabIndex = 10;
            this.lblClientVersion.Text = "Client Version:";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(477, 447);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(273, 23);
            this.lblTitle.TabIndex = 7;
            this.lblTitle.Text = "EIP Registration Client";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWebserviceVersion
            // 
            this.lblWebserviceVersion.AutoSize = true;
            this.lblWebserviceVersion.Location = new System.Drawing.Point(12, 222);
            this.lblWebserviceVersion.Name = "lblWebserviceVersion";
            this.lblWebserviceVersion.Size = new System.Drawing.Size(105, 13);
            this.lblWebserviceVersion.TabIndex = 12;
            this.lblWebserviceVersion.Text = "Webservice Version:";
            // 
            // rlRegistrations
            // 
            this.rlRegistrations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rlRegistrations.ButtonsVisible = true;
            this.rlRegistrations.Location = new System.Drawing.Point(15, 241);
            this.rlRegistrations.Name = "rlRegistrations";
            this.rlRegistrations.Size = new System.Drawing.Size(407, 205);
            this.rlRegistrations.TabIndex = 156;
            this.rlRegistrations.RegistrationUpdateClick += new Obrefen.EIPDDK.WebServiceUis.VoidEvent(this.UpdateRegistration);
            this.rlRegistrations.RegistrationViewClick += new Obrefen.EIPDDK.WebServiceUis.VoidEvent(this.ViewRegistration);
            this.rlRegistrations.RegistrationDeleteClick += new Obrefen.EIPDDK.WebServiceUis.VoidEvent(this.DeleteRegistration);
            // 
            // btnNewWeblet
            // 
            this.btnNewWeblet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewWeblet.Location = new System.Drawing.Point(428, 346);
            this.btnNewWeblet.Name = "btnNewWeblet";
            this.btnNewWeblet.Size = new System.Drawing.Size(127, 29);
            this.btnNewWeblet.TabIndex = 155;
            this.btnNewWeblet.Text = "Create New Weblet";
            this.btnNewWeblet.Click += new System.EventHandler(this.btnNewWeblet_Click);
            // 
            // btnListRegistrations
            // 
            this.btnListRegistrations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnListRegistrations.Location = new System.Drawing.Point(428, 241);
            this.btnListRegistrations.Name = "btnListRegistrations";
            this.btnListRegistrations.Size = new System.Drawing.Size(127, 29);
            this.btnListRegistrations.TabIndex = 152;
            this.btnListRegistrations.Text = "List Registrations";
            this.btnListRegistrations.Click += new System.EventHandler(this.btnListRegistrations_Click);
            // 
            // btnRegisterMultiple
            // 
            this.btnRegisterMultiple.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegisterMultiple.Location = new System.Drawing.Point(428, 311);
            this.btnRegisterMultiple.Name = "btnRegisterMultiple";
            this.btnRegisterMultiple.Size = new System.Drawing.Size(127, 29);
            this.btnRegisterMultiple.TabIndex = 154;
            this.btnRegisterMultiple.Text = "Register Multiple";
            this.btnRegisterMultiple.UseVisualStyleBackColor = true;
            this.btnRegisterMultiple.Click += new System.EventHandler(this.btnRegisterMultiple_Click);
            // 
            // btnCreateNew
            // 
            this.btnCreateNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateNew.Location = new System.Drawing.Point(428, 276);
            this.btnCreateNew.Name = "btnCreateNew";
            this.btnCreateNew.Size = new System.Drawing.Size(127, 29);
            this.btnCreateNew.TabIndex = 153;
            this.btnCreateNew.Text = "Create New";
            this.btnCreateNew.Click += new System.EventHandler(this.btnCreateNew_Click);
            // 
            // RegistrationUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(564, 482);
            this.Controls.Add(this.rlRegistrations);
            this.Controls.Add(this.btnNewWeblet);
            this.Controls.Add(this.btnListRegistrations);
            this.Controls.Add(this.btnRegisterMultiple);
            this.Controls.Add(this.btnCreateNew);
            this.Controls.Add(this.lblWebserviceVersion);
            this.Controls.Add(this.ClientConnection);
            this.Controls.Add(this.lblClientVersion);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitle);
            this.Name = "RegistrationUI";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Registration Client";
            this.Load += new System.EventHandler(this.RegistrationUI_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UIControls.DeviceConnection ClientConnection;
        private System.Windows.Forms.Label lblClientVersion;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblWebserviceVersion;
        private Obrefen.EIPDDK.WebServiceUis.RegistrationList rlRegistrations;
        private System.Windows.Forms.Button btnNewWeblet;
        private System.Windows.Forms.Button btnListRegistrations;
        private System.Windows.Forms.Button btnRegisterMultiple;
        private System.Windows.Forms.Button btnCreateNew;
    }
}
