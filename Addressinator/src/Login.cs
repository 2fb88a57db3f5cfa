/*
 * A login box that collects a user name and password. Both buttons hide the form and record the
 * outcome in fields rather than closing it. The caller then reads LoggingIn, Username and
 * Password. The control box is off, so the buttons, reached by Enter and Esc through AcceptButton
 * and CancelButton, are the way out.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Addressinator 
{
  public class Login : System.Windows.Forms.Form
  {
	  private System.ComponentModel.Container components;
	  private string mUsername;
	  private string mPassword;
	  private System.Windows.Forms.PictureBox pictureBox3;
	  private System.Windows.Forms.PictureBox pictureBox2;
	  private System.Windows.Forms.Button btnLogin;
	  private System.Windows.Forms.Button btnCancel;
	  private System.Windows.Forms.TextBox edPassword;
	  private System.Windows.Forms.TextBox edUsername;
	  private bool mLogin;

    /// <summary>
    /// The text boxes start with the given defaults. Username and Password stay empty, and
    /// LoggingIn false, until the login button copies them.
    /// </summary>
    public Login(string defUserName, string defPassword)
    {
		InitializeComponent();
		edPassword.Text = defPassword;
		edUsername.Text = defUserName;
		mUsername = "";
		mPassword = "";
		mLogin = false;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
	    if( disposing )
	    {
		    if (components != null) 
		    {
			    components.Dispose();
		    }
	    }
      base.Dispose( disposing );
    }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.btnLogin = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.edPassword = new System.Windows.Forms.TextBox();
			this.edUsername = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(8, 8);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(32, 32);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 29;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(8, 60);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(32, 32);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 28;
			this.pictureBox2.TabStop = false;
			// 
			// btnLogin
			// 
			this.btnLogin.BackColor = System.Drawing.SystemColors.Control;
			this.btnLogin.Image = ((System.Drawing.Image)(resources.GetObject("btnLogin.Image")));
			this.btnLogin.Location = new System.Drawing.Point(248, 104);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.Size = new System.Drawing.Size(75, 35);
			this.btnLogin.TabIndex = 26;
			this.btnLogin.UseVisualStyleBackColor = false;
			this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
			this.btnCancel.Location = new System.Drawing.Point(160, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 35);
			this.btnCancel.TabIndex = 25;
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// edPassword
			// 
			this.edPassword.Location = new System.Drawing.Point(48, 72);
			this.edPassword.Name = "edPassword";
			this.edPassword.PasswordChar = '*';
			this.edPassword.Size = new System.Drawing.Size(272, 20);
			this.edPassword.TabIndex = 24;
			// 
			// edUsername
			// 
			this.edUsername.Location = new System.Drawing.Point(48, 20);
			this.edUsername.Name = "edUsername";
			this.edUsername.Size = new System.Drawing.Size(272, 20);
			this.edUsername.TabIndex = 23;
			// 
			// Login
			// 
			this.AcceptButton = this.btnLogin;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(330, 151);
			this.ControlBox = false;
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.btnLogin);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.edPassword);
			this.Controls.Add(this.edUsername);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Login";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "";
			this.Text = "Addressinator Login";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Login_Closing);
			this.Load += new System.EventHandler(this.Login_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region event handlers
		private void edUsername_TextChanged(object sender, System.EventArgs e) {
			btnLogin.Enabled = (edUsername.Text.Length>0);
		}
		private void btnLogin_Click(object sender, System.EventArgs e) 
		{
			mUsername= edUsername.Text;
			mPassword = edPassword.Text;
			mLogin=true;
			// Hiding keeps the form and its captured values available to the caller.
			this.Hide();
			this.Refresh();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel resets all three fields, so LoggingIn is false even after an earlier login
			// click.
			mUsername= "";
			mPassword = "";
			mLogin=false;
			this.Hide();
		}
		
		private void Login_Load(object sender, System.EventArgs e) {
		}

		private void Login_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
		}
		#endregion

		#region public accessors
		public string Username {
			get {
				return mUsername;
			}
		}
		public string Password {
			get {
				return mPassword;
			}
		}
		public bool LoggingIn {
			get {
				return mLogin;
			}
		}
		#endregion
	}
}
