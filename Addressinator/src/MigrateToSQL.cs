/*
 * Copies the current database into SQL Server through MigrateFBToSQL.Migrate, run on a
 * BackgroundWorker that reports progress to the bar and the status line. Cancel asks a running
 * migration to stop, and closes the window otherwise. The window cannot be closed while the worker
 * runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GARRATO.Addressinator;

namespace Addressinator {
	public class MigrateToSQL : System.Windows.Forms.Form {
		private System.Windows.Forms.Label lblConnect;
		private System.Windows.Forms.TextBox edConnect;
		private System.Windows.Forms.CheckBox chkDeleteExisting;
		private System.Windows.Forms.ProgressBar progress;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// The worker's three handlers carry the migration off the UI thread and bring progress and
		/// the outcome back to it.
		/// </summary>
		private System.ComponentModel.BackgroundWorker worker;
		private System.ComponentModel.IContainer components = null;

		public MigrateToSQL() {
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
			this.lblConnect = new System.Windows.Forms.Label();
			this.edConnect = new System.Windows.Forms.TextBox();
			this.chkDeleteExisting = new System.Windows.Forms.CheckBox();
			this.progress = new System.Windows.Forms.ProgressBar();
			this.lblStatus = new System.Windows.Forms.Label();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.worker = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			// 
			// lblConnect
			// 
			this.lblConnect.Location = new System.Drawing.Point(8, 8);
			this.lblConnect.Name = "lblConnect";
			this.lblConnect.Size = new System.Drawing.Size(400, 16);
			this.lblConnect.Text = "SQL Server connection string";
			// 
			// edConnect
			// 
			this.edConnect.Location = new System.Drawing.Point(8, 26);
			this.edConnect.Name = "edConnect";
			this.edConnect.Size = new System.Drawing.Size(400, 20);
			this.edConnect.TabIndex = 0;
			// 
			// chkDeleteExisting
			// 
			this.chkDeleteExisting.Location = new System.Drawing.Point(8, 52);
			this.chkDeleteExisting.Name = "chkDeleteExisting";
			this.chkDeleteExisting.Size = new System.Drawing.Size(400, 20);
			this.chkDeleteExisting.TabIndex = 1;
			this.chkDeleteExisting.Text = "Delete existing records in the SQL Server database first";
			// 
			// progress
			// 
			this.progress.Location = new System.Drawing.Point(8, 80);
			this.progress.Name = "progress";
			this.progress.Size = new System.Drawing.Size(400, 20);
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(8, 104);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(400, 32);
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(252, 140);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(75, 25);
			this.btnStart.TabIndex = 2;
			this.btnStart.Text = "Start";
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(333, 140);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// worker
			// 
			this.worker.WorkerReportsProgress = true;
			this.worker.WorkerSupportsCancellation = true;
			this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
			this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
			this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
			// 
			// MigrateToSQL
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(416, 173);
			this.Controls.Add(this.lblConnect);
			this.Controls.Add(this.edConnect);
			this.Controls.Add(this.chkDeleteExisting);
			this.Controls.Add(this.progress);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MigrateToSQL";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Migrate to SQL Server";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MigrateToSQL_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region event handlers
		private void btnStart_Click(object sender, System.EventArgs e) {
			// The inputs are disabled before the start, so they cannot change while a run is in
			// progress. This also prevents a second RunWorkerAsync, which throws while the worker
			// is busy. worker_RunWorkerCompleted enables them again.
			btnStart.Enabled = false;
			edConnect.Enabled = false;
			chkDeleteExisting.Enabled = false;
			// The connection string and delete flag travel in an object array that worker_DoWork
			// unpacks by index, so the order here must match.
			worker.RunWorkerAsync(new object[] { edConnect.Text, chkDeleteExisting.Checked });
		}

		private void btnCancel_Click(object sender, System.EventArgs e) {
			// CancelAsync only sets CancellationPending, so the run stops only when Migrate, which
			// receives the worker and e, acts on it.
			if (worker.IsBusy)
				worker.CancelAsync();
			else
				Close();
		}

		private void MigrateToSQL_FormClosing(object sender, FormClosingEventArgs e) {
			// While busy, every close is refused, including the title bar button.
			e.Cancel = worker.IsBusy;
		}

		private void worker_DoWork(object sender, DoWorkEventArgs e) {
			object[] args = (object[])e.Argument;
			e.Result = MigrateFBToSQL.Migrate((string)args[0], (bool)args[1], (BackgroundWorker)sender, e);
		}

		private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
			// Runs on the UI thread. ProgressBar.Value throws outside 0..100, so reported
			// percentages must stay in that range.
			progress.Value = e.ProgressPercentage;
			lblStatus.Text = (string)e.UserState;
		}

		private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			// A successful run has no branch here, so the status line keeps the last progress
			// text.
			if (e.Error != null)
				lblStatus.Text = "Migration failed: " + Util.CrackException(e.Error).Message;
			else if (e.Cancelled)
				lblStatus.Text = "Migration cancelled.";
			btnStart.Enabled = true;
			edConnect.Enabled = true;
			chkDeleteExisting.Enabled = true;
		}
		#endregion
	}
}
