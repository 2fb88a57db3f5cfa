/*
 * Stand-in for the XtraReports report, written for this project. A layout is a title and the
 * names of the fields shown, kept as XML. The report lists the rows of the bound DataSet table,
 * one line per row, with the watermark drawn on every page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
	public class XtraReport
	{
		/// <summary>
		/// Page and line sizes in hundredths of an inch, the unit of both screen and printer pages.
		/// </summary>
		internal static readonly Rectangle PageArea = new Rectangle(50, 50, 750, 1000);
		private const int TitleHeight = 40;
		private const int RowHeight = 18;

		internal string Title = "";
		internal List<string> Fields = new List<string>();

		public object DataSource { get; set; }
		public string DataMember { get; set; }
		public Watermark Watermark { get; } = new Watermark();
		public PrintingSystem PrintingSystem { get; } = new PrintingSystem();

		public void LoadLayout(Stream stream)
		{
			// Stored content may end in padding zero bytes, which are not part of the XML.
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(new StreamReader(stream, Encoding.UTF8).ReadToEnd().TrimEnd('\0'));
			Title = doc.DocumentElement.GetAttribute("Title");
			Fields.Clear();
			foreach (XmlElement field in doc.DocumentElement.SelectNodes("Field"))
				Fields.Add(field.GetAttribute("Name"));
		}

		public void SaveLayout(Stream stream)
		{
			using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true }))
			{
				w.WriteStartElement("Report");
				w.WriteAttributeString("Title", Title);
				foreach (string field in Fields)
				{
					w.WriteStartElement("Field");
					w.WriteAttributeString("Name", field);
					w.WriteEndElement();
				}
				w.WriteEndElement();
			}
		}

		public void ShowPreviewDialog()
		{
			using (ReportPreviewForm form = new ReportPreviewForm(this))
				form.ShowDialog();
		}

		public DialogResult ShowDesignerDialog()
		{
			using (ReportDesignForm form = new ReportDesignForm(this))
				return form.ShowDialog();
		}

		internal DataTable Table
		{
			get { return ((DataSet)DataSource).Tables[DataMember]; }
		}

		internal int PageCount(Rectangle area)
		{
			int rows = RowsPerPage(area);
			return Math.Max(1, (Table.Rows.Count + rows - 1) / rows);
		}

		private int RowsPerPage(Rectangle area)
		{
			return Math.Max(1, (area.Height - TitleHeight - RowHeight) / RowHeight);
		}

		internal string Cell(DataRow row, string field)
		{
			return row.Table.Columns.Contains(field) ? Convert.ToString(row[field]) : "";
		}

		/// <summary>
		/// Draws the title, the field names and the rows of one page inside area.
		/// </summary>
		internal void DrawPage(Graphics g, Rectangle area, int page)
		{
			if (Watermark.ShowBehind)
				DrawWatermark(g, area);
			using (Font titleFont = new Font("Arial", 14, FontStyle.Bold))
			using (Font headFont = new Font("Arial", 9, FontStyle.Bold))
			using (Font font = new Font("Arial", 9))
			using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
			{
				sf.Trimming = StringTrimming.EllipsisCharacter;
				g.DrawString(Title, titleFont, Brushes.Black, new RectangleF(area.Left, area.Top, area.Width, TitleHeight), sf);
				int width = area.Width / Math.Max(1, Fields.Count);
				int y = area.Top + TitleHeight;
				for (int c = 0; c < Fields.Count; c++)
					g.DrawString(Fields[c], headFont, Brushes.Black, new RectangleF(area.Left + c * width, y, width, RowHeight), sf);
				g.DrawLine(Pens.Black, area.Left, y + RowHeight - 2, area.Right, y + RowHeight - 2);
				int rows = RowsPerPage(area);
				for (int r = page * rows; r < Math.Min(Table.Rows.Count, (page + 1) * rows); r++)
				{
					y += RowHeight;
					for (int c = 0; c < Fields.Count; c++)
						g.DrawString(Cell(Table.Rows[r], Fields[c]), font, Brushes.Black, new RectangleF(area.Left + c * width, y, width, RowHeight), sf);
				}
			}
			if (!Watermark.ShowBehind)
				DrawWatermark(g, area);
		}

		private void DrawWatermark(Graphics g, Rectangle area)
		{
			if (String.IsNullOrEmpty(Watermark.Text))
				return;
			GraphicsState state = g.Save();
			g.TranslateTransform(area.Left + area.Width / 2, area.Top + area.Height / 2);
			g.RotateTransform(-(float)(Math.Atan2(area.Height, area.Width) * 180 / Math.PI));
			using (Brush brush = new SolidBrush(Color.FromArgb(255 - Watermark.TextTransparency, Color.Red)))
			using (StringFormat sf = new StringFormat())
			{
				sf.Alignment = StringAlignment.Center;
				sf.LineAlignment = StringAlignment.Center;
				g.DrawString(Watermark.Text, Watermark.Font, brush, 0, 0, sf);
			}
			g.Restore(state);
		}
	}
}
