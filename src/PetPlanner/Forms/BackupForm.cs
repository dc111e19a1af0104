using System;
using System.Windows.Forms;
using PetPlanner.Properties;

namespace PetPlanner.Forms
{
    /// <summary>
    /// Backs the database up into a folder and restores it from a backup file.
    /// </summary>
    public partial class BackupForm : Form
    {
        public BackupForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True once a backup has been restored, so the caller reloads the data.
        /// </summary>
        public bool BackupRestored { get; private set; }

        private void browseFolderBtn_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                backupFolderTxtBox.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void browseFileBtn_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                restoreFileTxtBox.Text = openFileDialog.FileName;
            }
        }

        private void backupBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BackupOperator.CreateDbBackup(backupFolderTxtBox.Text);
                MessageBox.Show(Resources.BackupCompletedMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The operator's own messages (a missing folder) are shown as they are.
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void restoreBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(Resources.RestoreConfirmationMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    BackupOperator.RestoreDbBackup(restoreFileTxtBox.Text);
                    BackupRestored = true;
                    MessageBox.Show(Resources.RestoreCompletedMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // The operator records the failure itself; a missing file shows its message.
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
