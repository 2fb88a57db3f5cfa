/*
 * Edits one group of the library's Groups list: its name, its description, and whether it is a
 * static group or one defined by search text. OK saves the list; a group that breaks a rule is not
 * saved and the dialog stays open. Delete removes the group after a confirmation and saves the
 * list. Both return OK so the caller reloads its lists.
 */
using System;
using System.Windows.Forms;
using GARRATO.Addressinator;

namespace Addressinator
{
	public class EditGroup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox edName;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.TextBox edDescription;
		private System.Windows.Forms.RadioButton rbStatic;
		private System.Windows.Forms.RadioButton rbSearch;
		private System.Windows.Forms.TextBox edSearchText;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private Groups mGroups;
		/// <summary>
		/// Taken from the same list instance that is saved and removed from, so Save and Remove act
		/// on one collection.
		/// </summary>
		private Group mGroup;

		public EditGroup(Guid groupID)
		{
			InitializeComponent();
			mGroups = Groups.GetItems();
			mGroup = mGroups[groupID];
			edName.Text = mGroup.Name;
			edDescription.Text = mGroup.Description;
			// The two buttons get opposite values, so exactly one is checked and it matches the
			// group's Static flag.
			rbStatic.Checked = mGroup.Static;
			rbSearch.Checked = !mGroup.Static;
			edSearchText.Text = mGroup.SearchText;
			// Delete is offered only when the current user may delete; OK still saves edits for
			// every user.
			btnDelete.Enabled = AyaBizUtils.UserCanDelete;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblName = new System.Windows.Forms.Label();
			this.edName = new System.Windows.Forms.TextBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.edDescription = new System.Windows.Forms.TextBox();
			this.rbStatic = new System.Windows.Forms.RadioButton();
			this.rbSearch = new System.Windows.Forms.RadioButton();
			this.edSearchText = new System.Windows.Forms.TextBox();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblName.Location = new System.Drawing.Point(12, 15);
			this.lblName.Size = new System.Drawing.Size(100, 20);
			this.lblName.Text = "Name";
			this.edName.Location = new System.Drawing.Point(118, 12);
			this.edName.MaxLength = 255;
			this.edName.Size = new System.Drawing.Size(250, 20);
			this.lblDescription.Location = new System.Drawing.Point(12, 43);
			this.lblDescription.Size = new System.Drawing.Size(100, 20);
			this.lblDescription.Text = "Description";
			this.edDescription.Location = new System.Drawing.Point(118, 40);
			this.edDescription.Multiline = true;
			this.edDescription.Size = new System.Drawing.Size(250, 60);
			this.rbStatic.Location = new System.Drawing.Point(12, 110);
			this.rbStatic.Size = new System.Drawing.Size(356, 20);
			this.rbStatic.Text = "Static group: members are added one by one";
			this.rbSearch.Location = new System.Drawing.Point(12, 136);
			this.rbSearch.Size = new System.Drawing.Size(100, 20);
			this.rbSearch.Text = "Search for";
			this.edSearchText.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
			this.edSearchText.Location = new System.Drawing.Point(118, 136);
			this.edSearchText.MaxLength = 255;
			this.edSearchText.Size = new System.Drawing.Size(250, 20);
			this.btnDelete.Location = new System.Drawing.Point(12, 172);
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.btnOK.Location = new System.Drawing.Point(212, 172);
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(293, 172);
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(380, 207);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.edName);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.edDescription);
			this.Controls.Add(this.rbStatic);
			this.Controls.Add(this.rbSearch);
			this.Controls.Add(this.edSearchText);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditGroup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Group";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			mGroup.Name = edName.Text;
			mGroup.Description = edDescription.Text;
			// Static is set before SearchText, whose rule reads it.
			mGroup.Static = rbStatic.Checked;
			mGroup.SearchText = edSearchText.Text;
			if (!mGroup.IsValid)
			{
				MessageBox.Show(mGroup.GetBrokenRulesString());
				return;
			}
			// Saving the whole list stores the edited group; the caller's own copies are out of
			// date until it reloads on OK.
			mGroups.Save();
			this.DialogResult = DialogResult.OK;
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// Button2 (No) is the default, so pressing Enter declines the delete.
			if (MessageBox.Show("Are you sure you want to delete this group?", "Delete Group", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			// The group is removed from the list it came from and the list is saved at once;
			// Cancel cannot undo it afterwards.
			mGroups.Remove(mGroup);
			mGroups.Save();
			this.DialogResult = DialogResult.OK;
		}
	}
}
