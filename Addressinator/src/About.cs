/*
 * The About box: the product name and version, and under them the support and settings text from
 * Util in a read-only box, so it can be selected and copied into a support request. OK closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GARRATO.Addressinator;

namespace Addressinator
{
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblProduct;
		private System.Windows.Forms.TextBox edInfo;
		private System.Windows.Forms.Button btnOK;

		public About()
		{
			InitializeComponent();
			// The version comes from the running assembly's metadata, so it follows the build and
			// not any constant in the code.
			lblProduct.Text = Constants.Application_Name + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
			// A multiline TextBox needs \r\n to start a new line, so the two blocks are joined
			// with it rather than with a bare \n.
			edInfo.Text = Util.FullSupportInfo() + "\r\n" + Util.FullSettingsInfo(AyaBizUtils.CurrentUser);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// OK is both AcceptButton and CancelButton, so Enter and Esc close the box the same way,
		/// with DialogResult.OK.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblProduct = new System.Windows.Forms.Label();
			this.edInfo = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.lblProduct.Location = new System.Drawing.Point(12, 9);
			this.lblProduct.Size = new System.Drawing.Size(456, 24);
			this.edInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.edInfo.Location = new System.Drawing.Point(12, 40);
			this.edInfo.Multiline = true;
			this.edInfo.ReadOnly = true;
			this.edInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edInfo.Size = new System.Drawing.Size(456, 240);
			this.edInfo.TabStop = false;
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(393, 290);
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(480, 325);
			this.Controls.Add(this.lblProduct);
			this.Controls.Add(this.edInfo);
			this.Controls.Add(this.btnOK);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About " + Constants.Application_Name;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
