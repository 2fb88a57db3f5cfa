/*
 * Runs the main contact window. The constructor checks the version, the configuration and
 * business-layer start-up, and closes the form if any of them fails. Load then logs the user in,
 * builds the custom-field controls and fills the group, contact and company lists. One Contact at
 * a time is held in currentContact: RepopulateCustomsFields loads it and calls BeginEdit, and
 * ValuesLeave copies the controls back into it. Every action that changes contact, group, search
 * or view first calls CheckAndSaveCurrentContactIfDirty and goes on only when it returns true. The
 * ignore flags and populating stop the controls' own events from re-entering this flow while the
 * code changes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;

using CSLA.Security;

using GARRATO.Addressinator;
using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraReports.UI;
using Microsoft.Win32;
using System.Threading;
using DevExpress.XtraReports;

namespace Addressinator
{
    public partial class MainForm : Form
    {
        #region MainForm construction and private variables

        /// <summary>
        /// Size of the prompts and values arrays and the bound of every custom-field loop, which
        /// visits each i from 19 down to 0. Each of those slots must have been filled by
        /// BuildCustomFieldsUI, and a Field number of 20 or more would fall outside the arrays.
        /// </summary>
        const int MAXCUSTOMFIELDS = 20;
        /// <summary>
        /// Vertical spacing between custom-field rows: row r is placed at y = 33 * r + 10, so the
        /// fifth row (r = 4) sits at y = 142.
        /// </summary>
        const int ROW_HEIGHT = 33;

        /// <summary>
        /// Prompt control for each custom field, indexed by Field number. EMail and URL entries are
        /// LinkLabels whose single link is rebuilt on every load and every Leave.
        /// </summary>
        Control[] prompts;
        /// <summary>
        /// Editor for each Field number: a DateTimePicker, CheckBox or TextBox chosen by field
        /// type. The casts in RepopulateCustomsFields and ValuesLeave depend on this pairing
        /// staying in step with customs.
        /// </summary>
        Control[] values;

        /// <summary>
        /// The inner ComboBox of mnucbGroups. Its items are DataRowViews whose position 0 is the
        /// display text and position 1 the group ID.
        /// </summary>
        ComboBox cbGroups;
        /// <summary>
        /// Edit and delete rights, read once after login in MainForm_Load and then used by SetUI,
        /// BuildCustomFieldsUI and the Leave handlers.
        /// </summary>
        bool bCanEdit;
        bool bCanDelete;
        /// <summary>
        /// Written on the worker thread in bw_DoWork and read on the UI thread in
        /// bw_RunWorkerCompleted. It is reset to 0 at the start of each import, so a failed import
        /// reports zero.
        /// </summary>
        long lLastImportCount;
        /// <summary>
        /// When true, the contact list, window title and e-mail list come from the search box text
        /// instead of the selected group.
        /// </summary>
        bool bInSearchMode;
        /// <summary>
        /// The one contact being edited. Null means none is loaded, and RepopulateCustomsFields
        /// then resolves it from the cbContacts selection.
        /// </summary>
        Contact currentContact;
        /// <summary>
        /// True only while RepopulateCustomsFields writes values into the controls, so values_Leave
        /// ignores focus changes made during loading.
        /// </summary>
        bool populating;
        /// <summary>
        /// True only during mnuNewContact_Click, so that RepopulateList keeps the new contact's ID
        /// instead of the combo's current selection.
        /// </summary>
        bool bNewContact;

        public MainForm()
        {
            prompts = new Control[MAXCUSTOMFIELDS];
            values = new Control[MAXCUSTOMFIELDS];
            bSearchHintDisplaying = true;
            // Must run before anything touches designer controls such as mnucbGroups. The designer
            // also puts the hint text into the search box, which matches bSearchHintDisplaying
            // being true.
            InitializeComponent();

            try
            {
                // The short version string must match the expected value. A mismatch, or an
                // exception while reading it, shows the message and closes the form before any
                // other start-up step runs.
                if (AyaBizUtils.SubVersionShort != "4.1")
                {
                    MessageBox.Show("Addressinator cannot start because the executable is from version " + AyaBizUtils.SubVersion + " and the database specified in the configuration file is not the correct version.\r\n\r\n", "Addressinator 2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Addressinator cannot start because the executable is from version " + AyaBizUtils.SubVersion + " and the database specified in the configuration file is not the correct version.\r\n\r\n" + ex.Message, "Addressinator 2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            try
            {
                // Runs before Initialize so that configuration problems get their own message
                // instead of the general internal-error dialog.
                Util.CheckAppConfig();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Addressinator cannot start because of a configuration problem.\r\n\r\n" + ex.Message, "Addressinator 2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            try
            {
                // A failure here has three outcomes. A version message in the inner exception
                // shows a dialog and closes the form. A Firebird unavailable-database error shows
                // a short prompt and closes the form. Anything else shows full details and
                // rethrows, so the constructor does not complete.
                AyaBizUtils.Initialize();
            }
            catch (Exception ex)
            {
                String path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
                String sMsg = "";
                if (ex.InnerException == null)
                {
                    sMsg = " Addressinator cannot start due to an internal error.\r\n\r\n" + ex.Message + "\r\n\r\n" + ex.GetType() + "\r\n\r\n" + ex.StackTrace;
                }
                else 
                {
                    // An inner message containing Constants.Exception_Version marks a version
                    // mismatch and gets its own dialog instead of the stack-trace report.
                    if (ex.InnerException.Message.IndexOf(Addressinator.Constants.Exception_Version) != -1)
                    {
                        ExceptionDialog formExOracleInit = new ExceptionDialog(ex.InnerException.Message, true);
                        formExOracleInit.ShowDialog();
                        Close();
                        return;
                    }
                    else if (ex.InnerException is FirebirdSql.Data.FirebirdClient.FbException)
                    {
                        FbException fbe = (FbException)ex.InnerException;
                        // from Firebird docs:
                        //   isc_io_error: "unavailable database"
                        if (fbe.ErrorCode == 335544344)
                        {
                            Util.PromptWithIconOKOnly(Constants.Exception_Gds_IOError, MessageBoxIcon.Error);
                            Close();
                            return;
                        }
                    }
                    // With an inner exception present, the report includes both the outer and
                    // inner messages together with the outer stack trace.
                    sMsg = " Addressinator cannot start due to an internal error.\r\n\r\n" + ex.Message + "\r\n\r\n" + ex.GetType() + "\r\n\r\n" + ex.InnerException.Message + "\r\n\r\n" + ex.StackTrace;
                }
                // After the details dialog closes, the exception is rethrown, so whoever creates
                // MainForm sees the start-up failure.
                ExceptionDialog formEx = new ExceptionDialog("Addressinator cannot start due to an internal error.\r\n\r\n" + sMsg, true);
                formEx.ShowDialog();
                throw ex;
            }
             
            // Registered only after start-up has succeeded. From here on, unhandled UI-thread
            // exceptions go to Application_ThreadException instead of the default dialog.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            // Using the hosted ComboBox directly lets the same DisplayMember, ValueMember and
            // DataSource code work as for cbContacts.
            cbGroups = mnucbGroups.ComboBox;
            cbGroups.SelectedIndexChanged += new EventHandler(cbGroups_SelectedIndexChanged);

            // A ToolStripItem has only one owner, so inserting mnucbGroups into the Group
            // drop-down takes it off the top menu strip, where the designer placed it.
            mnuGroup.DropDownItems.Insert(0, mnucbGroups);

            // Gives the hosted combo and the grid the form's BindingContext explicitly, so their
            // DataSource bindings use the same context as the rest of the form.
            mnucbGroups.ComboBox.BindingContext = BindingContext;
            dgvGroupMembership.BindingContext = BindingContext;
        }

        /// <summary>
        /// Handles unhandled UI-thread exceptions after unwrapping them with CrackException. A
        /// trial-limit error only prompts and the application keeps running. A version message
        /// shows a dialog and exits. Any other error shows its message and stack trace, and exits
        /// only if the user picks Abort.
        /// </summary>
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Exception ex = Util.CrackException(e.Exception);
            // Returns before the try block, so the trial prompt is the only thing shown for this
            // case.
            if (ex is TrialException)
            {
                Util.PromptWithIconOKOnly(Constants.Prompt_Trial_Exceeded, MessageBoxIcon.Error);
                return;
            }
            try
            {
                string sDetails = "";
                // IndexOf returning -1 means the message is not a version mismatch, so the
                // recoverable dialog is used.
                if (ex.Message.IndexOf(Addressinator.Constants.Exception_Version) == -1)
                { 
                    sDetails = ex.Message + "\r\n\r\n" + ex.StackTrace;
                }
                else
                {
                    sDetails = ex.Message;
                    ExceptionDialog versionDialog = new ExceptionDialog(sDetails, true);
                    versionDialog.ShowDialog();
                    Application.Exit();
                    return;
                }
                ExceptionDialog form = new ExceptionDialog(sDetails, false);
                DialogResult dlgRes = form.ShowDialog();
                // Abort is the only result that ends the application; any other button returns to
                // the message loop.
                if (dlgRes == DialogResult.Abort)
                {
                    Application.Exit();
                }
            }
            catch
            {
                // Reached if building or showing the error dialog itself throws. A generic dialog
                // is attempted, and the finally block exits the application even if that dialog
                // fails too.
                try
                {
                    ExceptionDialog crash = new ExceptionDialog(Constants.Prompt_Unknown_Error_Details, true);
                    crash.ShowDialog();
                }
                finally
                { 
                    Application.Exit();
                }
            }
        }

        #endregion

        #region MainForm events

        /// <summary>
        /// Login must come first, because the rights read next depend on the principal it sets. If
        /// it fails, the form closes before any list is built.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            
            if (!Login()) { Close(); return; }

            bCanEdit = AyaBizUtils.UserCanEdit;
            bCanDelete = AyaBizUtils.UserCanDelete;

            // The checkbox column is added before the grid is bound, so it stays column 0, which
            // is what the ColumnIndex == 0 test in dgvGroupMembership_CellClick expects.
            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn(false);
            col.HeaderText = "Member";
            col.Name = "bMember";
            dgvGroupMembership.Columns.Add(col);

            // Must come before SetUI, whose loop touches every values slot and would fail on slots
            // that have not been filled yet.
            BuildCustomFieldsUI();
            SetUI();
            // The group list must be bound before RepopulateList, which sets
            // cbGroups.SelectedIndex = 0 and reads SelectedGroup.
            AddPickLists();

            // true resets the group selection to the first entry, then loads the first contact of
            // that list.
            RepopulateList(true);
            RepopulateCompanyList();
            RepopulateCustomsFields();

            // The SetUI(object, EventArgs) overload runs whenever the message queue empties,
            // keeping the title, Undo and group menu items in step with the contact's dirty state.
            System.Windows.Forms.Application.Idle += new EventHandler(SetUI);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Cancelling the close keeps the window open when the contact has broken rules or its save
        /// fails, so edits are not lost silently.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!CheckAndSaveCurrentContactIfDirty())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Enables the editors only when the user may edit and a contact is loaded; with no
        /// contact, every editor is disabled. The loop assumes all MAXCUSTOMFIELDS slots of values
        /// hold a control.
        /// </summary>
        private void SetUI()
        {
            bool bHasContact = currentContact != null;

            edName.Enabled = bCanEdit && bHasContact;
            edAddress.Enabled = bCanEdit && bHasContact;
            cbCompany.Enabled = bCanEdit && bHasContact;
            btnName.Enabled = bCanEdit && bHasContact;
            btnAddress.Enabled = bCanEdit && bHasContact;
            edMemo.Enabled = bCanEdit && bHasContact;

            mnuImport.Visible = bCanEdit;
            mnuNewContact.Visible = bCanEdit;
            mnuDeleteContact.Visible = bCanDelete && bHasContact;
            mnuAddAllCurrentContactsToGroup.Visible = bCanEdit && bHasContact;
            mnuNewGroup.Visible = bCanEdit;
            mnuEditGroup.Visible = bCanEdit;

            for (int i = MAXCUSTOMFIELDS - 1; i > -1; i--)
            {
                values[i].Enabled = bCanEdit && bHasContact;
            }

            // The Users menu needs both the Multipass licence flag and administrator rights.
            mnuUsers.Enabled = AyaBizUtils.Multipass && User.IsAdmin;
            if (!mnuUsers.Enabled)
            { 
                mnuUsers.ToolTipText = "Addressinator Multipass required";
            }

            mnuEmailSettings.Enabled = User.IsAdmin;
            licenseToolStripMenuItem.Enabled = User.IsAdmin;
            
            if (!User.IsAdmin)
            {
                mnuEmailSettings.ToolTipText = "Must be administrator";
                licenseToolStripMenuItem.ToolTipText = "Must be administrator";
            }
        }

        /// <summary>
        /// Returns true once the business principal is authenticated. A single-user database logs
        /// in with fixed credentials and no dialog. Otherwise the Login dialog is shown, and
        /// cancelling it closes the form and returns false. Expiry warnings are shown but do not
        /// stop a successful login.
        /// </summary>
        private bool Login()
        {
            string sLogin = "";
            string sPassword = "";

            if (AyaBizUtils.DBIsSingleUser)
            {
                sLogin = "SINGLE_USER_LOGIN";
                sPassword = "SINGLE_USER_PASSWORD";
            }
            else
            {
                // The dialog is disposed on both branches only after its Username and Password
                // have been read.
                Login dlg = new Login("", "");
                dlg.ShowDialog(this);
                if (dlg.LoggingIn)
                {
                    sLogin = dlg.Username;
                    sPassword = dlg.Password;
                    dlg.Dispose();
                }
                else
                {
                    dlg.Dispose();
                    Close();
                    return false;
                }
            }

            // The wait cursor set here is reset to the default at the end of MainForm_Load.
            this.Cursor = Cursors.WaitCursor;
            // BusinessPrincipal.Login sets Thread.CurrentPrincipal, which the IsAuthenticated
            // check below reads.
            BusinessPrincipal.Login(sLogin, sPassword);

            // An expired licence only produces a message here; the method still returns true.
            if (Thread.CurrentPrincipal.Identity.IsAuthenticated)
            {
                object globalSettings = AyaBizUtils.GlobalSettings;
                if (AyaBizUtils.Expired)
                {
                    MessageBox.Show("The license has expired.");
                }
                else if (AyaBizUtils.WillExpire)
                {
                    MessageBox.Show("The license will expire on " + AyaBizUtils.ExpiryDate.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // A match with this particular result ends the login at once, with no retry
                // offered.
                string sCredentials = AyaBizUtils.SS(sLogin, sPassword);
                if (sCredentials == "DEFAULT_CREDENTIALS")
                {
                    MessageBox.Show("Unable to log in.");
                    Close();
                    return false;
                }

                // In multi-user mode each failure calls Login again recursively. The outer call
                // returns whatever the later attempt returns: true on success, false if the dialog
                // is cancelled.
                if (!AyaBizUtils.DBIsSingleUser)
                {
                    MessageBox.Show("Login failed, please try again.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return Login();
                }
                else
                {
                    MessageBox.Show("Login failed.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Changing group saves the current contact, leaves search mode and reloads the list for
        /// the new group. It is skipped while RepopulateList resets the selection itself.
        /// </summary>
        void cbGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIgnoreSelectedGroupChanged)
                return;

            // save changes before proceeding
            if (CheckAndSaveCurrentContactIfDirty())
            {
                // Clearing currentContact makes the next load take the first contact of the new
                // group's list, because the old one may not belong to it.
                currentContact = null;
                CancelSearch();    
                RepopulateList(false);
            }

            // The combo lives inside the Group drop-down, so the menu is closed explicitly once a
            // group is picked.
            mnuGroup.HideDropDown();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuLicense_Click(object sender, EventArgs e)
        {
            XForm dlg = new XForm();
            dlg.ShowDialog();
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            About dlg = new About();
            dlg.ShowDialog();
        }

        /// <summary>
        /// CancelEdit rolls the contact back to the BeginEdit snapshot. RepopulateCustomsFields()
        /// then refetches it by ID and reloads every control, calling BeginEdit again.
        /// </summary>
        private void mnuUndo_Click(object sender, EventArgs e)
        {
            if (currentContact.IsEditing)
            { 
                currentContact.CancelEdit();
                RepopulateCustomsFields();
            }
        }

        /// <summary>
        /// Moves one entry back, wrapping from the first to the last: with 5 entries, index 0 goes
        /// to 4. Setting SelectedIndex triggers cbContacts_SelectedIndexChanged, which loads the
        /// contact.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (CheckAndSaveCurrentContactIfDirty())
            {
                if (cbContacts.Items.Count == 0)
                    return;

                // Returns straight after the decrement so that the wrap-around below only runs at
                // index 0.
                if (cbContacts.SelectedIndex != 0)
                {
                    cbContacts.SelectedIndex -= 1;
                    return;
                }
                cbContacts.SelectedIndex = cbContacts.Items.Count - 1;
            }
        }

        /// <summary>
        /// Mirror of btnPrevious_Click: with 5 entries, index 4 wraps to 0, and any other index
        /// goes up by one.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (CheckAndSaveCurrentContactIfDirty())
            {
                if (cbContacts.Items.Count == 0)
                    return;

                if (cbContacts.SelectedIndex != cbContacts.Items.Count - 1)
                {
                    cbContacts.SelectedIndex += 1;
                    return;
                }
                cbContacts.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The extension is checked before the worker starts. The import menu stays disabled until
        /// bw_RunWorkerCompleted, because RunWorkerAsync throws while the worker is still busy.
        /// </summary>
        private void mnuImportContacts_Click(object sender, EventArgs e)
        {
            dlgOpen.Filter = "Supported Contact Databases (*.ABD;*.ADR;*.CSV)|*.ABD;*.ADR;*.CSV";
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                String ext = System.IO.Path.GetExtension(dlgOpen.FileName).ToLowerInvariant();
                switch (ext)
                { 
                    case ".abd":
                    case ".adr":
                    case ".csv":
                        mnuImportContacts.Enabled = false;
                        this.pnlProgress.Visible = true;
                        bw.RunWorkerAsync(dlgOpen.FileName);
                        break;
                    default:
                        Util.PromptWithIconOKOnly("Import source name must be .ABD, .ADR or .CSV.", MessageBoxIcon.Error);
                        return;
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. The importers get the worker and the event args so they
        /// can report progress and honour cancellation, and each returns the imported record count,
        /// which must be a boxed long for the unboxing cast below.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker bgWorker = sender as BackgroundWorker;
                lLastImportCount = 0;
                // The importer is chosen from dlgOpen.FileName again, while the path it opens
                // comes from e.Argument. Both come from the same dialog selection made in
                // mnuImportContacts_Click.
                String ext = System.IO.Path.GetExtension(dlgOpen.FileName).ToLowerInvariant();
                switch (ext)
                {
                    case ".abd":
                        e.Result = ImportAddr3.Import((string)e.Argument, bgWorker, e);
                        break;
                    case ".adr":
                        e.Result = ImportAddr4.Import((string)e.Argument, bgWorker, e);
                        break;
                    case ".csv":
                        e.Result = ImportCSV.Import((string)e.Argument, bgWorker, e);
                        break;
                    default:
                        break;
                }
                // An exception is passed on with the input-file message as e.Error, which
                // bw_RunWorkerCompleted reports together with the count.
                lLastImportCount = (long)e.Result;
            }
            catch (Exception ex)
            { 
                throw new Exception("Something went wrong with the input file.\r\n\r\n" + Util.CrackException(ex).Message, ex);
            }
        }

        /// <summary>
        /// Raised on the UI thread. UserState carries the task text, and ProgressPercentage must
        /// lie within pBar's range, 0 to 100 by default.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblTask.Text = (String)e.UserState;
            pBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread, re-enables the menu and hides the progress panel. The count is
        /// reported for error, cancelled and normal endings alike.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mnuImportContacts.Enabled = true;
            pnlProgress.Visible = false;

            if (e.Error != null)
            {
                Util.PromptWithIconOKOnly(e.Error.Message + "\r\n\r\n" + lLastImportCount.ToString() + " records imported.", MessageBoxIcon.Error);
            }
            else if (e.Cancelled)
            {
                Util.PromptWithIconOKOnly("Import cancelled by user.\r\n\r\n" + lLastImportCount.ToString() + " records imported.", MessageBoxIcon.Error);
            }
            else
            {
                Util.PromptWithIconOKOnly(lLastImportCount.ToString() + " records imported.", MessageBoxIcon.Information);
            }
            // The lists are refreshed when something was imported, or may have been before an
            // error. Clearing currentContact lets the reload pick a contact from the new list.
            if (lLastImportCount > 0 || e.Error != null)
            {
                currentContact = null;
                AddPickLists();
                RefreshContact();
            }
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending; the running importer has to notice it and set
        /// e.Cancel for the Cancelled branch to be taken.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            bw.CancelAsync();
        }

        /// <summary>
        /// FilterIndex 1 preselects the ADR entry. The format is still decided by the chosen file
        /// name's extension, not by the filter.
        /// </summary>
        private void mnuExportGroupContacts_Click(object sender, EventArgs e)
        {
            dlgSave.Filter = "Quickbooks Address Book (*.ADR)|*.ADR|Comma Delimited with BOM (*.CSV)|*.CSV";
            dlgSave.FilterIndex = 1;
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // An unsupported extension returns before the completion prompt, so no file is
                // written.
                String ext = System.IO.Path.GetExtension(dlgSave.FileName).ToLowerInvariant();
                switch (ext)
                {
                    case ".adr":
                        Cursor.Current = Cursors.WaitCursor;
                        ExportADR4.Export(dlgSave.FileName, SelectedGroup);
                        break;
                    case ".csv":
                        Cursor.Current = Cursors.WaitCursor;
                        ExportCSV.Export(dlgSave.FileName, SelectedGroup);
                        break;
                    default:
                        Util.PromptWithIconOKOnly("Export destination name must be .ADR or .CSV.", MessageBoxIcon.Error);
                        return;
                }
                Cursor.Current = Cursors.Default;
                Util.PromptWithIconOKOnly("Export completed.", MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Layout of the outer panel is suspended for the whole resize drag.
        /// </summary>
        private void MainForm_ResizeBegin(object sender, EventArgs e)
        {
            pnlOuter.SuspendLayout();
        }

        /// <summary>
        /// The layout is resumed with a pending layout pass, so the panel is laid out once when the
        /// drag ends.
        /// </summary>
        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            pnlOuter.ResumeLayout(true);
        }

        #endregion

        #region Custom fields setup-related

        /// <summary>
        /// Field definitions loaded by BuildCustomFieldsUI. RepopulateCustomsFields and ValuesLeave
        /// read customs[i] to decide how to cast values[i], so this must be reloaded together with
        /// the controls.
        /// </summary>
        Customs customs;

        /// <summary>
        /// Clears all eight custom-field panels, reloads the definitions and creates one prompt and
        /// editor pair per field. Field picks the panel: 0 to 4 go to page 1 left, 5 to 9 to page 1
        /// right, 10 to 14 to page 2 left, the rest to page 2 right; Field 7, for example, goes to
        /// splitPage1RightSide.
        /// </summary>
        private void BuildCustomFieldsUI()
        {
            // Disposing the old prompts and editors frees their handles and takes them out of the
            // panels.
            for (int i = MAXCUSTOMFIELDS - 1; i > -1; i--)
            {
                if (prompts[i] != null) prompts[i].Dispose();
                if (values[i] != null) values[i].Dispose();
            }
            splitPage1LeftSide.Panel1.Controls.Clear();
            splitPage1LeftSide.Panel2.Controls.Clear();
            splitPage1RightSide.Panel1.Controls.Clear();
            splitPage1RightSide.Panel2.Controls.Clear();
            splitPage2Left.Panel1.Controls.Clear();
            splitPage2Left.Panel2.Controls.Clear();
            splitPage2Right.Panel1.Controls.Clear();
            splitPage2Right.Panel2.Controls.Clear();

            customs = Customs.GetItems();

            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
            // Pickers show the culture's short date followed by its long time; under en-US that
            // gives M/d/yyyy h:mm:ss tt.
            String sFmt = ci.DateTimeFormat.ShortDatePattern + " " + ci.DateTimeFormat.LongTimePattern;

            SplitContainer splitContainer = splitPage1LeftSide;
            Control prompt = null;
            Control edit = null;
            int row = 0;

            // The row comes from the iteration order, not from Field. The counter wraps after five
            // items, so the sixth custom returned lands at row 0 (y = 10) in whichever panel its
            // Field selects.
            foreach (Custom custom in customs)
            {
                if (custom.Field < 5)
                {
                    splitContainer = splitPage1LeftSide;
                }
                else if (custom.Field < 10)
                {
                    splitContainer = splitPage1RightSide;
                }
                else if (custom.Field < 15)
                {
                    splitContainer = splitPage2Left;
                }
                else
                {
                    splitContainer = splitPage2Right;
                }

                // The type decides both the editor and whether the prompt is a plain Label or a
                // clickable LinkLabel.
                switch (custom.Type)
                {
                    // Date fields use the picker with the custom sFmt format.
                    // RepopulateCustomsFields fills it with DateTimePicker.MinimumDateTime when
                    // reading the date.
                    case FieldType.DateTime:
                        DateTimePicker dtp = new DateTimePicker();
                        dtp.MinDate = DateTime.MinValue;
                        dtp.Format = DateTimePickerFormat.Custom;
                        dtp.CustomFormat = sFmt;
                        dtp.Enabled = bCanEdit;
                        edit = dtp;
                        prompt = CreateLabel(custom.Prompt);
                        break;
                    case FieldType.TrueFalse:
                        CheckBox chk = new CheckBox();
                        chk.Enabled = bCanEdit;
                        edit = chk;
                        prompt = CreateLabel(custom.Prompt);
                        break;
                    // EMail and URL fields share an unlimited text box. Their prompt is a
                    // LinkLabel, so clicking it opens the link built from the current value.
                    case FieldType.EmailAddress:
                    case FieldType.WebsiteAddress:
                        TextBox t1 = CreateTextbox();
                        t1.Enabled = bCanEdit;
                        edit = t1;
                        prompt = CreateLink(custom.Prompt);
                        break;
                    // Every other type is plain text limited to 255 characters.
                    default:
                        TextBox t2 = CreateTextbox();
                        t2.MaxLength = 255;
                        t2.Enabled = bCanEdit;
                        edit = t2;
                        prompt = CreateLabel(custom.Prompt);
                        break;
                }

                // Only administrators get the Customize context menu. The Tag stores the Field
                // number, which mnuContextCustomize_ItemClicked reads back.
                if (User.IsAdmin)
                {
                    prompt.ContextMenuStrip = mnuContextCustomize;
                    prompt.Tag = custom.Field;
                }

                prompt.Text = custom.Prompt;
                        
                int OFFSET = 10;

                // The prompt and the editor share the same y, one in Panel1 and one in Panel2, so
                // each pair lines up as a row.
                prompt.Location = new Point(1, ROW_HEIGHT * row + OFFSET);
                edit.Location = new Point(1, ROW_HEIGHT * row + OFFSET);

                splitContainer.Panel1.Controls.Add(prompt);
                splitContainer.Panel2.Controls.Add(edit);

                // Both arrays are indexed by Field, not by iteration order, so later loops address
                // controls by field number.
                prompts[custom.Field] = prompt;
                values[custom.Field] = edit;

                // Wraps after row 4, so each panel holds five rows at y = 10, 43, 76, 109 and 142.
                row++;
                if (row > 4)
                {
                    row = 0;
                }
            }
        }

        /// <summary>
        /// Fixed 72-pixel label anchored left and right, so it stretches with Panel1. AutoEllipsis
        /// shortens long prompts instead of wrapping them.
        /// </summary>
        private Label CreateLabel(String text)
        { 
            Label l = new Label();
            l.AutoEllipsis = true;
            l.FlatStyle = FlatStyle.Flat;
            l.TextAlign = ContentAlignment.MiddleLeft;
            l.Text = text;
            l.Width = 72;
            l.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            return l;
        
        }

        /// <summary>
        /// Same layout as CreateLabel, but clicks go to LinkLabel_LinkClicked, which opens whatever
        /// link data the field's value produced.
        /// </summary>
        private LinkLabel CreateLink(String text)
        {
            LinkLabel l = new LinkLabel();
            l.AutoEllipsis = true;
            l.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            l.Text = text;
            l.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LinkLabel_LinkClicked);
            l.Width = 72;
            l.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            return l;
        }

        /// <summary>
        /// Starts 213 pixels wide and stretches with Panel2 through its anchors.
        /// </summary>
        private TextBox CreateTextbox()
        {
            TextBox t = new TextBox();
            t.Width = 213;
            t.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            return t;        
        }

        /// <summary>
        /// SourceControl is the prompt that was right-clicked, and its Tag holds the boxed Field
        /// number set in BuildCustomFieldsUI.
        /// </summary>
        private void mnuContextCustomize_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int field = (int)((sender as ContextMenuStrip).SourceControl.Tag);
            CustomFieldSettings dlg = new CustomFieldSettings(field);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Saves pending edits first, because BuildCustomFieldsUI throws away the controls
                // and RepopulateCustomsFields reloads the contact.
                CheckAndSaveCurrentContactIfDirty();
                BuildCustomFieldsUI();
                RepopulateCustomsFields();
            }
            dlg.Dispose();
        }

        #endregion

        #region MainForm List-Related

        /// <summary>
        /// Reads position 1 of the row instead of the ID column by name, so it depends on the
        /// pick-list table having display text first and ID second. Returns Guid.Empty when nothing
        /// is selected.
        /// </summary>
        private Guid SelectedGroup
        {
            get
            {
                if (cbGroups.SelectedItem != null)
                {
                    DataRowView dr = (DataRowView)cbGroups.SelectedItem;
                    // A row whose ID is Guid.Empty stands for no specific group. SetUI hides the
                    // edit and delete group items for it, and SelectedGroupName returns "" for it.
                    return (Guid)dr.Row.ItemArray[1];
                }
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Returns "" both for no selection and for the Guid.Empty row, so the window title then
        /// names no group.
        /// </summary>
        private String SelectedGroupName
        { 
            get
            {
                if (cbGroups.SelectedItem != null)
                {
                    DataRowView dr = (DataRowView)cbGroups.SelectedItem;
                    if ((Guid)dr.Row.ItemArray[1] == Guid.Empty)
                    {
                        return "";
                    }
                    return (String)dr.Row.ItemArray[0];
                }
                return "";
            }
        }

        /// <summary>
        /// Column names of the group pick list, shared by the membership grid.
        /// </summary>
        const String groupPickerDisplayColumn = "Name";
        const String groupPickerValueColumn = "ID";

        /// <summary>
        /// Called whenever the set of groups may have changed: at start-up, after an import, after
        /// a new or edited group, and after a search is saved.
        /// </summary>
        private void AddPickLists()
        {
            cbGroups.DisplayMember = groupPickerDisplayColumn;
            cbGroups.ValueMember = groupPickerValueColumn;
            cbGroups.DataSource = GroupPickList.GetList();
        }

        /// <summary>
        /// Rebinds cbContacts to the search results or to the selected group's contacts, and keeps
        /// a contact selected. The combo's current selection wins over currentContact unless a new
        /// contact is being created. If the list holds that ID, it is just selected; otherwise
        /// RepopulateCustomsFields picks and loads a contact.
        /// </summary>
        private void RepopulateList(bool bClearSearch)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Stops cbContacts_SelectedIndexChanged from saving and reloading while the data
            // source and selection are replaced here.
            bIgnoreContactSelectionChange = true;

            if (bClearSearch)
            {
                // Stops cbGroups_SelectedIndexChanged from running, since it would itself call
                // RepopulateList.
                bIgnoreSelectedGroupChanged = true; 
                cbGroups.SelectedIndex = 0;        //clear group membership selection
                bIgnoreSelectedGroupChanged = false;
            }

            cbContacts.DisplayMember = "Contact";
            cbContacts.ValueMember = groupPickerValueColumn;

            ContactPickList cpl = null;
            Guid idContact = Guid.Empty;

            // Start from the loaded contact's ID. The combo's selection overrides it below, except
            // while bNewContact is set.
            if (currentContact != null)
            {
                idContact = currentContact.ID;
            }
            if (selectedContact != Guid.Empty && !bNewContact)
            {
                idContact = selectedContact;
            }

            // The ID is passed to the pick list so that ContainsCurrentContact can report whether
            // that contact is among the results.
            if (bInSearchMode)
                cpl = ContactPickList.GetListBySearchString(mnutbSearch.Text, idContact);
            else    
                cpl = ContactPickList.GetListByGroup(SelectedGroup, idContact);

            // Binding the contact list and then setting SelectedValue both happen while the ignore
            // flag is set, so neither one triggers a save or load.
            cbContacts.DataSource = cpl.ContactListView;
            if (cpl.ContainsCurrentContact)
            {
                cbContacts.SelectedValue = idContact;
                if (currentContact == null) RepopulateCustomsFields();
            }
            else
            {
                RepopulateCustomsFields();
            }

            bIgnoreContactSelectionChange = false;
        }

        /// <summary>
        /// Loads the newly selected contact after saving the current one. A failed save leaves
        /// currentContact as it was.
        /// </summary>
        private void cbContacts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIgnoreContactSelectionChange)
                return;

            // so in list selection doesn't get reloaded if selection doesn't change
            if ((currentContact != null) && (selectedContact == currentContact.ID))
                return;

            // save changes before proceeding
            if (CheckAndSaveCurrentContactIfDirty())
            {
                // Clearing currentContact makes RepopulateCustomsFields fetch the contact now
                // selected in cbContacts.
                currentContact = null;
                RepopulateCustomsFields();
            }
        }

        /// <summary>
        /// Set only around the programmatic reset of the group combo in RepopulateList.
        /// </summary>
        bool bIgnoreSelectedGroupChanged = false;

        /// <summary>
        /// Set for the whole of RepopulateList so that rebinding cbContacts does not re-enter the
        /// load logic.
        /// </summary>
        bool bIgnoreContactSelectionChange = false;

        /// <summary>
        /// cbContacts.SelectedValue as a Guid, or Guid.Empty when nothing is selected.
        /// </summary>
        private Guid selectedContact
        {
            get
            {
                if (cbContacts.SelectedValue != null)
                {
                    return (Guid)cbContacts.SelectedValue;
                }
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Only DisplayMember is set, because cbCompany is a free-text combo: the list serves as
        /// suggestions, and the typed text is what ValuesLeave stores.
        /// </summary>
        private void RepopulateCompanyList()
        {
            Cursor.Current = Cursors.WaitCursor;
            cbCompany.DisplayMember = "Company";
            cbCompany.DataSource = CompanyPickList.GetList();
        }

        /// <summary>
        /// Reloads the company suggestions and the contact list while keeping the current group or
        /// search.
        /// </summary>
        private void RefreshContact()
        {
            RepopulateCompanyList();
            RepopulateList(false);
        }

        private void RepopulateCustomsFields()
        {
            RepopulateCustomsFields(true);
        }

        /// <summary>
        /// Loads currentContact and shows it. If the flag is set, an already loaded contact is
        /// refetched by ID, dropping unsaved in-memory state. With nothing loaded, the combo's
        /// selection is loaded; a loaded contact that differs from the selection is replaced by it.
        /// With no selection, the first entry is chosen, or everything is blanked if the list is
        /// empty.
        /// </summary>
        private void RepopulateCustomsFields(bool bRefetch)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Refetching by ID is what makes Undo and Refresh show the stored values.
            if (bRefetch && currentContact != null)
            { 
                currentContact = Contact.GetItem(currentContact.ID);
            }

            // This and the next check make the loaded contact follow cbContacts' selection.
            if (currentContact == null && selectedContact != Guid.Empty)
            {
                currentContact = Contact.GetItem(selectedContact);
            }

            if (currentContact != null && currentContact.ID != selectedContact)
            {
                currentContact = Contact.GetItem(selectedContact);
            }

            // Still no contact after the checks above: either take the first list entry or clear
            // the panes.
            if (currentContact == null)
            {
                if (cbContacts.Items.Count > 0)
                {
                    cbContacts.SelectedIndex = 0;
                    currentContact = Contact.GetItem(selectedContact);
                }
                else
                {
                    // blank and exit
                    edName.Text = "";
                    edAddress.Text = "";
                    edMemo.Text = "";
                    cbCompany.Text = "";
                    for (int i = MAXCUSTOMFIELDS - 1; i > -1; i--)
                    {
                        values[i].Text = "";
                    }
                    SetUI();

                    return;
                }
            }

            Custom custom = null;

            // SetUI runs after currentContact is set, so the editors are enabled for the loaded
            // contact.
            SetUI();
            RepopulateNamePane();
            RepopulateAddressPane();
            RepopulateGroupMemberships();

            // Blocks values_Leave while values are written below, so loading does not copy them
            // straight back into the contact.
            populating = true;

            cbCompany.Text = currentContact.Company;
            edMemo.Text = currentContact.Notes;

            // Goes by index: customs[i] gives the type, and values[i] and prompts[i] must be the
            // matching controls.
            for (int i = MAXCUSTOMFIELDS - 1; i > -1; i--)
            {
                custom = customs[i];

                switch (custom.Type)
                {
                    case FieldType.DateTime:
                        DateTimePicker dtp = (DateTimePicker)values[i];
                        // DateTimePicker.MinimumDateTime, the lowest value the picker accepts, is
                        // passed as the second argument.
                        dtp.Value = currentContact.GetCustomFieldAsDateTime(i, DateTimePicker.MinimumDateTime);
                        dtp.Leave -= new EventHandler(values_Leave);
                        dtp.Leave += new EventHandler(values_Leave);
                        break;
                    case FieldType.TrueFalse:
                        CheckBox chk = (CheckBox)values[i];
                        chk.Checked = currentContact.GetCustomFieldAsBool(i);
                        chk.Leave -= new EventHandler(values_Leave);
                        chk.Leave += new EventHandler(values_Leave);
                        break;
                    case FieldType.EmailAddress:
                        // Links is cleared before the new link is added, so the label keeps one
                        // link that covers its whole text.
                        LinkLabel lbl = (LinkLabel)prompts[i];
                        LinkLabel.Link link1 = new LinkLabel.Link();
                        link1.LinkData = currentContact.GetCustomFieldAsMailToUrl(i);
                        lbl.Links.Clear();
                        lbl.Links.Add(link1);
                        TextBox t1 = (TextBox)values[i];
                        t1.Text = currentContact.GetCustomField(i);
                        t1.Leave -= new EventHandler(values_Leave);
                        t1.Leave += new EventHandler(values_Leave);
                        break;
                    case FieldType.WebsiteAddress:
                        LinkLabel l = (LinkLabel)prompts[i];
                        LinkLabel.Link link2 = new LinkLabel.Link();
                        link2.LinkData = currentContact.GetCustomFieldAsHttpUrl(i);
                        l.Links.Clear();
                        l.Links.Add(link2);
                        TextBox t2 = (TextBox)values[i];
                        t2.Text = currentContact.GetCustomField(i);
                        t2.Leave -= new EventHandler(values_Leave);
                        t2.Leave += new EventHandler(values_Leave);
                        break;
                    default:
                        TextBox t = (TextBox)values[i];
                        t.Text = currentContact.GetCustomField(i);
                        t.Leave -= new EventHandler(values_Leave);
                        t.Leave += new EventHandler(values_Leave);
                        break;
                }        
            }
            // BeginEdit takes the undo snapshot only after every value is loaded. ApplyEdit in
            // CheckAndSaveCurrentContactIfDirty or CancelEdit in mnuUndo_Click closes it.
            currentContact.BeginEdit();
            populating = false;
        }

        /// <summary>
        /// The name and address boxes only show formatted strings; edits go through the NameDetails
        /// and AddressDetails dialogs.
        /// </summary>
        private void RepopulateAddressPane()
        {
            edAddress.Text = currentContact.FullAddress;
        }

        private void RepopulateNamePane()
        {
            edName.Text = currentContact.FullName;
        }

        /// <summary>
        /// Rebinds the grid to the static groups, and then sets each row's checkbox by testing
        /// whether currentContact.GroupMembership contains that row's ID.
        /// </summary>
        private void RepopulateGroupMemberships()
        {
            // A grid on a tab page that has not been shown yet binds only when it first shows,
            // which would drop the settings below; its handle makes it bind now.
            IntPtr gridHandle = dgvGroupMembership.Handle;
            dgvGroupMembership.DataSource = GroupPickList.GetListStaticOnly(Guid.Empty);

            dgvGroupMembership.Columns[groupPickerValueColumn].Visible = false;
            dgvGroupMembership.Columns[groupPickerDisplayColumn].HeaderText = "Group Name";
            dgvGroupMembership.Columns[groupPickerDisplayColumn].SortMode = DataGridViewColumnSortMode.NotSortable;

            foreach (DataGridViewRow row in dgvGroupMembership.Rows)
            {
                // The ID cell is read by column name, so hiding the column does not affect the
                // lookup.
                if (currentContact.GroupMembership.Contains((Guid)row.Cells[groupPickerValueColumn].Value))
                {
                    row.Cells["bMember"].Value = true;
                }
                else
                { 
                    row.Cells["bMember"].Value = false;
                }
            }


        }

        #endregion

        #region MainForm custom fields events

        /// <summary>
        /// Shared Leave handler for every custom editor, the memo and the company combo. It does
        /// nothing without edit rights or while populating.
        /// </summary>
        private void values_Leave(object sender, EventArgs e)
        {
            if (!bCanEdit)
                return;

            if (populating)
                return;
            
            ValuesLeave();
        }

        /// <summary>
        /// Copies the memo, the company and all MAXCUSTOMFIELDS values back into currentContact,
        /// not only the control that lost focus.
        /// </summary>
        private void ValuesLeave()
        {
            if (!bCanEdit)
                return;

            // These two are written on every call, whichever control triggered it.
            currentContact.Notes = edMemo.Text;
            currentContact.Company = cbCompany.Text;

            Custom custom = null;

            for (int i = MAXCUSTOMFIELDS - 1; i > -1; i--)
            {
                custom = customs[i];

                switch (custom.Type)
                {
                    case FieldType.DateTime:
                        // Dates are stored with DateTime.ToString() in the current culture.
                        currentContact.SetCustomField(i, ((DateTimePicker)values[i]).Value.ToString());
                        break;
                    case FieldType.TrueFalse:
                        // Booleans are stored as bool.ToString(), which gives "True" or "False".
                        currentContact.SetCustomField(i, ((CheckBox)values[i]).Checked.ToString());
                        break;
                    case FieldType.EmailAddress:

                        // The style is reset first, so an address that has been corrected loses
                        // the error highlight.
                        TextBox t1 = (TextBox)values[i];
                        t1.ForeColor = SystemColors.WindowText;
                        Font fontBold = new Font(t1.Font, FontStyle.Bold);
                        Font fontRegular = new Font(t1.Font, FontStyle.Regular);
                        t1.BackColor = SystemColors.Window;
                        t1.Font = fontRegular;
                        tt.SetToolTip(t1, "");

                        string sEmail = t1.Text;
                        currentContact.SetCustomField(i, sEmail);

                        // An empty address passes. A non-empty one that fails the regex is still
                        // stored; it is only highlighted in red on yellow with a tooltip.
                        if (!String.IsNullOrEmpty(sEmail) && !AyaBizUtils.EmailValidationRegex.IsMatch(sEmail))
                        {
                            t1.ForeColor = Color.Red;
                            t1.BackColor = Color.Yellow;
                            t1.Font = fontBold;
                            tt.SetToolTip(t1, "Email address failed validation");
                        }

                        LinkLabel ll1 = (LinkLabel)prompts[i];
                        LinkLabel.Link link1 = new LinkLabel.Link();
                        // The link is rebuilt from the new text, so clicking the prompt uses the
                        // edited address without a reload.
                        link1.LinkData = AyaBizUtils.ShellEmailLink(sEmail);
                        ll1.Links.Clear();
                        ll1.Links.Add(link1);
                        break;
                    case FieldType.WebsiteAddress:
                        string sHttpUrl = ((TextBox)values[i]).Text;
                        currentContact.SetCustomField(i, sHttpUrl);

                        LinkLabel ll2 = (LinkLabel)prompts[i];
                        LinkLabel.Link link2 = new LinkLabel.Link();
                        link2.LinkData = AyaBizUtils.ShellHttpUrlLink(sHttpUrl);
                        ll2.Links.Clear();
                        ll2.Links.Add(link2);
                        break;
                    default:
                        currentContact.SetCustomField(i, ((TextBox)values[i]).Text);
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the link through the shell, so the system's default mail or web handler handles
        /// it. Empty link data does nothing.
        /// </summary>
        private void LinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null && e.Link.LinkData.ToString() != "")
            {
                System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
            }
        }

        #endregion

        #region MainForm "detail pane" events

        private void btnName_Click(object sender, EventArgs e)
        {
            EditName();
        }

        /// <summary>
        /// The name box acts as a button. A lone Ctrl or Ctrl+C passes through so the text can
        /// still be copied; any other key is swallowed and opens the NameDetails dialog instead of
        /// typing.
        /// </summary>
        private void edName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
                return;

            if (e.KeyCode == Keys.C && e.Control)
                return;

            e.SuppressKeyPress = true;
            EditName();
        }

        /// <summary>
        /// Passes currentContact to the dialog, then redraws only the name pane from its FullName.
        /// The contact is saved later through CheckAndSaveCurrentContactIfDirty.
        /// </summary>
        private void EditName()
        {
            NameDetails dlg = new NameDetails();
            dlg.TheContact = currentContact;
            dlg.ShowDialog();
            dlg.Dispose();
            RepopulateNamePane();
        }

        private void btnAddress_Click(object sender, EventArgs e)
        {
            EditAddress();
        }

        private void edAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
                return;

            if (e.KeyCode == Keys.C && e.Control)
                return;

            e.SuppressKeyPress = true;
            EditAddress();
        }

        private void EditAddress()
        {
            AddressDetails dlg = new AddressDetails();
            dlg.TheContact = currentContact;
            dlg.ShowDialog();
            dlg.Dispose();
            RepopulateAddressPane();
        }

        /// <summary>
        /// Saves first, then reloads the company and contact lists, then refetches the contact from
        /// the database.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (CheckAndSaveCurrentContactIfDirty())
            {
                RefreshContact();
                RepopulateCustomsFields(true);
            }
        }

        private void mnuRecordHistory_Click(object sender, EventArgs e)
        {
            if (currentContact != null)
            {
                Util.PromptWithIconOKOnly(RecordHistoryFetcher.GetHistory(ADObjectType.Contact, currentContact.ID), MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Gate run before any action that leaves the current contact. Returns true when there is
        /// nothing to save or the save worked, and false for broken rules or a failed save, so the
        /// caller stops.
        /// </summary>
        private bool CheckAndSaveCurrentContactIfDirty()
        {
            if (currentContact == null)
                return true;

            // Moving focus raises Leave on the focused editor, so values_Leave copies any text
            // still being typed into the contact before IsDirty is checked.
            btnAddress.Focus();
            
            if (!currentContact.IsDirty)
                return true;

            // Broken rules block the save; GetBrokenRulesString lists them for the user.
            if (!currentContact.IsSavable)
            {
                MessageBox.Show("This contact has the following issues and will not be saved in this condition.\r\n\r\n" + currentContact.GetBrokenRulesString());
                return false;
            }

            // Read before ApplyEdit and Save, so it reflects the pending changes.
            bool bRefresh = currentContact.HasChangesAffectingContactList;

            // we're going to save the current record, so there is no reason to keep editing when saved
            currentContact.ApplyEdit();

            try
            {
                // The object returned by Save replaces currentContact; a failure is reported and
                // the save counts as failed.
                currentContact = (Contact)currentContact.Save();
            }
            catch (Exception ex)
            {
                Util.ReportSQLError(ex);
                return false;
            }

            // Only changes that affect the list reload the company and contact lists.
            if (bRefresh)
            {
                RefreshContact();
            }

            return true;
        }

        /// <summary>
        /// Idle-time refresh of the title and of the menus that depend on the contact and the
        /// group.
        /// </summary>
        private void SetUI(object sender, EventArgs e)
        {
            if (currentContact != null)
            {
                mnuUndo.Visible = currentContact.IsDirty;

                String sTitle = "";

                // When dirty, "* " replaces the application name. In search mode, for example, the
                // title becomes "* - Search Results" instead of the application name followed by "
                // - Search Results".
                if (currentContact.IsDirty)
                {
                    sTitle = "* ";
                }
                else
                {
                    sTitle = Constants.Application_Name;
                }

                if (bInSearchMode)
                {
                    sTitle += " - Search Results";
                }
                else
                {
                    sTitle += AyaBizUtils.SS(" - ", SelectedGroupName, " Contacts");
                }

                // Assigning only on change avoids resetting the caption on every idle tick.
                if (this.Text != sTitle)
                {
                    this.Text = sTitle;
                }

                mnuNewContactDuplicate.Visible = true;
            }
            else
            {
                mnuNewContactDuplicate.Visible = false;
            }

            // Edit Group and Delete Group Contacts show only when a real group, not the Guid.Empty
            // entry, is selected, and only to a user with the rights they need.
            if (SelectedGroup != Guid.Empty)
            {
                mnuEditGroup.Visible = bCanEdit;
                mnuDeleteGroupContacts.Visible = bCanDelete;
            }
            else
            {
                mnuEditGroup.Visible = false;
                mnuDeleteGroupContacts.Visible = false;
            }
        }

        /// <summary>
        /// Enter with text saves the current contact, switches to search mode, shows the Save
        /// Search and Clear items and reloads the list from the search text.
        /// </summary>
        private void mnutbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            { 
                // pressing return on an empty search box
                // returns the user to the selected group
                if (String.IsNullOrEmpty(mnutbSearch.Text))
                {    
                    CancelSearch();
                }
                else if (CheckAndSaveCurrentContactIfDirty())
                {
                    currentContact = null;
                    // The menu caption quotes the search text, for example Save Search "smith".
                    mnuNewSearchGroup.Text = "Save Search \"" + mnutbSearch.Text + "\"";
                    mnuNewSearchGroup.Visible = true;
                    mnuClearSearchResults.Visible = true;
                    // Set before RepopulateList, which reads it to choose the search query.
                    bInSearchMode = true;
                    RepopulateList(false);
                }
            }
        }

        /// <summary>
        /// True while the search box shows the hint instead of user input.
        /// </summary>
        bool bSearchHintDisplaying = true;

        /// <summary>
        /// Entering the box passes false, which takes the branch that removes the hint.
        /// </summary>
        private void mnutbSearch_Enter(object sender, EventArgs e)
        {
            HandleInOutSearch(false); 
        }

        private void mnutbSearch_Leave(object sender, EventArgs e)
        {
            HandleInOutSearch(true); 
        }

        /// <summary>
        /// Called with true, on Leave, it greys the text and puts the hint back if the box is
        /// empty. Called with false, on Enter, it removes the hint and switches to black,
        /// lower-case input.
        /// </summary>
        private void HandleInOutSearch(bool bLeaving)
        {
            if (bLeaving)
            { 
                mnutbSearch.ForeColor = SystemColors.GrayText;

                if (mnutbSearch.Text == "")
                { 
                    mnutbSearch.CharacterCasing = CharacterCasing.Normal;
                    mnutbSearch.Text = Constants.Search_Hint_Text;
                    bSearchHintDisplaying = true;
                }
            }
            else
            {
                // The box is cleared only if it holds the hint, so text the user typed earlier
                // stays.
                if (bSearchHintDisplaying)
                {
                    bSearchHintDisplaying = false;
                    mnutbSearch.Text = "";
                }

                mnutbSearch.ForeColor = SystemColors.WindowText;
                // Lower-case input means the search text and any saved search group use lower-case
                // text.
                mnutbSearch.CharacterCasing = CharacterCasing.Lower;
            }
        }

        private void mnuClearSearchResults_Click(object sender, EventArgs e)
        {
            CancelSearch();
        }

        /// <summary>
        /// Does nothing outside search mode. Otherwise it saves first, clears the search state and
        /// text, puts the hint back, reloads the lists for the selected group and loads a contact.
        /// </summary>
        private void CancelSearch()
        {
            if (!bInSearchMode)
                return;

            if (CheckAndSaveCurrentContactIfDirty())
            {
                currentContact = null;
                bInSearchMode = false;
                mnuNewSearchGroup.Visible = false;
                mnuClearSearchResults.Visible = false;
                // The empty text lets HandleInOutSearch(true) put the hint back.
                mnutbSearch.Text = "";
                HandleInOutSearch(true);
                RefreshContact();
                RepopulateCustomsFields();
            }
        }

        /// <summary>
        /// Saves the current search as a group. Static = false marks it as defined by SearchText,
        /// and the name is the search text in quotes, so smith becomes "smith".
        /// </summary>
        private void mnuNewSearchGroup_Click(object sender, EventArgs e)
        {
            Groups list = Groups.GetItems();
            GARRATO.Addressinator.Group grp = list.Add();
            grp.SearchText = mnutbSearch.Text;
            grp.Name = "\"" + mnutbSearch.Text + "\"";
            grp.Static = false;
            list.Save();
            AddPickLists(); // show group
        }

        /// <summary>
        /// Column 0 is the bMember checkbox added in MainForm_Load. Row -1 is the header row, so
        /// header clicks are ignored.
        /// </summary>
        private void dgvGroupMembership_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                Guid idRow = (Guid)dgvGroupMembership.Rows[e.RowIndex].Cells["ID"].Value;
                bool bMember = (bool)dgvGroupMembership.Rows[e.RowIndex].Cells["bMember"].Value;

                // CellClick fires before the checkbox cell commits its new value, so Value still
                // holds the old state: a row shown as unchecked gives false, which is flipped to
                // true and leads to AddToGroup.
                bMember = !bMember;
                
                if (bMember)
                {
                    currentContact.AddToGroup(idRow);
                }
                else
                {
                    currentContact.RemoveFromGroup(idRow);
                }
            }
        }

        #endregion

        #region MainForm menu events

        /// <summary>
        /// Saves the current contact and creates a group named New Group. The lists are refreshed
        /// only if the EditGroup dialog returns OK.
        /// </summary>
        private void mnuNewGroup_Click(object sender, EventArgs e)
        {
            if (CheckAndSaveCurrentContactIfDirty())
            {
                // The group is saved before the dialog opens, because EditGroup is given its ID.
                Groups list = Groups.GetItems();
                GARRATO.Addressinator.Group grp = list.Add();
                grp.Name = "New Group";
                list.Save();

                // allow user to rename group
                EditGroup dlg = new EditGroup(grp.ID);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    AddPickLists();
                    RefreshContact();
                }
            }
        }

        /// <summary>
        /// Adds every contact in the current list to a group chosen in AddToGroupSelector.
        /// Guid.Empty from the selector means no group was chosen.
        /// </summary>
        private void mnuAddAllCurrentContactsToGroup_Click(object sender, EventArgs e)
        {
            if (CheckAndSaveCurrentContactIfDirty())
            {
                if (cbContacts.Items.Count < 1)
                    return;

                AddToGroupSelector dlg = new AddToGroupSelector(SelectedGroup);
                dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    if (dlg.SelectedGroupID != Guid.Empty)
                    {
                        // Passes the DataView's whole underlying table, so all rows of the current
                        // list are added.
                        DataView dv = (DataView)cbContacts.DataSource;
                        GroupContactManager.AddContactsToGroup(dlg.SelectedGroupID, dv.Table);
                        if (dlg.NewGroupAdded)
                        {
                            AddPickLists();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens EditGroup for the selected group and reloads the groups and contacts after OK.
        /// </summary>
        private void mnuEditGroup_Click(object sender, EventArgs e)
        {
            if (CheckAndSaveCurrentContactIfDirty())
            {
                EditGroup dlg = new EditGroup(SelectedGroup);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    AddPickLists();
                    RefreshContact();
                }
            }
        }

        /// <summary>
        /// Deletes every contact in the listed table after a confirmation whose default button is
        /// No. The count in the message is the table's row count.
        /// </summary>
        private void mnuDeleteGroupContacts_Click(object sender, EventArgs e)
        {
            if (SelectedGroup == Guid.Empty) { return; }
        
            // The current contact list's table is both what is counted and what is deleted.
            DataView dv = (DataView)cbContacts.DataSource;
            if (MessageBox.Show("Are you sure you want to delete " + dv.Table.Rows.Count.ToString() + " contacts?", "Delete All Contacts In " + SelectedGroupName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                GARRATO.Addressinator.Group.DeleteAllContactsInTable(dv.Table);
                
                currentContact = null;
                RefreshContact();
            }
        }

        /// <summary>
        /// The address list comes from the active search when in search mode, otherwise from the
        /// selected group.
        /// </summary>
        private void mnuEmail_Click(object sender, EventArgs e)
        {
            Email f = new Email();
            if (bInSearchMode)
            {
                f.EmailAddresses = GARRATO.Addressinator.EmailList.GetListBySearchString(mnutbSearch.Text).EmailAddressList;
            }
            else
            {
                f.EmailAddresses = GARRATO.Addressinator.EmailList.GetListByGroup(SelectedGroup).EmailAddressList;
            }
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Saves, leaves search, creates an unsaved contact and reloads the list with the group
        /// reset to the first entry, then loads the new contact into the controls.
        /// </summary>
        private void mnuNewContact_Click(object sender, EventArgs e)
        {
            if (CheckAndSaveCurrentContactIfDirty())
            {
                // Held true across RepopulateList, so the new contact's ID is used instead of the
                // combo's selection.
                bNewContact = true;
                CancelSearch();
                currentContact = GARRATO.Addressinator.Contact.NewItem();
                RepopulateList(true);
                RepopulateCustomsFields();
                bNewContact = false;
            }
        }

        /// <summary>
        /// Like mnuNewContact_Click, but the new contact is a clone of the saved current one.
        /// </summary>
        private void mnuNewContactDuplicate_Click(object sender, EventArgs e)
        {
            if (currentContact == null) { return; }
            if (CheckAndSaveCurrentContactIfDirty())
            {
                // As for a new contact, the clone's ID wins over the combo's selection.
                bNewContact = true;
                CancelSearch();
                // The clone replaces currentContact; the original is no longer held by the form.
                currentContact = currentContact.NewClone();
                RepopulateList(true);
                RepopulateCustomsFields();
                bNewContact = false;
            }
        }

        /// <summary>
        /// Deletes the loaded contact after a confirmation whose default button is No, then reloads
        /// the lists.
        /// </summary>
        private void mnuDeleteContact_Click(object sender, EventArgs e)
        {
            if (currentContact == null) { return; }

            if (MessageBox.Show("Are you sure you want to delete this contact?", "Delete Contact", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            // Deletes by ID; pending edits to this contact are not saved first.
            Contact.DeleteItem(currentContact.ID);
            currentContact = null;
            RefreshContact();
        }


        
        private void mnuCopyNameAndAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The name and address panes are joined with a line break. The true argument keeps the
            // data on the clipboard after the application exits.
            Clipboard.SetDataObject(this.edName.Text + "\r\n" + this.edAddress.Text, true);
        }

        /// <summary>
        /// Opens the contact's map URL in the default browser; an empty URL does nothing.
        /// </summary>
        private void mnuMapOnline_Click(object sender, EventArgs e)
        { 
            if(currentContact != null)
            {
                String url = currentContact.OnlineMapFriendlyUrlGoogleMaps;
                if (!String.IsNullOrEmpty(url))
                    System.Diagnostics.Process.Start(url);
            }
        }

        /// <summary>
        /// The designer gets the selected group's report data as a sample source, after pending
        /// edits are saved.
        /// </summary>
        private void mnuReportDesigner_Click(object sender, EventArgs e)
        {
            if (CheckAndSaveCurrentContactIfDirty())
            {
                Cursor.Current = Cursors.WaitCursor;
                ReportEditor reportEditor = new ReportEditor(GARRATO.Addressinator.ReportContactData.GetItems(SelectedGroup));
                reportEditor.ShowDialog();                
            }
        }

        private void mnuContactPrint_Click(object sender, EventArgs e)
        {
            if (currentContact == null) { return; }
            if (CheckAndSaveCurrentContactIfDirty())
            {
                DoReport(false);
            }
        }

        private void mnuGroupPrint_Click(object sender, EventArgs e)
        {
            if (CheckAndSaveCurrentContactIfDirty())
            {
                DoReport(true);
            }
        }

        /// <summary>
        /// Asks for a report, loads its stored layout and binds it to a one-table DataSet holding
        /// either the selected group's contacts or only the current contact. Cancelling the
        /// selector or choosing no report returns without a preview.
        /// </summary>
        private void DoReport(bool bGroup)
        {
            ReportSelector rsel = new ReportSelector();

            Cursor.Current = Cursors.WaitCursor;
            if (rsel.ShowDialog() != DialogResult.OK)
            {
                rsel.Dispose();
                return;
            }

            // Guid.Empty means the selector returned OK without a report chosen.
            if (rsel.ReportID == Guid.Empty)
            {
                rsel.Dispose();
                return;
            }

            Report r = Report.GetItem(rsel.ReportID);
            rsel.Dispose();

            XtraReport xtraReport = new XtraReport();
            // The layout comes from the stored report content, not from a compiled report class.
            xtraReport.LoadLayout(r.GetReportContent());

            // The DataSet name comes from Constants.Report_DataSet_Name, and DataMember is set to
            // the table added below.
            DataSet ds = new DataSet(Constants.Report_DataSet_Name);

            if (bGroup)
            {
                ds.Tables.Add(ReportContactData.GetItems(SelectedGroup));
            }
            else
            {
                ds.Tables.Add(ReportContactData.GetItem(currentContact.ID));
            }
                
            xtraReport.DataSource = ds;
            xtraReport.DataMember = ds.Tables[0].TableName;          

            // Trial licences mark the report as a trial and hide the preview's Save command. The
            // full licence clears the trial mark.
            if (AyaBizUtils.Trial)
            {
                Util.AlertWatermark(xtraReport, true);
                xtraReport.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.Save, DevExpress.XtraPrinting.CommandVisibility.None);
            }
            else
            { 
                Util.AlertWatermark(xtraReport, false); 
            }

            xtraReport.ShowPreviewDialog();
        }

        /// <summary>
        /// Checks the display-format menu item that matches the current user's stored
        /// ContactListFormat, after unchecking all four.
        /// </summary>
        private void ConfigOutlookMenu()
        {
            mnuFormatCompanyFirstMiddleLast.Checked = false;
            mnuFormatCompanyLastFirstMiddle.Checked = false;
            mnuFormatFirstMiddleLast.Checked = false;
            mnuFormatLastFirstMiddle.Checked = false;

            ContactPickListFormat fmt = AyaBizUtils.CurrentUser.ContactListFormat;
            switch (fmt)
            { 
                case ContactPickListFormat.CompanyFirstMiddleLast:
                    mnuFormatCompanyFirstMiddleLast.Checked = true;
                    break;
                case ContactPickListFormat.CompanyLastFirstMiddle:
                    mnuFormatCompanyLastFirstMiddle.Checked = true;
                    break;
                case ContactPickListFormat.FirstMiddleLast:
                    mnuFormatFirstMiddleLast.Checked = true;
                    break;
                case ContactPickListFormat.LastFirstMiddle:
                    mnuFormatLastFirstMiddle.Checked = true;
                    break;
            }
        }

        private void mnuPickListDisplayFormat_DropDownOpening(object sender, EventArgs e)
        { 
            ConfigOutlookMenu();
        }

        /// <summary>
        /// Saves the new list format on the user, then saves the contact and reloads the lists so
        /// that entries show in the new format.
        /// </summary>
        private void mnuPickListDisplayFormat_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The designer sets each item's Tag to a digit string. Convert.ToInt32 turns it into
            // the ContactPickListFormat value, so each Tag must equal the numeric value of the
            // enum member the item stands for.
            AyaBizUtils.CurrentUser.ContactListFormat = (ContactPickListFormat)Convert.ToInt32(e.ClickedItem.Tag);
            // The saved user returned by Save replaces AyaBizUtils.CurrentUser.
            AyaBizUtils.CurrentUser = (User)AyaBizUtils.CurrentUser.Save();
            if (CheckAndSaveCurrentContactIfDirty())
            {
                currentContact = null;
                RefreshContact();
            }
        }

        /// <summary>
        /// Checks for administrator rights again even though SetUI already disables this item for
        /// non-administrators.
        /// </summary>
        private void mnuEmailSettings_Click(object sender, EventArgs e)
        {
            if (!User.IsAdmin)
            { 
                Util.PromptWithIconOKOnly("To configure email settings, you must be an administrator.", MessageBoxIcon.Error); 
                return; 
            }
            EmailSettings dlg = new EmailSettings();
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void mnuUsers_Click(object sender, EventArgs e)
        {
            UserSelector dlg = new UserSelector();
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the help file's index page with this form as parent.
            Help.ShowHelp(this, "index.htm");
        }
        #endregion




    }
}
