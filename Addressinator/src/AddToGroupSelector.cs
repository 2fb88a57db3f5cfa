/*
 * Picks the static group that contacts are added to: one of the existing static groups other than
 * the current one, or a new group of the typed name, which is saved at once. After OK,
 * SelectedGroupID holds the group (Guid.Empty if none) and NewGroupAdded says whether it is new.
 */
using System;
using System.Windows.Forms;
using GARRATO.Addressinator;

namespace Addressinator
{
	public class AddToGroupSelector : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RadioButton rbExisting;
		private System.Windows.Forms.ComboBox cbGroups;
		private System.Windows.Forms.RadioButton rbNew;
		private System.Windows.Forms.TextBox edNewName;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Stays Guid.Empty when the combo box has no selection or the dialog is cancelled.
		/// </summary>
		private Guid mSelectedGroupID = Guid.Empty;
		private bool mNewGroupAdded = false;

		public AddToGroupSelector(Guid currentGroup)
		{
			InitializeComponent();
			cbGroups.DisplayMember = "Name";
			cbGroups.ValueMember = "ID";
			// The current group is passed so the list leaves it out; DisplayMember and ValueMember
			// are set before DataSource so the list binds with names shown and IDs as values.
			cbGroups.DataSource = GroupPickList.GetListStaticOnly(currentGroup);
			// Existing is the default choice; if neither button were checked, OK would take the
			// combo box branch.
			rbExisting.Checked = true;
		}

		public Guid SelectedGroupID
		{
			get { return mSelectedGroupID; }
		}

		public bool NewGroupAdded
		{
			get { return mNewGroupAdded; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.rbExisting = new System.Windows.Forms.RadioButton();
			this.cbGroups = new System.Windows.Forms.ComboBox();
			this.rbNew = new System.Windows.Forms.RadioButton();
			this.edNewName = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.rbExisting.Location = new System.Drawing.Point(12, 12);
			this.rbExisting.Size = new System.Drawing.Size(100, 20);
			this.rbExisting.Text = "Group";
			this.cbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbGroups.Location = new System.Drawing.Point(118, 12);
			this.cbGroups.Size = new System.Drawing.Size(250, 21);
			this.rbNew.Location = new System.Drawing.Point(12, 40);
			this.rbNew.Size = new System.Drawing.Size(100, 20);
			this.rbNew.Text = "New group";
			this.edNewName.Location = new System.Drawing.Point(118, 40);
			this.edNewName.MaxLength = 255;
			this.edNewName.Size = new System.Drawing.Size(250, 20);
			this.btnOK.Location = new System.Drawing.Point(212, 76);
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(293, 76);
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(380, 111);
			this.Controls.Add(this.rbExisting);
			this.Controls.Add(this.cbGroups);
			this.Controls.Add(this.rbNew);
			this.Controls.Add(this.edNewName);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddToGroupSelector";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Contacts To Group";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (rbNew.Checked)
			{
				Groups list = Groups.GetItems();
				Group grp = list.Add();
				grp.Name = edNewName.Text;
				// On a broken rule the rules are shown and DialogResult is left unset, so the
				// dialog stays open and the name can be corrected.
				if (!grp.IsValid)
				{
					MessageBox.Show(grp.GetBrokenRulesString());
					return;
				}
				// The whole list is saved before the ID is read, so the caller gets a group that
				// is already stored.
				list.Save();
				mSelectedGroupID = grp.ID;
				mNewGroupAdded = true;
			}
			else if (cbGroups.SelectedValue != null)
			{
				// With an empty list SelectedValue is null and OK still returns with Guid.Empty,
				// so callers must check SelectedGroupID.
				mSelectedGroupID = (Guid)cbGroups.SelectedValue;
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}
