/*
 * Lists the stored reports by name. OK (or a double click) records the chosen report in ReportID,
 * which stays Guid.Empty when nothing is chosen or the box is cancelled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARRATO.Addressinator;

namespace Addressinator
{
	public class ReportSelector : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox lbReports;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Starts as Guid.Empty and changes only in btnOK_Click, so ReportID reads Guid.Empty until
		/// OK or a double click.
		/// </summary>
		private Guid mReportID = Guid.Empty;

		public ReportSelector()
		{
			InitializeComponent();
			lbReports.DisplayMember = "Report";
			lbReports.ValueMember = "ID";
			// Each row shows its Report column, and SelectedValue gives the row's ID column, which
			// btnOK_Click casts to Guid.
			lbReports.DataSource = ReportPickList.GetList();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lbReports = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbReports
			// 
			this.lbReports.Location = new System.Drawing.Point(8, 8);
			this.lbReports.Name = "lbReports";
			this.lbReports.Size = new System.Drawing.Size(272, 225);
			this.lbReports.TabIndex = 0;
			this.lbReports.DoubleClick += new System.EventHandler(this.btnOK_Click);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(124, 244);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(205, 244);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// ReportSelector
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(288, 279);
			this.Controls.Add(this.lbReports);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReportSelector";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Report";
			this.ResumeLayout(false);
		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The list box has no DialogResult of its own, so setting it here is what closes the
			// modal form after a double click.
			mReportID = lbReports.SelectedValue == null ? Guid.Empty : (Guid)lbReports.SelectedValue;
			this.DialogResult = DialogResult.OK;
		}

		public Guid ReportID
		{
			get
			{
				return mReportID;
			}
		}
	}
}
