namespace PetPlanner
{
    partial class CompanyDataForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyDataForm));
            this.logoGrpBox = new System.Windows.Forms.GroupBox();
            this.photoPictureBox = new System.Windows.Forms.PictureBox();
            this.settingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PetPlannerDataSet = new PetPlannerDataSet();
            this.clearPhotoBtn = new System.Windows.Forms.Button();
            this.setPhotoBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.setFontColorBtn = new System.Windows.Forms.Button();
            this.setFontBtn = new System.Windows.Forms.Button();
            this.reportDataTxtBox = new System.Windows.Forms.RichTextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.textGrpBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.printTextRad = new System.Windows.Forms.RadioButton();
            this.printLogoRad = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.showCompanyDataOnReportsChkBox = new System.Windows.Forms.CheckBox();
            this.logoGrpBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PetPlannerDataSet)).BeginInit();
            this.textGrpBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // logoGrpBox
            // 
            this.logoGrpBox.Controls.Add(this.photoPictureBox);
            this.logoGrpBox.Controls.Add(this.clearPhotoBtn);
            this.logoGrpBox.Controls.Add(this.setPhotoBtn);
            this.logoGrpBox.Location = new System.Drawing.Point(12, 92);
            this.logoGrpBox.Name = "logoGrpBox";
            this.logoGrpBox.Size = new System.Drawing.Size(760, 221);
            this.logoGrpBox.TabIndex = 4;
            this.logoGrpBox.TabStop = false;
            this.logoGrpBox.Text = "Λογότυπο";
            // 
            // photoPictureBox
            // 
            this.photoPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.photoPictureBox.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.settingsBindingSource, "Logo", true));
            this.photoPictureBox.Location = new System.Drawing.Point(6, 19);
            this.photoPictureBox.Name = "photoPictureBox";
            this.photoPictureBox.Size = new System.Drawing.Size(748, 167);
            this.photoPictureBox.TabIndex = 24;
            this.photoPictureBox.TabStop = false;
            // 
            // settingsBindingSource
            // 
            this.settingsBindingSource.DataMember = "Settings";
            this.settingsBindingSource.DataSource = this.PetPlannerDataSet;
            // 
            // PetPlannerDataSet
            // 
            this.PetPlannerDataSet.DataSetName = "PetPlannerDataSet";
            this.PetPlannerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // clearPhotoBtn
            // 
            this.clearPhotoBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clearPhotoBtn.Location = new System.Drawing.Point(87, 192);
            this.clearPhotoBtn.Name = "clearPhotoBtn";
            this.clearPhotoBtn.Size = new System.Drawing.Size(75, 23);
            this.clearPhotoBtn.TabIndex = 1;
            this.clearPhotoBtn.Text = "Καθάρισμα";
            this.clearPhotoBtn.UseCompatibleTextRendering = true;
            this.clearPhotoBtn.UseVisualStyleBackColor = true;
            this.clearPhotoBtn.Click += new System.EventHandler(this.clearPhotoBtn_Click);
            // 
            // setPhotoBtn
            // 
            this.setPhotoBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.setPhotoBtn.Location = new System.Drawing.Point(6, 192);
            this.setPhotoBtn.Name = "setPhotoBtn";
            this.setPhotoBtn.Size = new System.Drawing.Size(75, 23);
            this.setPhotoBtn.TabIndex = 0;
            this.setPhotoBtn.Text = "Επιλογή";
            this.setPhotoBtn.UseCompatibleTextRendering = true;
            this.setPhotoBtn.UseVisualStyleBackColor = true;
            this.setPhotoBtn.Click += new System.EventHandler(this.setPhotoBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 337);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(304, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Στοιχεία του συνεργείου που θα φαίνονται στις εκτυπώσεις";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // setFontColorBtn
            // 
            this.setFontColorBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.setFontColorBtn.AutoSize = true;
            this.setFontColorBtn.Image = ((System.Drawing.Image)(resources.GetObject("setFontColorBtn.Image")));
            this.setFontColorBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.setFontColorBtn.Location = new System.Drawing.Point(112, 140);
            this.setFontColorBtn.Name = "setFontColorBtn";
            this.setFontColorBtn.Size = new System.Drawing.Size(100, 24);
            this.setFontColorBtn.TabIndex = 2;
            this.setFontColorBtn.Text = "Χρώμα";
            this.setFontColorBtn.UseCompatibleTextRendering = true;
            this.setFontColorBtn.UseVisualStyleBackColor = true;
            this.setFontColorBtn.Click += new System.EventHandler(this.setFontColorBtn_Click);
            // 
            // setFontBtn
            // 
            this.setFontBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.setFontBtn.AutoSize = true;
            this.setFontBtn.Location = new System.Drawing.Point(6, 140);
            this.setFontBtn.Name = "setFontBtn";
            this.setFontBtn.Size = new System.Drawing.Size(100, 24);
            this.setFontBtn.TabIndex = 1;
            this.setFontBtn.Text = "Γραμματοσειρά";
            this.setFontBtn.UseCompatibleTextRendering = true;
            this.setFontBtn.UseVisualStyleBackColor = true;
            this.setFontBtn.Click += new System.EventHandler(this.setFontBtn_Click);
            // 
            // reportDataTxtBox
            // 
            this.reportDataTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportDataTxtBox.Location = new System.Drawing.Point(6, 19);
            this.reportDataTxtBox.MaxLength = 1000;
            this.reportDataTxtBox.Name = "reportDataTxtBox";
            this.reportDataTxtBox.Size = new System.Drawing.Size(748, 115);
            this.reportDataTxtBox.TabIndex = 0;
            this.reportDataTxtBox.Text = "";
            this.reportDataTxtBox.WordWrap = false;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(616, 547);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 6;
            this.okBtn.Text = "Ok";
            this.okBtn.UseCompatibleTextRendering = true;
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(697, 547);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 7;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseCompatibleTextRendering = true;
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // fontDialog
            // 
            this.fontDialog.ShowApply = true;
            this.fontDialog.Apply += new System.EventHandler(this.fontDialog_Apply);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "JPG αρχεία|*.jpg|PNG αρχεία|*.png|BMP αρχεία|*.bmp|GIF αρχεία|*.gif";
            this.openFileDialog.Title = "Επιλογή Αρχείου";
            // 
            // textGrpBox
            // 
            this.textGrpBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textGrpBox.Controls.Add(this.reportDataTxtBox);
            this.textGrpBox.Controls.Add(this.setFontBtn);
            this.textGrpBox.Controls.Add(this.setFontColorBtn);
            this.textGrpBox.Location = new System.Drawing.Point(12, 366);
            this.textGrpBox.Name = "textGrpBox";
            this.textGrpBox.Size = new System.Drawing.Size(760, 170);
            this.textGrpBox.TabIndex = 5;
            this.textGrpBox.TabStop = false;
            this.textGrpBox.Text = "Κείμενο";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(9, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(737, 25);
            this.label3.TabIndex = 14;
            this.label3.Text = "Καταγράψτε το λογότυπο και τα στοιχεία του συνεργείου τα οποία θέλετε να εμφανίζονται στις εκτυπώσεις.";
            // 
            // printTextRad
            // 
            this.printTextRad.AutoSize = true;
            this.printTextRad.Location = new System.Drawing.Point(203, 65);
            this.printTextRad.Name = "printTextRad";
            this.printTextRad.Size = new System.Drawing.Size(64, 17);
            this.printTextRad.TabIndex = 3;
            this.printTextRad.Text = "Κείμενο";
            this.printTextRad.UseVisualStyleBackColor = true;
            this.printTextRad.CheckedChanged += new System.EventHandler(this.printLogoOrTextRad_CheckedChanged);
            // 
            // printLogoRad
            // 
            this.printLogoRad.AutoSize = true;
            this.printLogoRad.Checked = true;
            this.printLogoRad.Location = new System.Drawing.Point(123, 65);
            this.printLogoRad.Name = "printLogoRad";
            this.printLogoRad.Size = new System.Drawing.Size(74, 17);
            this.printLogoRad.TabIndex = 2;
            this.printLogoRad.TabStop = true;
            this.printLogoRad.Text = "Λογότυπο";
            this.printLogoRad.UseVisualStyleBackColor = true;
            this.printLogoRad.CheckedChanged += new System.EventHandler(this.printLogoOrTextRad_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Να εκτυπώνεται το:";
            // 
            // showCompanyDataOnReportsChkBox
            // 
            this.showCompanyDataOnReportsChkBox.AutoSize = true;
            this.showCompanyDataOnReportsChkBox.Location = new System.Drawing.Point(12, 37);
            this.showCompanyDataOnReportsChkBox.Name = "showCompanyDataOnReportsChkBox";
            this.showCompanyDataOnReportsChkBox.Size = new System.Drawing.Size(347, 18);
            this.showCompanyDataOnReportsChkBox.TabIndex = 1;
            this.showCompanyDataOnReportsChkBox.Text = "Να γίνεται εκτύπωση των παρακάτω στοιχείων στις εκτυπώσεις.";
            this.showCompanyDataOnReportsChkBox.UseCompatibleTextRendering = true;
            this.showCompanyDataOnReportsChkBox.UseVisualStyleBackColor = true;
            this.showCompanyDataOnReportsChkBox.CheckedChanged += new System.EventHandler(this.showHotelDataOnReportsChkBox_CheckedChanged);
            // 
            // CompanyDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(784, 582);
            this.Controls.Add(this.showCompanyDataOnReportsChkBox);
            this.Controls.Add(this.printTextRad);
            this.Controls.Add(this.printLogoRad);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textGrpBox);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.logoGrpBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompanyDataForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Λογότυπο Αναφορών";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HotelDataForm_FormClosing);
            this.Load += new System.EventHandler(this.HotelDataForm_Load);
            this.logoGrpBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PetPlannerDataSet)).EndInit();
            this.textGrpBox.ResumeLayout(false);
            this.textGrpBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox logoGrpBox;
        private System.Windows.Forms.PictureBox photoPictureBox;
        private System.Windows.Forms.Button clearPhotoBtn;
        private System.Windows.Forms.Button setPhotoBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button setFontColorBtn;
        private System.Windows.Forms.Button setFontBtn;
        private System.Windows.Forms.RichTextBox reportDataTxtBox;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.BindingSource settingsBindingSource;
        private PetPlannerDataSet PetPlannerDataSet;
        private System.Windows.Forms.GroupBox textGrpBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton printTextRad;
        private System.Windows.Forms.RadioButton printLogoRad;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox showCompanyDataOnReportsChkBox;
    }
}
