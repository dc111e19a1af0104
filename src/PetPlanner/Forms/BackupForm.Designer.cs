namespace PetPlanner.Forms
{
    partial class BackupForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.backupGrpBox = new System.Windows.Forms.GroupBox();
            this.backupFolderLabel = new System.Windows.Forms.Label();
            this.backupFolderTxtBox = new System.Windows.Forms.TextBox();
            this.browseFolderBtn = new System.Windows.Forms.Button();
            this.backupBtn = new System.Windows.Forms.Button();
            this.restoreGrpBox = new System.Windows.Forms.GroupBox();
            this.restoreFileLabel = new System.Windows.Forms.Label();
            this.restoreFileTxtBox = new System.Windows.Forms.TextBox();
            this.browseFileBtn = new System.Windows.Forms.Button();
            this.restoreBtn = new System.Windows.Forms.Button();
            this.closeBtn = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.backupGrpBox.SuspendLayout();
            this.restoreGrpBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // backupGrpBox
            // 
            this.backupGrpBox.Controls.Add(this.backupBtn);
            this.backupGrpBox.Controls.Add(this.browseFolderBtn);
            this.backupGrpBox.Controls.Add(this.backupFolderTxtBox);
            this.backupGrpBox.Controls.Add(this.backupFolderLabel);
            this.backupGrpBox.Location = new System.Drawing.Point(12, 12);
            this.backupGrpBox.Name = "backupGrpBox";
            this.backupGrpBox.Size = new System.Drawing.Size(500, 90);
            this.backupGrpBox.Text = "Δημιουργία αντιγράφου ασφαλείας";
            // 
            // backupFolderLabel
            // 
            this.backupFolderLabel.AutoSize = true;
            this.backupFolderLabel.Location = new System.Drawing.Point(12, 28);
            this.backupFolderLabel.Name = "backupFolderLabel";
            this.backupFolderLabel.Text = "Φάκελος:";
            // 
            // backupFolderTxtBox
            // 
            this.backupFolderTxtBox.Location = new System.Drawing.Point(90, 24);
            this.backupFolderTxtBox.Name = "backupFolderTxtBox";
            this.backupFolderTxtBox.Size = new System.Drawing.Size(350, 22);
            // 
            // browseFolderBtn
            // 
            this.browseFolderBtn.Location = new System.Drawing.Point(446, 22);
            this.browseFolderBtn.Name = "browseFolderBtn";
            this.browseFolderBtn.Size = new System.Drawing.Size(110, 28);
            this.browseFolderBtn.Size = new System.Drawing.Size(40, 26);
            this.browseFolderBtn.Text = "...";
            this.browseFolderBtn.UseVisualStyleBackColor = true;
            this.browseFolderBtn.Click += new System.EventHandler(this.browseFolderBtn_Click);
            // 
            // backupBtn
            // 
            this.backupBtn.Location = new System.Drawing.Point(376, 54);
            this.backupBtn.Name = "backupBtn";
            this.backupBtn.Size = new System.Drawing.Size(110, 28);
            this.backupBtn.Text = "Δημιουργία";
            this.backupBtn.UseVisualStyleBackColor = true;
            this.backupBtn.Click += new System.EventHandler(this.backupBtn_Click);
            // 
            // restoreGrpBox
            // 
            this.restoreGrpBox.Controls.Add(this.restoreBtn);
            this.restoreGrpBox.Controls.Add(this.browseFileBtn);
            this.restoreGrpBox.Controls.Add(this.restoreFileTxtBox);
            this.restoreGrpBox.Controls.Add(this.restoreFileLabel);
            this.restoreGrpBox.Location = new System.Drawing.Point(12, 110);
            this.restoreGrpBox.Name = "restoreGrpBox";
            this.restoreGrpBox.Size = new System.Drawing.Size(500, 90);
            this.restoreGrpBox.Text = "Επαναφορά αντιγράφου ασφαλείας";
            // 
            // restoreFileLabel
            // 
            this.restoreFileLabel.AutoSize = true;
            this.restoreFileLabel.Location = new System.Drawing.Point(12, 28);
            this.restoreFileLabel.Name = "restoreFileLabel";
            this.restoreFileLabel.Text = "Αρχείο:";
            // 
            // restoreFileTxtBox
            // 
            this.restoreFileTxtBox.Location = new System.Drawing.Point(90, 24);
            this.restoreFileTxtBox.Name = "restoreFileTxtBox";
            this.restoreFileTxtBox.Size = new System.Drawing.Size(350, 22);
            // 
            // browseFileBtn
            // 
            this.browseFileBtn.Location = new System.Drawing.Point(446, 22);
            this.browseFileBtn.Name = "browseFileBtn";
            this.browseFileBtn.Size = new System.Drawing.Size(110, 28);
            this.browseFileBtn.Size = new System.Drawing.Size(40, 26);
            this.browseFileBtn.Text = "...";
            this.browseFileBtn.UseVisualStyleBackColor = true;
            this.browseFileBtn.Click += new System.EventHandler(this.browseFileBtn_Click);
            // 
            // restoreBtn
            // 
            this.restoreBtn.Location = new System.Drawing.Point(376, 54);
            this.restoreBtn.Name = "restoreBtn";
            this.restoreBtn.Size = new System.Drawing.Size(110, 28);
            this.restoreBtn.Text = "Επαναφορά";
            this.restoreBtn.UseVisualStyleBackColor = true;
            this.restoreBtn.Click += new System.EventHandler(this.restoreBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeBtn.Location = new System.Drawing.Point(402, 210);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(110, 28);
            this.closeBtn.Text = "Κλείσιμο";
            this.closeBtn.UseVisualStyleBackColor = true;
            // 
            // folderBrowserDialog
            // 
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "PetPlanner.mdb|*.mdb";
            // 
            // BackupForm
            // 
            this.CancelButton = this.closeBtn;
            this.ClientSize = new System.Drawing.Size(524, 250);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Αντίγραφα ασφαλείας";
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.restoreGrpBox);
            this.Controls.Add(this.backupGrpBox);
            this.backupGrpBox.ResumeLayout(false);
            this.backupGrpBox.PerformLayout();
            this.restoreGrpBox.ResumeLayout(false);
            this.restoreGrpBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox backupGrpBox;
        private System.Windows.Forms.Label backupFolderLabel;
        private System.Windows.Forms.TextBox backupFolderTxtBox;
        private System.Windows.Forms.Button browseFolderBtn;
        private System.Windows.Forms.Button backupBtn;
        private System.Windows.Forms.GroupBox restoreGrpBox;
        private System.Windows.Forms.Label restoreFileLabel;
        private System.Windows.Forms.TextBox restoreFileTxtBox;
        private System.Windows.Forms.Button browseFileBtn;
        private System.Windows.Forms.Button restoreBtn;
        private System.Windows.Forms.Button closeBtn;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
