/*
 * Edits the name parts of TheContact: title and suffix are typed or picked from the library's
 * lists, first, middle and last name are typed. OK writes them to the contact, which MainForm saves
 * later; Cancel leaves it as it was.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARRATO.Addressinator;

namespace Addressinator
{
	public class NameDetails : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.ComboBox cbTitle;
		private System.Windows.Forms.Label lblFirstName;
		private System.Windows.Forms.TextBox edFirstName;
		private System.Windows.Forms.Label lblMiddle;
		private System.Windows.Forms.TextBox edMiddle;
		private System.Windows.Forms.Label lblLastName;
		private System.Windows.Forms.TextBox edLastName;
		private System.Windows.Forms.Label lblSuffix;
		private System.Windows.Forms.ComboBox cbSuffix;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Must be set through TheContact before the form is shown. NameDetails_Load reads it, and
		/// a null contact throws there.
		/// </summary>
		private Contact mContact;

		public NameDetails()
		{
			InitializeComponent();
		}

		public Contact TheContact
		{
			get { return mContact; }
			set { mContact = value; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.cbTitle = new System.Windows.Forms.ComboBox();
			this.lblFirstName = new System.Windows.Forms.Label();
			this.edFirstName = new System.Windows.Forms.TextBox();
			this.lblMiddle = new System.Windows.Forms.Label();
			this.edMiddle = new System.Windows.Forms.TextBox();
			this.lblLastName = new System.Windows.Forms.Label();
			this.edLastName = new System.Windows.Forms.TextBox();
			this.lblSuffix = new System.Windows.Forms.Label();
			this.cbSuffix = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblTitle.Location = new System.Drawing.Point(12, 15);
			this.lblTitle.Size = new System.Drawing.Size(100, 20);
			this.lblTitle.Text = "Title";
			this.cbTitle.Location = new System.Drawing.Point(118, 12);
			this.cbTitle.Size = new System.Drawing.Size(250, 20);
			this.lblFirstName.Location = new System.Drawing.Point(12, 43);
			this.lblFirstName.Size = new System.Drawing.Size(100, 20);
			this.lblFirstName.Text = "First name";
			this.edFirstName.Location = new System.Drawing.Point(118, 40);
			this.edFirstName.Size = new System.Drawing.Size(250, 20);
			this.lblMiddle.Location = new System.Drawing.Point(12, 71);
			this.lblMiddle.Size = new System.Drawing.Size(100, 20);
			this.lblMiddle.Text = "Middle name";
			this.edMiddle.Location = new System.Drawing.Point(118, 68);
			this.edMiddle.Size = new System.Drawing.Size(250, 20);
			this.lblLastName.Location = new System.Drawing.Point(12, 99);
			this.lblLastName.Size = new System.Drawing.Size(100, 20);
			this.lblLastName.Text = "Last name";
			this.edLastName.Location = new System.Drawing.Point(118, 96);
			this.edLastName.Size = new System.Drawing.Size(250, 20);
			this.lblSuffix.Location = new System.Drawing.Point(12, 127);
			this.lblSuffix.Size = new System.Drawing.Size(100, 20);
			this.lblSuffix.Text = "Suffix";
			this.cbSuffix.Location = new System.Drawing.Point(118, 124);
			this.cbSuffix.Size = new System.Drawing.Size(250, 20);
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(212, 158);
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(293, 158);
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(380, 193);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.cbTitle);
			this.Controls.Add(this.lblFirstName);
			this.Controls.Add(this.edFirstName);
			this.Controls.Add(this.lblMiddle);
			this.Controls.Add(this.edMiddle);
			this.Controls.Add(this.lblLastName);
			this.Controls.Add(this.edLastName);
			this.Controls.Add(this.lblSuffix);
			this.Controls.Add(this.cbSuffix);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NameDetails";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Name";
			this.Load += new System.EventHandler(this.NameDetails_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void NameDetails_Load(object sender, System.EventArgs e)
		{
			// Unlike the suffix list below, a failure to read the title list is not caught and
			// leaves the Load handler.
			FillPickList(cbTitle, TitlePickList.GetList());
			try
			{
				FillPickList(cbSuffix, SuffixPickList.GetList());
			}
			catch (Exception)
			{
				// The suffix list cannot be read, so the box only takes typed text.
			}
			// The texts are set after the items are filled. A value missing from the list still
			// shows as typed text, since the combos keep the default DropDown style.
			cbTitle.Text = mContact.Title;
			edFirstName.Text = mContact.FirstName;
			edMiddle.Text = mContact.Middle;
			edLastName.Text = mContact.LastName;
			cbSuffix.Text = mContact.Suffix;
		}

		/// <summary>
		/// btnOK carries DialogResult.OK, so the form closes after this runs. The contact is
		/// changed in place and nothing is saved here.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			mContact.Title = cbTitle.Text;
			mContact.FirstName = edFirstName.Text;
			mContact.Middle = edMiddle.Text;
			mContact.LastName = edLastName.Text;
			mContact.Suffix = cbSuffix.Text;
		}

		/// <summary>
		/// Adds the first column of each row of a pick list to the combo's items.
		/// </summary>
		internal static void FillPickList(ComboBox cb, DataView dv)
		{
			foreach (DataRowView row in dv)
			{
				// The combo shows the value's ToString. Items are appended without clearing, so
				// each combo is filled once per Load.
				cb.Items.Add(row[0]);
			}
		}
	}
}
