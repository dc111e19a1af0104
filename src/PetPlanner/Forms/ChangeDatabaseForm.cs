using System;
using System.IO;
using System.Windows.Forms;
using PetPlanner.Properties;

namespace PetPlanner.Forms
{
    /// <summary>
    /// Points the program at the folder that holds the database file. A folder without the file
    /// is refused.
    /// </summary>
    public partial class ChangeDatabaseForm : Form
    {
        public ChangeDatabaseForm(bool mandatory)
        {
            InitializeComponent();

            folderTxtBox.Text = Data.DatabaseFilePath;
            // Without a database the program cannot run, so cancelling means leaving it.
            if (mandatory)
            {
                cancelBtn.Text = "Έξοδος";
            }
        }

        /// <summary>
        /// True when another database folder was chosen.
        /// </summary>
        public bool DatabaseFileNameChanged { get; private set; }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = folderTxtBox.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                folderTxtBox.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Data.DatabaseFilePath is joined to the file name as it is, so it keeps a
                // trailing separator.
                string folder = folderTxtBox.Text.Trim();
                if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    folder += Path.DirectorySeparatorChar;
                }

                if (!File.Exists(folder + Resources.DatabaseFileName))
                {
                    MessageBox.Show(string.Format(Resources.DatabaseNotFoundMessage, folder), Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (folder != Data.DatabaseFilePath)
                {
                    Data.DatabaseFilePath = folder;
                    DatabaseFileNameChanged = true;
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
    }
}
