/*
 * Edits the global e-mail settings: the batch size (MaxEmails), the text put between addresses
 * (EmailDelimiter) and the address copied on every message (EmailCCTo). OK saves the Global object;
 * a failed save, such as a change made elsewhere since loading, is shown and the window stays open.
 */
using System;
using System.Windows.Forms;
using GARRATO.Addressinator;

namespace Addressinator {
	public class EmailSettings : System.Windows.Forms.Form {
		private System.Windows.Forms.Label lblMax;
		private System.Windows.Forms.Label lblDelimiter;
		private System.Windows.Forms.Label lblCC;
		private System.Windows.Forms.NumericUpDown numMax;
		private System.Windows.Forms.TextBox edDelimiter;
		private System.Windows.Forms.TextBox edCC;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Loaded on Load and replaced by the object Save returns, so a second OK saves the
		/// returned copy and not the old one.
		/// </summary>
		private Global mGlobal;

		public EmailSettings() {
			InitializeComponent();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.lblMax = new System.Windows.Forms.Label();
			this.lblDelimiter = new System.Windows.Forms.Label();
			this.lblCC = new System.Windows.Forms.Label();
			this.numMax = new System.Windows.Forms.NumericUpDown();
			this.edDelimiter = new System.Windows.Forms.TextBox();
			this.edCC = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numMax)).BeginInit();
			this.SuspendLayout();
			// 
			// lblMax
			// 
			this.lblMax.Location = new System.Drawing.Point(8, 12);
			this.lblMax.Name = "lblMax";
			this.lblMax.Size = new System.Drawing.Size(120, 20);
			this.lblMax.Text = "Addresses per e-mail";
			// 
			// lblDelimiter
			// 
			this.lblDelimiter.Location = new System.Drawing.Point(8, 40);
			this.lblDelimiter.Name = "lblDelimiter";
			this.lblDelimiter.Size = new System.Drawing.Size(120, 20);
			this.lblDelimiter.Text = "Delimiter";
			// 
			// lblCC
			// 
			this.lblCC.Location = new System.Drawing.Point(8, 68);
			this.lblCC.Name = "lblCC";
			this.lblCC.Size = new System.Drawing.Size(120, 20);
			this.lblCC.Text = "CC to";
			// 
			// numMax
			// 
			this.numMax.Location = new System.Drawing.Point(136, 10);
			this.numMax.Maximum = new decimal(500);
			this.numMax.Minimum = new decimal(1);
			this.numMax.Name = "numMax";
			this.numMax.Size = new System.Drawing.Size(80, 20);
			this.numMax.TabIndex = 0;
			this.numMax.Value = new decimal(1);
			// 
			// edDelimiter
			// 
			this.edDelimiter.Location = new System.Drawing.Point(136, 38);
			this.edDelimiter.Name = "edDelimiter";
			this.edDelimiter.Size = new System.Drawing.Size(80, 20);
			this.edDelimiter.TabIndex = 1;
			// 
			// edCC
			// 
			this.edCC.Location = new System.Drawing.Point(136, 66);
			this.edCC.Name = "edCC";
			this.edCC.Size = new System.Drawing.Size(240, 20);
			this.edCC.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(220, 100);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(301, 100);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			// 
			// EmailSettings
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(384, 133);
			this.Controls.Add(this.lblMax);
			this.Controls.Add(this.lblDelimiter);
			this.Controls.Add(this.lblCC);
			this.Controls.Add(this.numMax);
			this.Controls.Add(this.edDelimiter);
			this.Controls.Add(this.edCC);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EmailSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "E-mail Settings";
			this.Load += new System.EventHandler(this.EmailSettings_Load);
			((System.ComponentModel.ISupportInitialize)(this.numMax)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region event handlers
		private void EmailSettings_Load(object sender, System.EventArgs e) {
			mGlobal = Global.GetItem();
			// numMax accepts 1 to 500; a stored MaxEmails outside that range makes setting Value
			// throw ArgumentOutOfRangeException.
			numMax.Value = mGlobal.MaxEmails;
			edDelimiter.Text = mGlobal.EmailDelimiter;
			edCC.Text = mGlobal.EmailCCTo;
		}

		private void btnOK_Click(object sender, System.EventArgs e) {
			// No decimal places are set on numMax, so the cast to int keeps the whole value shown.
			mGlobal.MaxEmails = (int)numMax.Value;
			mGlobal.EmailDelimiter = edDelimiter.Text;
			mGlobal.EmailCCTo = edCC.Text;
			try {
				// Save returns a new object, so the field is reassigned; keeping the old reference
				// would leave later edits on an out-of-date copy.
				mGlobal = (Global)mGlobal.Save();
			}
			catch (Exception ex) {
				// CrackException supplies the message to show. DialogResult stays unset, so the
				// window stays open with the typed values.
				Util.PromptWithIconOKOnly(Util.CrackException(ex).Message, MessageBoxIcon.Error);
				return;
			}
			DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
