/*
 * Lists the e-mail addresses set in EmailAddresses in batches of at most the global MaxEmails,
 * each batch joined with the global EmailDelimiter. Send hands the selected batch, with EmailCCTo
 * as CC, to the default mail program through a mailto link.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using GARRATO.Addressinator;

namespace Addressinator {
	public class Email : System.Windows.Forms.Form {
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.ListBox lstBatches;
		private System.Windows.Forms.Button btnSend;
		private System.Windows.Forms.Button btnClose;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Load reads its DefaultView, so any sort or filter set on that view decides which rows
		/// are listed and in what order.
		/// </summary>
		private DataTable mEmailAddresses;
		/// <summary>
		/// Read from Global on load and added as the cc parameter on each send.
		/// </summary>
		private string mCCTo = "";

		public Email() {
			InitializeComponent();
		}

		/// <summary>
		/// Set by the caller before ShowDialog; the batches are built on load.
		/// </summary>
		public DataTable EmailAddresses {
			get { return mEmailAddresses; }
			set { mEmailAddresses = value; }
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
			this.lblInfo = new System.Windows.Forms.Label();
			this.lstBatches = new System.Windows.Forms.ListBox();
			this.btnSend = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(8, 8);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(520, 32);
			this.lblInfo.TabIndex = 0;
			// 
			// lstBatches
			// 
			this.lstBatches.HorizontalScrollbar = true;
			this.lstBatches.Location = new System.Drawing.Point(8, 44);
			this.lstBatches.Name = "lstBatches";
			this.lstBatches.Size = new System.Drawing.Size(520, 212);
			this.lstBatches.TabIndex = 1;
			this.lstBatches.DoubleClick += new System.EventHandler(this.btnSend_Click);
			// 
			// btnSend
			// 
			this.btnSend.Location = new System.Drawing.Point(372, 264);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(75, 25);
			this.btnSend.TabIndex = 2;
			this.btnSend.Text = "Send";
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(453, 264);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 25);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "Close";
			// 
			// Email
			// 
			this.AcceptButton = this.btnSend;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(536, 297);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.lstBatches);
			this.Controls.Add(this.btnSend);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Email";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "E-mail";
			this.Load += new System.EventHandler(this.Email_Load);
			this.ResumeLayout(false);

		}
		#endregion

		#region event handlers
		private void Email_Load(object sender, System.EventArgs e) {
			Global g = Global.GetItem();
			mCCTo = g.EmailCCTo;
			StringBuilder sb = new StringBuilder();
			int n = 0;
			// Example: with MaxEmails 3, delimiter ";" and 7 addresses, the batches are a;b;c,
			// d;e;f and g. If MaxEmails is 0 or less, n never equals it and every address goes
			// into one batch.
			foreach (DataRowView r in mEmailAddresses.DefaultView) {
				if (n > 0)
					sb.Append(g.EmailDelimiter);
				sb.Append(r["EmailAddress"]);
				if (++n == g.MaxEmails) {
					lstBatches.Items.Add(sb.ToString());
					// Setting Length to 0 empties the builder so it can be reused for the next
					// batch.
					sb.Length = 0;
					n = 0;
				}
			}
			// Adds the last, partial batch; when the count divides exactly, n is 0 here and no
			// empty batch is added.
			if (n > 0)
				lstBatches.Items.Add(sb.ToString());
			// The count shown comes from the table's rows, not from the rows of the view.
			lblInfo.Text = mEmailAddresses.Rows.Count.ToString() + " addresses in " + lstBatches.Items.Count.ToString()
				+ " batches of up to " + g.MaxEmails.ToString() + ". CC: " + mCCTo;
			if (lstBatches.Items.Count > 0)
				lstBatches.SelectedIndex = 0;
			// With no addresses there is no batch and Send is disabled; a double-click still
			// reaches btnSend_Click, which returns on a null selection.
			btnSend.Enabled = lstBatches.Items.Count > 0;
		}

		private void btnSend_Click(object sender, System.EventArgs e) {
			if (lstBatches.SelectedItem == null)
				return;
			string sLink = AyaBizUtils.ShellEmailLink((string)lstBatches.SelectedItem);
			if (!String.IsNullOrEmpty(mCCTo))
				sLink += "?cc=" + mCCTo;
			try {
				// Process.Start opens the mailto link through the shell's registered handler; on
				// failure the registered command is read only to name the mail program in the
				// error.
				System.Diagnostics.Process.Start(sLink);
			}
			catch (Exception ex) {
				Util.PromptWithIconOKOnly("The e-mail program could not be started (" + DetectMailtoApp.CurrentDefaultEmailClient + ").\r\n\r\n" + ex.Message, MessageBoxIcon.Error);
			}
		}
		#endregion
	}
}
