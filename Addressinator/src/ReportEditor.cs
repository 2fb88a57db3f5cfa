/*
 * Manages the stored report layouts. New and Edit open the report designer on the sample data
 * and save the layout under the name in the Name box. Delete removes the selected report, Export
 * writes it to a layout file, and Import adds a layout file unless its report is already stored.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using GARRATO.Addressinator;

namespace Addressinator
{
	public class ReportEditor : System.Windows.Forms.Form
	{
		private const string LayoutFilter = "Report layouts (*.layout)|*.layout|All files (*.*)|*.*";
		/// <summary>
		/// Wraps the sample table so the designer binds to a DataSet, with the table's name as
		/// DataMember. Tables.Add throws if the table already belongs to another DataSet.
		/// </summary>
		private DataSet mSample;
		private System.Windows.Forms.ListBox lbReports;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox edName;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnExport;
		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.Button btnClose;

		/// <summary>
		/// The sample rows are what the designer offers as fields.
		/// </summary>
		public ReportEditor(DataTable sampleData)
		{
			InitializeComponent();
			mSample = new DataSet();
			mSample.Tables.Add(sampleData);
			// The pick list must supply a Report column to show and an ID column, which SelectedID
			// casts to Guid.
			lbReports.DisplayMember = "Report";
			lbReports.ValueMember = "ID";
			FillList();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lbReports = new System.Windows.Forms.ListBox();
			this.lblName = new System.Windows.Forms.Label();
			this.edName = new System.Windows.Forms.TextBox();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnExport = new System.Windows.Forms.Button();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbReports
			// 
			this.lbReports.Location = new System.Drawing.Point(8, 8);
			this.lbReports.Name = "lbReports";
			this.lbReports.Size = new System.Drawing.Size(272, 238);
			this.lbReports.TabIndex = 0;
			this.lbReports.SelectedIndexChanged += new System.EventHandler(this.lbReports_SelectedIndexChanged);
			this.lbReports.DoubleClick += new System.EventHandler(this.btnEdit_Click);
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(8, 260);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(40, 20);
			this.lblName.Text = "Name";
			// 
			// edName
			// 
			this.edName.Location = new System.Drawing.Point(48, 256);
			this.edName.Name = "edName";
			this.edName.Size = new System.Drawing.Size(232, 20);
			this.edName.TabIndex = 1;
			// 
			// btnNew
			// 
			this.btnNew.Location = new System.Drawing.Point(292, 8);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(75, 25);
			this.btnNew.TabIndex = 2;
			this.btnNew.Text = "New";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(292, 40);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 25);
			this.btnEdit.TabIndex = 3;
			this.btnEdit.Text = "Edit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(292, 72);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 25);
			this.btnDelete.TabIndex = 4;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnExport
			// 
			this.btnExport.Location = new System.Drawing.Point(292, 120);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(75, 25);
			this.btnExport.TabIndex = 5;
			this.btnExport.Text = "Export...";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnImport
			// 
			this.btnImport.Location = new System.Drawing.Point(292, 152);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(75, 25);
			this.btnImport.TabIndex = 6;
			this.btnImport.Text = "Import...";
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(292, 254);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 25);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "Close";
			// 
			// ReportEditor
			// 
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(376, 288);
			this.Controls.Add(this.lbReports);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.edName);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.btnImport);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReportEditor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Reports";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void FillList()
		{
			// Rebinding reloads the list after each change. The new selection also rewrites edName
			// through lbReports_SelectedIndexChanged.
			lbReports.DataSource = ReportPickList.GetList();
		}

		private Guid SelectedID
		{
			// Guid.Empty stands for no selection, and each handler that needs a report returns
			// early on it.
			get { return lbReports.SelectedValue == null ? Guid.Empty : (Guid)lbReports.SelectedValue; }
		}

		/// <summary>
		/// Opens the designer on the report's stored layout, or on an empty one for a report without
		/// content, and stores the designed layout in the report when the designer closes with OK.
		/// </summary>
		private bool Design(Report r)
		{
			XtraReport xtraReport = new XtraReport();
			// A report with ReportSize 0, such as one from New, opens an empty layout.
			if (r.ReportSize > 0)
				xtraReport.LoadLayout(r.GetReportContent());
			xtraReport.DataSource = mSample;
			xtraReport.DataMember = mSample.Tables[0].TableName;
			// If the designer is cancelled, the report is left untouched and the caller does not
			// save it.
			if (xtraReport.ShowDesignerDialog() != DialogResult.OK)
				return false;
			MemoryStream ms = new MemoryStream();
			xtraReport.SaveLayout(ms);
			r.SetReportContent(ms);
			return true;
		}

		private void lbReports_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Copying the name into the Name box means Edit keeps the current name unless the user
			// changes it.
			edName.Text = lbReports.Text;
		}

		private void btnNew_Click(object sender, System.EventArgs e)
		{
			string name = edName.Text.Trim();
			// Guid.Empty is passed as the ID because the new report has none yet.
			if (name.Length == 0 || ReportExistanceChecker.ReportExists(Guid.Empty, name))
			{
				MessageBox.Show(this, "Type a name in the Name box that no other report has.", this.Text);
				return;
			}
			Report r = Report.NewItem();
			r.Name = name;
			if (Design(r))
			{
				r.Save();
				FillList();
			}
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			if (SelectedID == Guid.Empty)
				return;
			Report r = Report.GetItem(SelectedID);
			if (Design(r))
			{
				// A blank Name box keeps the report's existing name.
				if (edName.Text.Trim().Length > 0)
					r.Name = edName.Text.Trim();
				r.Save();
				FillList();
			}
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if (SelectedID == Guid.Empty)
				return;
			if (MessageBox.Show(this, "Delete the report \"" + lbReports.Text + "\"?", this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				Report.DeleteItem(SelectedID);
				FillList();
			}
		}

		private void btnExport_Click(object sender, System.EventArgs e)
		{
			if (SelectedID == Guid.Empty)
				return;
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Filter = LayoutFilter;
				// The suggested file name is the report's displayed name.
				dlg.FileName = lbReports.Text;
				if (dlg.ShowDialog(this) == DialogResult.OK)
					Report.ExportLayout(SelectedID, dlg.FileName);
			}
		}

		private void btnImport_Click(object sender, System.EventArgs e)
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = LayoutFilter;
				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;
				// A false result means the report is already stored. The list is refreshed either
				// way.
				if (!Report.ImportLayout(dlg.FileName))
					MessageBox.Show(this, "That report is already stored.", this.Text);
				FillList();
			}
		}
	}
}
