/*
 * Shows an error text in a read-only box. A fatal error offers only Close. Otherwise the user
 * chooses Abort, which returns DialogResult.Abort so the caller ends the program, or Continue.
 */
using System;
using System.Windows.Forms;

namespace Addressinator
{
	/// <summary>
	/// When fatal, Esc triggers the relabelled Close button, which still returns
	/// DialogResult.Abort. InitializeComponent had made Continue the cancel button, and that button
	/// is now hidden.
	/// </summary>
	public class ExceptionDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox edMessage;
		private System.Windows.Forms.Button btnAbort;
		private System.Windows.Forms.Button btnContinue;

		public ExceptionDialog(string message, bool fatal)
		{
			// InitializeComponent must run first, because it creates the controls that the next
			// lines set.
			InitializeComponent();
			edMessage.Text = message;
			if (fatal)
			{
				btnContinue.Visible = false;
				btnAbort.Text = "Close";
				this.CancelButton = btnAbort;
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.edMessage = new System.Windows.Forms.TextBox();
			this.btnAbort = new System.Windows.Forms.Button();
			this.btnContinue = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.edMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.edMessage.Location = new System.Drawing.Point(12, 12);
			this.edMessage.Multiline = true;
			this.edMessage.ReadOnly = true;
			this.edMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.edMessage.Size = new System.Drawing.Size(456, 240);
			this.edMessage.TabStop = false;
			this.btnAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.btnAbort.Location = new System.Drawing.Point(393, 262);
			this.btnAbort.Size = new System.Drawing.Size(75, 23);
			this.btnAbort.Text = "Abort";
			this.btnContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnContinue.DialogResult = System.Windows.Forms.DialogResult.Ignore;
			this.btnContinue.Location = new System.Drawing.Point(312, 262);
			this.btnContinue.Size = new System.Drawing.Size(75, 23);
			this.btnContinue.Text = "Continue";
			this.CancelButton = this.btnContinue;
			this.ClientSize = new System.Drawing.Size(480, 297);
			this.Controls.Add(this.edMessage);
			this.Controls.Add(this.btnContinue);
			this.Controls.Add(this.btnAbort);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExceptionDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = Constants.Application_Name;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
