/*
 * Edits one custom field definition: its prompt, its type and a description. The definition is
 * found by field number in the library's Customs list, and OK saves that list. A definition that
 * breaks a rule (an empty prompt, for example) is not saved and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using GARRATO.Addressinator;

namespace Addressinator
{
	public class CustomFieldSettings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblPrompt;
		private System.Windows.Forms.TextBox edPrompt;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.ComboBox cbType;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.TextBox edDescription;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private Customs mCustoms;
		private Custom mCustom;

		/// <summary>
		/// The field number is used directly as the index into the Customs list.
		/// </summary>
		public CustomFieldSettings(int field)
		{
			InitializeComponent();
			mCustoms = Customs.GetItems();
			mCustom = mCustoms[field];
			// The items are the boxed FieldType values themselves, listed in declaration order, so
			// the current type can be selected by value.
			foreach (FieldType t in Enum.GetValues(typeof(FieldType)))
			{
				cbType.Items.Add(t);
			}
			edPrompt.Text = mCustom.Prompt;
			cbType.SelectedItem = mCustom.Type;
			edDescription.Text = mCustom.Description;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblPrompt = new System.Windows.Forms.Label();
			this.edPrompt = new System.Windows.Forms.TextBox();
			this.lblType = new System.Windows.Forms.Label();
			this.cbType = new System.Windows.Forms.ComboBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.edDescription = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblPrompt.Location = new System.Drawing.Point(12, 15);
			this.lblPrompt.Size = new System.Drawing.Size(100, 20);
			this.lblPrompt.Text = "Prompt";
			this.edPrompt.Location = new System.Drawing.Point(118, 12);
			this.edPrompt.MaxLength = 255;
			this.edPrompt.Size = new System.Drawing.Size(250, 20);
			this.lblType.Location = new System.Drawing.Point(12, 43);
			this.lblType.Size = new System.Drawing.Size(100, 20);
			this.lblType.Text = "Type";
			this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType.Location = new System.Drawing.Point(118, 40);
			this.cbType.Size = new System.Drawing.Size(250, 21);
			this.lblDescription.Location = new System.Drawing.Point(12, 71);
			this.lblDescription.Size = new System.Drawing.Size(100, 20);
			this.lblDescription.Text = "Description";
			this.edDescription.Location = new System.Drawing.Point(118, 68);
			this.edDescription.Multiline = true;
			this.edDescription.Size = new System.Drawing.Size(250, 60);
			this.btnOK.Location = new System.Drawing.Point(212, 140);
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(293, 140);
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(380, 175);
			this.Controls.Add(this.lblPrompt);
			this.Controls.Add(this.edPrompt);
			this.Controls.Add(this.lblType);
			this.Controls.Add(this.cbType);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.edDescription);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustomFieldSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Custom Field";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			mCustom.Prompt = edPrompt.Text;
			// The combo box is a DropDownList whose current type was selected in the constructor,
			// so SelectedItem unboxes back to a FieldType.
			mCustom.Type = (FieldType)cbType.SelectedItem;
			mCustom.Description = edDescription.Text;
			// Rules are checked on the edited definition before the whole list is saved; on a
			// failed check the edits stay in mCustom unsaved and the dialog stays open.
			if (!mCustom.IsValid)
			{
				MessageBox.Show(mCustom.GetBrokenRulesString());
				return;
			}
			mCustoms.Save();
			this.DialogResult = DialogResult.OK;
		}
	}
}
