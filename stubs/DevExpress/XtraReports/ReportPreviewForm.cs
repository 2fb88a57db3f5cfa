/*
 * Stand-in for the XtraReports preview window, written for this project: shows one page at a
 * time, prints the pages, and saves the rows as tab-separated text unless the printing system
 * hides that command.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
	internal class ReportPreviewForm : Form
	{
		private XtraReport mReport;
		private int mPage;
		private int mPrintPage;
		private ToolStrip toolStrip;
		private ToolStripButton btnPrint;
		private ToolStripButton btnSave;
		private ToolStripButton btnPrevious;
		private ToolStripButton btnNext;
		private ToolStripLabel lblPage;
		private Panel pnlPage;
		private PictureBox picPage;

		public ReportPreviewForm(XtraReport report)
		{
			mReport = report;
			toolStrip = new ToolStrip();
			btnPrint = new ToolStripButton("Print", null, btnPrint_Click);
			btnSave = new ToolStripButton("Save", null, btnSave_Click);
			btnPrevious = new ToolStripButton("< Previous", null, delegate { ShowPage(mPage - 1); });
			btnNext = new ToolStripButton("Next >", null, delegate { ShowPage(mPage + 1); });
			lblPage = new ToolStripLabel();
			btnPrint.Visible = report.PrintingSystem.IsVisible(PrintingSystemCommand.Print);
			btnSave.Visible = report.PrintingSystem.IsVisible(PrintingSystemCommand.Save);
			toolStrip.Items.AddRange(new ToolStripItem[] { btnPrint, btnSave, new ToolStripSeparator(), btnPrevious, btnNext, lblPage });
			picPage = new PictureBox();
			picPage.Location = new Point(10, 10);
			picPage.SizeMode = PictureBoxSizeMode.AutoSize;
			pnlPage = new Panel();
			pnlPage.AutoScroll = true;
			pnlPage.BackColor = SystemColors.ControlDark;
			pnlPage.Dock = DockStyle.Fill;
			pnlPage.Controls.Add(picPage);
			this.Controls.Add(pnlPage);
			this.Controls.Add(toolStrip);
			this.ClientSize = new Size(900, 700);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Print Preview";
			ShowPage(0);
		}

		private void ShowPage(int page)
		{
			int count = mReport.PageCount(XtraReport.PageArea);
			mPage = Math.Max(0, Math.Min(page, count - 1));
			// The page is drawn once at a fixed size, with no zoom, unlike the XtraReports
			// preview, which can zoom and show several pages.
			Bitmap bmp = new Bitmap(850, 1100);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.White);
				mReport.DrawPage(g, XtraReport.PageArea, mPage);
			}
			if (picPage.Image != null)
				picPage.Image.Dispose();
			picPage.Image = bmp;
			lblPage.Text = "Page " + (mPage + 1) + " of " + count;
			btnPrevious.Enabled = mPage > 0;
			btnNext.Enabled = mPage < count - 1;
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			PrintDocument doc = new PrintDocument();
			doc.BeginPrint += delegate { mPrintPage = 0; };
			doc.PrintPage += delegate(object s, PrintPageEventArgs pe)
			{
				mReport.DrawPage(pe.Graphics, pe.MarginBounds, mPrintPage++);
				pe.HasMorePages = mPrintPage < mReport.PageCount(pe.MarginBounds);
			};
			using (PrintDialog dlg = new PrintDialog())
			{
				dlg.Document = doc;
				try
				{
					if (dlg.ShowDialog(this) == DialogResult.OK)
						doc.Print();
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, ex.Message, this.Text);
				}
			}
		}

		/// <summary>
		/// Unlike the XtraReports Save command, which stores the whole prepared document in its own
		/// file format, this stub writes the title, a line of field names and one tab-separated
		/// line per row.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;
				using (StreamWriter w = new StreamWriter(dlg.FileName))
				{
					w.WriteLine(mReport.Title);
					w.WriteLine(String.Join("\t", mReport.Fields.ToArray()));
					foreach (DataRow row in mReport.Table.Rows)
						w.WriteLine(String.Join("\t", mReport.Fields.ConvertAll(f => mReport.Cell(row, f)).ToArray()));
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && picPage.Image != null)
				picPage.Image.Dispose();
			base.Dispose(disposing);
		}
	}
}
