namespace PetPlanner.Forms
{
    partial class SettingsForm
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
            this.showRoomNameChkBox = new System.Windows.Forms.CheckBox();
            this.vatLabel = new System.Windows.Forms.Label();
            this.vatNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.minuteIntervalLabel = new System.Windows.Forms.Label();
            this.minuteIntervalCmbBox = new System.Windows.Forms.ComboBox();
            this.resetGridsChkBox = new System.Windows.Forms.CheckBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // showRoomNameChkBox
            // 
            this.showRoomNameChkBox.AutoSize = true;
            this.showRoomNameChkBox.Location = new System.Drawing.Point(16, 16);
            this.showRoomNameChkBox.Name = "showRoomNameChkBox";
            this.showRoomNameChkBox.Text = "Εμφάνιση ονόματος δωματίου στο πλάνο κρατήσεων";
            // 
            // vatLabel
            // 
            this.vatLabel.AutoSize = true;
            this.vatLabel.Location = new System.Drawing.Point(16, 52);
            this.vatLabel.Name = "vatLabel";
            this.vatLabel.Text = "Προεπιλεγμένος ΦΠΑ (%):";
            // 
            // vatNumUpDown
            // 
            this.vatNumUpDown.DecimalPlaces = 2;
            this.vatNumUpDown.Location = new System.Drawing.Point(300, 48);
            this.vatNumUpDown.Name = "vatNumUpDown";
            this.vatNumUpDown.Size = new System.Drawing.Size(90, 22);
            // 
            // minuteIntervalLabel
            // 
            this.minuteIntervalLabel.AutoSize = true;
            this.minuteIntervalLabel.Location = new System.Drawing.Point(16, 86);
            this.minuteIntervalLabel.Name = "minuteIntervalLabel";
            this.minuteIntervalLabel.Text = "Διάστημα προγράμματος εργασιών (λεπτά):";
            // 
            // minuteIntervalCmbBox
            // 
            this.minuteIntervalCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.minuteIntervalCmbBox.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "30",
            "60"});
            this.minuteIntervalCmbBox.Location = new System.Drawing.Point(300, 82);
            this.minuteIntervalCmbBox.Name = "minuteIntervalCmbBox";
            this.minuteIntervalCmbBox.Size = new System.Drawing.Size(90, 24);
            // 
            // resetGridsChkBox
            // 
            this.resetGridsChkBox.AutoSize = true;
            this.resetGridsChkBox.Location = new System.Drawing.Point(16, 120);
            this.resetGridsChkBox.Name = "resetGridsChkBox";
            this.resetGridsChkBox.Text = "Επαναφορά της αρχικής εμφάνισης των λιστών";
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(190, 160);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(110, 28);
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(308, 160);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(110, 28);
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(430, 202);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ρυθμίσεις";
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.resetGridsChkBox);
            this.Controls.Add(this.minuteIntervalCmbBox);
            this.Controls.Add(this.minuteIntervalLabel);
            this.Controls.Add(this.vatNumUpDown);
            this.Controls.Add(this.vatLabel);
            this.Controls.Add(this.showRoomNameChkBox);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox showRoomNameChkBox;
        private System.Windows.Forms.Label vatLabel;
        private System.Windows.Forms.NumericUpDown vatNumUpDown;
        private System.Windows.Forms.Label minuteIntervalLabel;
        private System.Windows.Forms.ComboBox minuteIntervalCmbBox;
        private System.Windows.Forms.CheckBox resetGridsChkBox;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
