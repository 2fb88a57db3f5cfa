/*
 * Lists the users from UserPickList and adds, edits or deletes them. UserPickList returns no list
 * without a multi-user licence, and the window then says so and closes. UserEdit, the small dialog
 * below, edits one User: names, access level, active flag, and a new login and password.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARRATO.Addressinator;

namespace Addressinator {
	/// <summary>
	/// Every add, edit or delete goes through a modal dialog or a store call and then rebinds the
	/// list, so it always shows the stored state rather than local edits.
	/// </summary>
	public class UserSelector : System.Windows.Forms.Form {
		private System.Windows.Forms.ListBox lstUsers;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnClose;
		private System.ComponentModel.IContainer components = null;

		public UserSelector() {
			InitializeComponent();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.lstUsers = new System.Windows.Forms.ListBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lstUsers
			// 
			this.lstUsers.Location = new System.Drawing.Point(8, 8);
			this.lstUsers.Name = "lstUsers";
			this.lstUsers.Size = new System.Drawing.Size(240, 238);
			this.lstUsers.TabIndex = 0;
			this.lstUsers.DoubleClick += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(256, 8);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 25);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(256, 40);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 25);
			this.btnEdit.TabIndex = 2;
			this.btnEdit.Text = "Edit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(256, 72);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 25);
			this.btnDelete.TabIndex = 3;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(256, 221);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 25);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Close";
			// 
			// UserSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(339, 254);
			this.Controls.Add(this.lstUsers);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserSelector";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Users";
			this.Load += new System.EventHandler(this.UserSelector_Load);
			this.ResumeLayout(false);

		}
		#endregion

		#region private methods
		/// <summary>
		/// Returns false and leaves the list as it is when UserPickList gives no view; otherwise it
		/// binds a fresh view that shows Username and yields each user's ID as SelectedValue.
		/// </summary>
		private bool FillList() {
			DataView dv = UserPickList.GetList();
			if (dv == null)
				return false;
			lstUsers.DataSource = dv;
			lstUsers.DisplayMember = "Username";
			lstUsers.ValueMember = "ID";
			return true;
		}

		/// <summary>
		/// The list is refilled whatever the dialog's result, so no result check is needed; Cancel
		/// just costs a reload.
		/// </summary>
		private void EditUser(User u) {
			UserEdit dlg = new UserEdit(u);
			dlg.ShowDialog();
			dlg.Dispose();
			FillList();
		}

		private void UserSelector_Load(object sender, System.EventArgs e) {
			// Closing inside Load ends the window right after the message, before the user can
			// work with it.
			if (!FillList()) {
				Util.PromptWithIconOKOnly("Users are available with a multi-user license only.", MessageBoxIcon.Information);
				Close();
			}
		}

		private void btnAdd_Click(object sender, System.EventArgs e) {
			// The new User reaches the store only if UserEdit's OK saves it; Cancel drops it.
			EditUser(User.NewItem());
		}

		private void btnEdit_Click(object sender, System.EventArgs e) {
			// A double click also lands here, so with no row selected nothing happens.
			if (lstUsers.SelectedValue != null)
				EditUser(User.GetItem((Guid)lstUsers.SelectedValue));
		}

		private void btnDelete_Click(object sender, System.EventArgs e) {
			if (lstUsers.SelectedValue == null)
				return;
			// Button2 is the default, so Enter answers No; lstUsers.Text is the selected user's
			// displayed Username.
			if (MessageBox.Show("Delete user " + lstUsers.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			try {
				User.DeleteItem((Guid)lstUsers.SelectedValue);
			}
			catch (Exception ex) {
				Util.PromptWithIconOKOnly(Util.CrackException(ex).Message, MessageBoxIcon.Error);
			}
			// The list is reloaded after a failed delete as well as a successful one.
			FillList();
		}
		#endregion
	}

	/// <summary>
	/// Edits one user. Login and password are write-only in User, so they start empty and are set
	/// together only when a login is typed; a new user needs both.
	/// </summary>
	public class UserEdit : System.Windows.Forms.Form {
		private System.Windows.Forms.TextBox edFirstName = new System.Windows.Forms.TextBox();
		private System.Windows.Forms.TextBox edLastName = new System.Windows.Forms.TextBox();
		private System.Windows.Forms.TextBox edLogin = new System.Windows.Forms.TextBox();
		private System.Windows.Forms.TextBox edPassword = new System.Windows.Forms.TextBox();
		private System.Windows.Forms.ComboBox cbUserType = new System.Windows.Forms.ComboBox();
		private System.Windows.Forms.CheckBox chkActive = new System.Windows.Forms.CheckBox();
		private System.Windows.Forms.Button btnOK = new System.Windows.Forms.Button();
		private System.Windows.Forms.Button btnCancel = new System.Windows.Forms.Button();
		/// <summary>
		/// Replaced by the object Save returns, so later reads see the saved copy.
		/// </summary>
		private User mUser;

		public UserEdit(User u) {
			InitializeComponent();
			mUser = u;
			edFirstName.Text = u.FirstName;
			edLastName.Text = u.LastName;
			foreach (object o in Enum.GetValues(typeof(UserTypes)))
				cbUserType.Items.Add(o);
			// The combo lists every UserTypes value; with DropDownList style only one of these can
			// be picked.
			cbUserType.SelectedItem = u.UserType;
			chkActive.Checked = u.Active;
		}

		/// <summary>
		/// Places a label at x 8 and its control at x 96 on row y; the label sits 3 px lower to
		/// line up with the text, so y 36 puts it at (8, 39).
		/// </summary>
		private void AddField(string label, Control c, int y) {
			Label l = new Label();
			l.Text = label;
			l.Location = new System.Drawing.Point(8, y + 3);
			l.Size = new System.Drawing.Size(80, 20);
			c.Location = new System.Drawing.Point(96, y);
			c.Size = new System.Drawing.Size(200, 20);
			this.Controls.Add(l);
			this.Controls.Add(c);
		}

		private void InitializeComponent() {
			this.SuspendLayout();
			AddField("First name", edFirstName, 8);
			AddField("Last name", edLastName, 36);
			AddField("Login", edLogin, 64);
			AddField("Password", edPassword, 92);
			AddField("Access", cbUserType, 120);
			this.edPassword.PasswordChar = '*';
			this.cbUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.chkActive.Text = "Active";
			this.chkActive.Location = new System.Drawing.Point(96, 148);
			this.btnOK.Text = "OK";
			this.btnOK.Location = new System.Drawing.Point(140, 180);
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.Text = "Cancel";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(221, 180);
			this.Controls.Add(this.chkActive);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(304, 214);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "User";
			this.ResumeLayout(false);
		}

		private void btnOK_Click(object sender, System.EventArgs e) {
			try {
				mUser.FirstName = edFirstName.Text;
				mUser.LastName = edLastName.Text;
				mUser.UserType = (UserTypes)cbUserType.SelectedItem;
				mUser.Active = chkActive.Checked;
				// An empty login leaves both login and password unchanged, even when a password
				// was typed.
				if (edLogin.Text.Length > 0) {
					mUser.Login = edLogin.Text;
					mUser.Password = edPassword.Text;
				}
				// Validity is checked after every field is copied in, so the broken rules cover
				// all of them, and the dialog stays open for correction.
				if (!mUser.IsValid) {
					MessageBox.Show("This user has the following issues and will not be saved in this condition.\r\n\r\n" + mUser.GetBrokenRulesString());
					return;
				}
				// An unchanged user skips Save but still closes with OK.
				if (mUser.IsDirty)
					mUser = (User)mUser.Save();
			}
			catch (Exception ex) {
				// A failing save keeps the dialog open with the message shown.
				Util.PromptWithIconOKOnly(Util.CrackException(ex).Message, MessageBoxIcon.Error);
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
