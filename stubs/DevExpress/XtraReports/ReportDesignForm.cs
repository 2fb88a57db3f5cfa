/*
 * Stand-in for the XtraReports designer, written for this project: sets the report title and
 * picks which columns of the bound table the report shows. OK writes both back to the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
	internal class ReportDesignForm : Form
	{
		private XtraReport mReport;
		private Label lblTitle;
		private TextBox edTitle;
		private Label lblFields;
		private CheckedListBox clbFields;
		private Button btnOK;
		private Button btnCancel;

		public ReportDesignForm(XtraReport report)
		{
			mReport = report;
			lblTitle = new Label();
			lblTitle.Location = new Point(8, 12);
			lblTitle.Size = new Size(60, 20);
			lblTitle.Text = "Title";
			edTitle = new TextBox();
			edTitle.Location = new Point(72, 8);
			edTitle.Size = new Size(248, 20);
			edTitle.Text = report.Title;
			lblFields = new Label();
			lblFields.Location = new Point(8, 40);
			lblFields.Size = new Size(312, 20);
			lblFields.Text = "Fields shown";
			clbFields = new CheckedListBox();
			clbFields.CheckOnClick = true;
			clbFields.Location = new Point(8, 60);
			clbFields.Size = new Size(312, 240);
			// The XtraReports designer offers the data source's fields in a field list that is
			// dragged onto bands; here each column of the bound table is only a check box.
			foreach (DataColumn col in report.Table.Columns)
				clbFields.Items.Add(col.ColumnName, report.Fields.Contains(col.ColumnName));
			// Fields of the layout that the bound table lacks stay in the layout unless unchecked.
			foreach (string field in report.Fields)
				if (!report.Table.Columns.Contains(field))
					clbFields.Items.Add(field, true);
			btnOK = new Button();
			btnOK.DialogResult = DialogResult.OK;
			btnOK.Location = new Point(164, 312);
			btnOK.Size = new Size(75, 25);
			btnOK.Text = "OK";
			btnOK.Click += new EventHandler(btnOK_Click);
			btnCancel = new Button();
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(245, 312);
			btnCancel.Size = new Size(75, 25);
			btnCancel.Text = "Cancel";
			this.AcceptButton = btnOK;
			this.CancelButton = btnCancel;
			this.ClientSize = new Size(330, 347);
			this.Controls.AddRange(new Control[] { lblTitle, edTitle, lblFields, clbFields, btnOK, btnCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Report Designer";
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			mReport.Title = edTitle.Text;
			mReport.Fields.Clear();
			foreach (object item in clbFields.CheckedItems)
				mReport.Fields.Add((string)item);
		}
	}
}
