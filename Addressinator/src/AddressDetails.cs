/*
 * Edits the address parts of TheContact: street, box and city are typed; state or province,
 * postal code and country are typed or picked from the library's lists. OK writes them to the
 * contact, which MainForm saves later; Cancel leaves it as it was.
 */
using System;
using System.Windows.Forms;
using GARRATO.Addressinator;

namespace Addressinator
{
	public class AddressDetails : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblStreet;
		private System.Windows.Forms.TextBox edStreet;
		private System.Windows.Forms.Label lblBox;
		private System.Windows.Forms.TextBox edBox;
		private System.Windows.Forms.Label lblCity;
		private System.Windows.Forms.TextBox edCity;
		private System.Windows.Forms.Label lblStateProv;
		private System.Windows.Forms.ComboBox cbStateProv;
		private System.Windows.Forms.Label lblPostalZip;
		private System.Windows.Forms.ComboBox cbPostalZip;
		private System.Windows.Forms.Label lblCountryRegion;
		private System.Windows.Forms.ComboBox cbCountryRegion;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Must be set through TheContact before the form is shown, because Load reads it and OK
		/// writes to it.
		/// </summary>
		private Contact mContact;

		public AddressDetails()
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
			this.lblStreet = new System.Windows.Forms.Label();
			this.edStreet = new System.Windows.Forms.TextBox();
			this.lblBox = new System.Windows.Forms.Label();
			this.edBox = new System.Windows.Forms.TextBox();
			this.lblCity = new System.Windows.Forms.Label();
			this.edCity = new System.Windows.Forms.TextBox();
			this.lblStateProv = new System.Windows.Forms.Label();
			this.cbStateProv = new System.Windows.Forms.ComboBox();
			this.lblPostalZip = new System.Windows.Forms.Label();
			this.cbPostalZip = new System.Windows.Forms.ComboBox();
			this.lblCountryRegion = new System.Windows.Forms.Label();
			this.cbCountryRegion = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblStreet.Location = new System.Drawing.Point(12, 15);
			this.lblStreet.Size = new System.Drawing.Size(100, 20);
			this.lblStreet.Text = "Street";
			this.edStreet.Location = new System.Drawing.Point(118, 12);
			this.edStreet.Size = new System.Drawing.Size(250, 20);
			this.lblBox.Location = new System.Drawing.Point(12, 43);
			this.lblBox.Size = new System.Drawing.Size(100, 20);
			this.lblBox.Text = "Box";
			this.edBox.Location = new System.Drawing.Point(118, 40);
			this.edBox.Size = new System.Drawing.Size(250, 20);
			this.lblCity.Location = new System.Drawing.Point(12, 71);
			this.lblCity.Size = new System.Drawing.Size(100, 20);
			this.lblCity.Text = "City";
			this.edCity.Location = new System.Drawing.Point(118, 68);
			this.edCity.Size = new System.Drawing.Size(250, 20);
			this.lblStateProv.Location = new System.Drawing.Point(12, 99);
			this.lblStateProv.Size = new System.Drawing.Size(100, 20);
			this.lblStateProv.Text = "State / Province";
			this.cbStateProv.Location = new System.Drawing.Point(118, 96);
			this.cbStateProv.Size = new System.Drawing.Size(250, 20);
			this.lblPostalZip.Location = new System.Drawing.Point(12, 127);
			this.lblPostalZip.Size = new System.Drawing.Size(100, 20);
			this.lblPostalZip.Text = "Postal / Zip code";
			this.cbPostalZip.Location = new System.Drawing.Point(118, 124);
			this.cbPostalZip.Size = new System.Drawing.Size(250, 20);
			this.lblCountryRegion.Location = new System.Drawing.Point(12, 155);
			this.lblCountryRegion.Size = new System.Drawing.Size(100, 20);
			this.lblCountryRegion.Text = "Country / Region";
			this.cbCountryRegion.Location = new System.Drawing.Point(118, 152);
			this.cbCountryRegion.Size = new System.Drawing.Size(250, 20);
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(212, 186);
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(293, 186);
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(380, 221);
			this.Controls.Add(this.lblStreet);
			this.Controls.Add(this.edStreet);
			this.Controls.Add(this.lblBox);
			this.Controls.Add(this.edBox);
			this.Controls.Add(this.lblCity);
			this.Controls.Add(this.edCity);
			this.Controls.Add(this.lblStateProv);
			this.Controls.Add(this.cbStateProv);
			this.Controls.Add(this.lblPostalZip);
			this.Controls.Add(this.cbPostalZip);
			this.Controls.Add(this.lblCountryRegion);
			this.Controls.Add(this.cbCountryRegion);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddressDetails";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Address";
			this.Load += new System.EventHandler(this.AddressDetails_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// The combo boxes keep the default DropDown style, so Text can hold a value that is not in
		/// a pick list. The lists are filled first and the contact's values are set afterwards, so
		/// the stored text is what shows.
		/// </summary>
		private void AddressDetails_Load(object sender, System.EventArgs e)
		{
			NameDetails.FillPickList(cbStateProv, StateProvPickList.GetList());
			NameDetails.FillPickList(cbPostalZip, PostalZipPickList.GetList());
			NameDetails.FillPickList(cbCountryRegion, CountryRegionPickList.GetList());
			edStreet.Text = mContact.Street;
			edBox.Text = mContact.Box;
			edCity.Text = mContact.City;
			cbStateProv.Text = mContact.StateProv;
			cbPostalZip.Text = mContact.PostalZip;
			cbCountryRegion.Text = mContact.CountryRegion;
		}

		/// <summary>
		/// The button's DialogResult is OK, so the form closes after this runs. Every field is
		/// copied back as typed, with no checks, and empty texts overwrite the contact's values;
		/// Cancel never reaches this.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			mContact.Street = edStreet.Text;
			mContact.Box = edBox.Text;
			mContact.City = edCity.Text;
			mContact.StateProv = cbStateProv.Text;
			mContact.PostalZip = cbPostalZip.Text;
			mContact.CountryRegion = cbCountryRegion.Text;
		}
	}
}
