/*
 * A license administration window: a menu strip above a disabled, multiline notes box that shows
 * the text from TorsaVanUtils.View. The menu installs a key from the clipboard, wipes the database
 * after two confirmations, or opens the migration dialog. The first two commands end the
 * application when they finish. The migration item starts hidden, and the load handler decides
 * whether to show it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using GARRATO.Addressinator;

namespace Addressinator {
	public class XForm : System.Windows.Forms.Form {
		private System.Windows.Forms.MenuStrip mnu;
		private System.Windows.Forms.ToolStripMenuItem pasteLicenseKeyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem eraseDatabaseToolStripMenuItem;
		private System.Windows.Forms.TextBox edNotes;
		private System.Windows.Forms.ToolStripMenuItem mnuMigrateToSQL;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public XForm() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.mnu = new System.Windows.Forms.MenuStrip();
			this.pasteLicenseKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eraseDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMigrateToSQL = new System.Windows.Forms.ToolStripMenuItem();
			this.edNotes = new System.Windows.Forms.TextBox();
			this.mnu.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnu
			// 
			this.mnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pasteLicenseKeyToolStripMenuItem,
            this.eraseDatabaseToolStripMenuItem,
            this.mnuMigrateToSQL});
			this.mnu.Location = new System.Drawing.Point(0, 0);
			this.mnu.Name = "mnu";
			this.mnu.Size = new System.Drawing.Size(624, 24);
			this.mnu.TabIndex = 0;
			this.mnu.Text = "mnu";
			// 
			// pasteLicenseKeyToolStripMenuItem
			// 
			this.pasteLicenseKeyToolStripMenuItem.Name = "pasteLicenseKeyToolStripMenuItem";
			this.pasteLicenseKeyToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
			this.pasteLicenseKeyToolStripMenuItem.Text = "PASTE LICENSE";
			this.pasteLicenseKeyToolStripMenuItem.Click += new System.EventHandler(this.pasteLicenseKeyToolStripMenuItem_Click);
			// 
			// eraseDatabaseToolStripMenuItem
			// 
			this.eraseDatabaseToolStripMenuItem.Name = "eraseDatabaseToolStripMenuItem";
			this.eraseDatabaseToolStripMenuItem.Size = new System.Drawing.Size(96, 20);
			this.eraseDatabaseToolStripMenuItem.Text = "ERASE DATABASE";
			this.eraseDatabaseToolStripMenuItem.Click += new System.EventHandler(this.eraseDatabaseToolStripMenuItem_Click);
			// 
			// mnuMigrateToSQL
			// 
			this.mnuMigrateToSQL.Name = "mnuMigrateToSQL";
			this.mnuMigrateToSQL.Size = new System.Drawing.Size(152, 20);
			this.mnuMigrateToSQL.Text = "MIGRATE TO SQL-SERVER";
			this.mnuMigrateToSQL.Visible = false;
			this.mnuMigrateToSQL.Click += new System.EventHandler(this.mnuMigrateToSQL_Click);
			// 
			// edNotes
			// 
			this.edNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.edNotes.Enabled = false;
			this.edNotes.Location = new System.Drawing.Point(0, 24);
			this.edNotes.Multiline = true;
			this.edNotes.Name = "edNotes";
			this.edNotes.Size = new System.Drawing.Size(624, 420);
			this.edNotes.TabIndex = 1;
			// 
			// XForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(624, 444);
			this.Controls.Add(this.edNotes);
			this.Controls.Add(this.mnu);
			this.MainMenuStrip = this.mnu;
			this.Name = "XForm";
			this.Load += new System.EventHandler(this.XForm_Load);
			this.mnu.ResumeLayout(false);
			this.mnu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region private methods
		/// <summary>
		/// Clipboard text is accepted only when both markers are present and the start marker comes
		/// first. The whole clipboard text, not just the marked span, goes to TorsaVanUtils.Insert.
		/// </summary>
		private void pasteLicenseKeyToolStripMenuItem_Click(object sender, System.EventArgs e) {
			if (Clipboard.GetDataObject().GetDataPresent(typeof(string))) {
				string data = (string)Clipboard.GetDataObject().GetData(typeof(string));
				int iStart = data.IndexOf("[LICENSE KEY START]");
				int iEnd = data.IndexOf("[LICENSE KEY END]");
				// Example: an end marker at index 10 and a start marker at 40 give iEnd<iStart, so
				// the text is rejected, as is text lacking either marker (-1).
				if (iEnd==-1 || iStart==-1 || iEnd<iStart) {
					Util.PromptWithIconOKOnly("Clipboard does not contain a valid key.", MessageBoxIcon.Hand);
					return;
				}
				if (!AyaBizUtils.Insert(data)) {
					Util.PromptWithIconOKOnly("ERROR INSERTING LICENSE KEY -SHUTTING DOWN-", MessageBoxIcon.Hand);
					Application.Exit();
					return;
				}
				edNotes.Text = AyaBizUtils.View();
				// The application exits after a successful install too, matching the restart the
				// message asks for.
				Util.PromptWithIconOKOnly("Key installed correctly - you must restart to make it effective.", MessageBoxIcon.Information);
				Application.Exit();
				return;
			}
			Util.PromptWithIconOKOnly("Clipboard does not contain a valid key.", MessageBoxIcon.Hand);
		}

		private void eraseDatabaseToolStripMenuItem_Click(object sender, System.EventArgs e) {
			if (AyaBizUtils.Trial) {
				MessageBox.Show(@"Unable to perform operation in Trial mode.");
				return;
			}
			// Trial mode is refused before any prompt. Both Yes/No prompts default to No (Button2)
			// and must each be answered Yes before the erase runs.
			if (MessageBox.Show(@"This will erase all data from the database. Do you want to continue?", @"Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			if (MessageBox.Show(@"This will also erase any masters you have installed. Are you sure?", @"Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			Cursor.Current = Cursors.WaitCursor;
			DBManager.EraseDatabase(@"EraseDatabaseBeforeShutdown, at user command");
			Application.Exit();
		}

		private void XForm_Load(object sender, System.EventArgs e) {
			edNotes.Text = AyaBizUtils.View();
			// Shown only when Multipass is true and the configured server type is not already
			// MSSQLDatabase.
			mnuMigrateToSQL.Visible = AyaBizUtils.Multipass && (AyaBizUtils.DataBaseServerType != GARRATO.Data.DataBaseType.SqlServer);
		}

		private void mnuMigrateToSQL_Click(object sender, System.EventArgs e) {
			MigrateToSQL frmMS = new MigrateToSQL();
			frmMS.ShowDialog();
			// ShowDialog does not dispose the form on close, so it is disposed here.
			frmMS.Dispose();
		}
		#endregion
	}
}
