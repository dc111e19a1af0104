namespace PetPlanner
{
    partial class ReportsForm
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
            this.datesGrpBox = new System.Windows.Forms.GroupBox();
            this.fromLabel = new System.Windows.Forms.Label();
            this.fromDtPick = new System.Windows.Forms.DateTimePicker();
            this.toLabel = new System.Windows.Forms.Label();
            this.toDtPick = new System.Windows.Forms.DateTimePicker();
            this.yearlyGroupChkBox = new System.Windows.Forms.CheckBox();
            this.monthlyGroupChkBox = new System.Windows.Forms.CheckBox();
            this.hideDetailsChkBox = new System.Windows.Forms.CheckBox();
            this.actionGrpBox = new System.Windows.Forms.GroupBox();
            this.previewRad = new System.Windows.Forms.RadioButton();
            this.printRad = new System.Windows.Forms.RadioButton();
            this.pageSetupRad = new System.Windows.Forms.RadioButton();
            this.pdfRad = new System.Windows.Forms.RadioButton();
            this.htmlRad = new System.Windows.Forms.RadioButton();
            this.rtfRad = new System.Windows.Forms.RadioButton();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.datesGrpBox.SuspendLayout();
            this.actionGrpBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // datesGrpBox
            // 
            this.datesGrpBox.Controls.Add(this.hideDetailsChkBox);
            this.datesGrpBox.Controls.Add(this.monthlyGroupChkBox);
            this.datesGrpBox.Controls.Add(this.yearlyGroupChkBox);
            this.datesGrpBox.Controls.Add(this.toDtPick);
            this.datesGrpBox.Controls.Add(this.toLabel);
            this.datesGrpBox.Controls.Add(this.fromDtPick);
            this.datesGrpBox.Controls.Add(this.fromLabel);
            this.datesGrpBox.Location = new System.Drawing.Point(12, 12);
            this.datesGrpBox.Name = "datesGrpBox";
            this.datesGrpBox.Size = new System.Drawing.Size(440, 130);
            this.datesGrpBox.Text = "Περίοδος";
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.Location = new System.Drawing.Point(12, 30);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Text = "Από:";
            // 
            // fromDtPick
            // 
            this.fromDtPick.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDtPick.Location = new System.Drawing.Point(60, 26);
            this.fromDtPick.Name = "fromDtPick";
            this.fromDtPick.Size = new System.Drawing.Size(130, 22);
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(220, 30);
            this.toLabel.Name = "toLabel";
            this.toLabel.Text = "Έως:";
            // 
            // toDtPick
            // 
            this.toDtPick.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDtPick.Location = new System.Drawing.Point(270, 26);
            this.toDtPick.Name = "toDtPick";
            this.toDtPick.Size = new System.Drawing.Size(130, 22);
            // 
            // yearlyGroupChkBox
            // 
            this.yearlyGroupChkBox.AutoSize = true;
            this.yearlyGroupChkBox.Location = new System.Drawing.Point(12, 60);
            this.yearlyGroupChkBox.Name = "yearlyGroupChkBox";
            this.yearlyGroupChkBox.Text = "Ομαδοποίηση ανά έτος";
            // 
            // monthlyGroupChkBox
            // 
            this.monthlyGroupChkBox.AutoSize = true;
            this.monthlyGroupChkBox.Location = new System.Drawing.Point(220, 60);
            this.monthlyGroupChkBox.Name = "monthlyGroupChkBox";
            this.monthlyGroupChkBox.Text = "Ομαδοποίηση ανά μήνα";
            // 
            // hideDetailsChkBox
            // 
            this.hideDetailsChkBox.AutoSize = true;
            this.hideDetailsChkBox.Location = new System.Drawing.Point(12, 92);
            this.hideDetailsChkBox.Name = "hideDetailsChkBox";
            this.hideDetailsChkBox.Text = "Απόκρυψη λεπτομερειών";
            // 
            // actionGrpBox
            // 
            this.actionGrpBox.Controls.Add(this.rtfRad);
            this.actionGrpBox.Controls.Add(this.htmlRad);
            this.actionGrpBox.Controls.Add(this.pdfRad);
            this.actionGrpBox.Controls.Add(this.pageSetupRad);
            this.actionGrpBox.Controls.Add(this.printRad);
            this.actionGrpBox.Controls.Add(this.previewRad);
            this.actionGrpBox.Location = new System.Drawing.Point(12, 150);
            this.actionGrpBox.Name = "actionGrpBox";
            this.actionGrpBox.Size = new System.Drawing.Size(440, 110);
            this.actionGrpBox.Text = "Ενέργεια";
            // 
            // previewRad
            // 
            this.previewRad.AutoSize = true;
            this.previewRad.Checked = true;
            this.previewRad.Location = new System.Drawing.Point(12, 24);
            this.previewRad.Name = "previewRad";
            this.previewRad.Text = "Προεπισκόπηση";
            // 
            // printRad
            // 
            this.printRad.AutoSize = true;
            this.printRad.Location = new System.Drawing.Point(160, 24);
            this.printRad.Name = "printRad";
            this.printRad.Text = "Εκτύπωση";
            // 
            // pageSetupRad
            // 
            this.pageSetupRad.AutoSize = true;
            this.pageSetupRad.Location = new System.Drawing.Point(300, 24);
            this.pageSetupRad.Name = "pageSetupRad";
            this.pageSetupRad.Text = "Ρύθμιση σελίδας";
            // 
            // pdfRad
            // 
            this.pdfRad.AutoSize = true;
            this.pdfRad.Location = new System.Drawing.Point(12, 60);
            this.pdfRad.Name = "pdfRad";
            this.pdfRad.Text = "Εξαγωγή σε PDF";
            // 
            // htmlRad
            // 
            this.htmlRad.AutoSize = true;
            this.htmlRad.Location = new System.Drawing.Point(160, 60);
            this.htmlRad.Name = "htmlRad";
            this.htmlRad.Text = "Εξαγωγή σε HTML";
            // 
            // rtfRad
            // 
            this.rtfRad.AutoSize = true;
            this.rtfRad.Location = new System.Drawing.Point(300, 60);
            this.rtfRad.Name = "rtfRad";
            this.rtfRad.Text = "Εξαγωγή σε RTF";
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(224, 272);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(110, 28);
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(342, 272);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(110, 28);
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // ReportsForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(464, 312);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Αναφορά";
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.actionGrpBox);
            this.Controls.Add(this.datesGrpBox);
            this.datesGrpBox.ResumeLayout(false);
            this.datesGrpBox.PerformLayout();
            this.actionGrpBox.ResumeLayout(false);
            this.actionGrpBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox datesGrpBox;
        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.DateTimePicker fromDtPick;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.DateTimePicker toDtPick;
        private System.Windows.Forms.CheckBox yearlyGroupChkBox;
        private System.Windows.Forms.CheckBox monthlyGroupChkBox;
        private System.Windows.Forms.CheckBox hideDetailsChkBox;
        private System.Windows.Forms.GroupBox actionGrpBox;
        private System.Windows.Forms.RadioButton previewRad;
        private System.Windows.Forms.RadioButton printRad;
        private System.Windows.Forms.RadioButton pageSetupRad;
        private System.Windows.Forms.RadioButton pdfRad;
        private System.Windows.Forms.RadioButton htmlRad;
        private System.Windows.Forms.RadioButton rtfRad;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
