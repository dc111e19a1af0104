namespace PetPlanner
{
    partial class ReservationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.Label contactLabel;
            System.Windows.Forms.Label animalLabel;
            System.Windows.Forms.Label roomLabel;
            System.Windows.Forms.Label startDateLabel;
            System.Windows.Forms.Label endDateLabel;
            System.Windows.Forms.Label descriptionLabel;
            System.Windows.Forms.Label amountLabel;
            System.Windows.Forms.Label vatLabel;
            System.Windows.Forms.Label totalAmountLabel;
            System.Windows.Forms.Label payedLabel;
            System.Windows.Forms.Label paymentDateLabel;
            System.Windows.Forms.Label paymentTypeLabel;
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.contactsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.animalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.roomsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contactIDCmbBox = new System.Windows.Forms.ComboBox();
            this.animalIDCmbBox = new System.Windows.Forms.ComboBox();
            this.roomIDCmbBox = new System.Windows.Forms.ComboBox();
            this.startDateDtPick = new System.Windows.Forms.DateTimePicker();
            this.endDateDtPick = new System.Windows.Forms.DateTimePicker();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.amountNumBox = new System.Windows.Forms.NumericUpDown();
            this.vatNumBox = new System.Windows.Forms.NumericUpDown();
            this.totalAmountTxtBox = new System.Windows.Forms.TextBox();
            this.payedChkBox = new System.Windows.Forms.CheckBox();
            this.paymentDateDtPick = new System.Windows.Forms.DateTimePicker();
            this.paymentTypeCmbBox = new System.Windows.Forms.ComboBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            contactLabel = new System.Windows.Forms.Label();
            animalLabel = new System.Windows.Forms.Label();
            roomLabel = new System.Windows.Forms.Label();
            startDateLabel = new System.Windows.Forms.Label();
            endDateLabel = new System.Windows.Forms.Label();
            descriptionLabel = new System.Windows.Forms.Label();
            amountLabel = new System.Windows.Forms.Label();
            vatLabel = new System.Windows.Forms.Label();
            totalAmountLabel = new System.Windows.Forms.Label();
            payedLabel = new System.Windows.Forms.Label();
            paymentDateLabel = new System.Windows.Forms.Label();
            paymentTypeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomsBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amountNumBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatNumBox)).BeginInit();
            this.SuspendLayout();
            // 
            // contactLabel
            // 
            contactLabel.Location = new System.Drawing.Point(12, 16);
            contactLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            contactLabel.Name = "contactLabel";
            contactLabel.Size = new System.Drawing.Size(150, 24);
            contactLabel.TabIndex = 100;
            contactLabel.Text = "Πελάτης:";
            contactLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // animalLabel
            // 
            animalLabel.Location = new System.Drawing.Point(12, 48);
            animalLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            animalLabel.Name = "animalLabel";
            animalLabel.Size = new System.Drawing.Size(150, 24);
            animalLabel.TabIndex = 101;
            animalLabel.Text = "Κατοικίδιο:";
            animalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // roomLabel
            // 
            roomLabel.Location = new System.Drawing.Point(12, 80);
            roomLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            roomLabel.Name = "roomLabel";
            roomLabel.Size = new System.Drawing.Size(150, 24);
            roomLabel.TabIndex = 102;
            roomLabel.Text = "Δωμάτιο:";
            roomLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // startDateLabel
            // 
            startDateLabel.Location = new System.Drawing.Point(12, 112);
            startDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            startDateLabel.Name = "startDateLabel";
            startDateLabel.Size = new System.Drawing.Size(150, 24);
            startDateLabel.TabIndex = 103;
            startDateLabel.Text = "Ημ/νία Άφιξης:";
            startDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // endDateLabel
            // 
            endDateLabel.Location = new System.Drawing.Point(12, 144);
            endDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            endDateLabel.Name = "endDateLabel";
            endDateLabel.Size = new System.Drawing.Size(150, 24);
            endDateLabel.TabIndex = 104;
            endDateLabel.Text = "Ημ/νία Αναχώρησης:";
            endDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // descriptionLabel
            // 
            descriptionLabel.Location = new System.Drawing.Point(12, 176);
            descriptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new System.Drawing.Size(150, 24);
            descriptionLabel.TabIndex = 105;
            descriptionLabel.Text = "Περιγραφή:";
            descriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // amountLabel
            // 
            amountLabel.Location = new System.Drawing.Point(8, 26);
            amountLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            amountLabel.Name = "amountLabel";
            amountLabel.Size = new System.Drawing.Size(142, 24);
            amountLabel.TabIndex = 110;
            amountLabel.Text = "Ποσό:";
            amountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vatLabel
            // 
            vatLabel.Location = new System.Drawing.Point(8, 58);
            vatLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            vatLabel.Name = "vatLabel";
            vatLabel.Size = new System.Drawing.Size(142, 24);
            vatLabel.TabIndex = 111;
            vatLabel.Text = "Φ.Π.Α. (%):";
            vatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // totalAmountLabel
            // 
            totalAmountLabel.Location = new System.Drawing.Point(8, 90);
            totalAmountLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            totalAmountLabel.Name = "totalAmountLabel";
            totalAmountLabel.Size = new System.Drawing.Size(142, 24);
            totalAmountLabel.TabIndex = 112;
            totalAmountLabel.Text = "Τελικό Ποσό:";
            totalAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // payedLabel
            // 
            payedLabel.Location = new System.Drawing.Point(300, 26);
            payedLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            payedLabel.Name = "payedLabel";
            payedLabel.Size = new System.Drawing.Size(140, 24);
            payedLabel.TabIndex = 113;
            payedLabel.Text = "Πληρώθηκε:";
            payedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // paymentDateLabel
            // 
            paymentDateLabel.Location = new System.Drawing.Point(300, 58);
            paymentDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            paymentDateLabel.Name = "paymentDateLabel";
            paymentDateLabel.Size = new System.Drawing.Size(140, 24);
            paymentDateLabel.TabIndex = 114;
            paymentDateLabel.Text = "Ημ/νία Πληρωμής:";
            paymentDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // paymentTypeLabel
            // 
            paymentTypeLabel.Location = new System.Drawing.Point(300, 90);
            paymentTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            paymentTypeLabel.Name = "paymentTypeLabel";
            paymentTypeLabel.Size = new System.Drawing.Size(140, 24);
            paymentTypeLabel.TabIndex = 115;
            paymentTypeLabel.Text = "Τρόπος Πληρωμής:";
            paymentTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // contactsBindingSource
            // 
            this.contactsBindingSource.DataMember = "Contacts";
            // 
            // animalsBindingSource
            // 
            this.animalsBindingSource.DataMember = "Animals";
            // 
            // roomsBindingSource
            // 
            this.roomsBindingSource.DataMember = "Rooms";
            // 
            // contactIDCmbBox
            // 
            this.contactIDCmbBox.DataSource = this.contactsBindingSource;
            this.contactIDCmbBox.DisplayMember = "FullName";
            this.contactIDCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.contactIDCmbBox.Location = new System.Drawing.Point(170, 16);
            this.contactIDCmbBox.Margin = new System.Windows.Forms.Padding(4);
            this.contactIDCmbBox.Name = "contactIDCmbBox";
            this.contactIDCmbBox.Size = new System.Drawing.Size(430, 24);
            this.contactIDCmbBox.TabIndex = 0;
            this.contactIDCmbBox.ValueMember = "ContactID";
            this.contactIDCmbBox.SelectedIndexChanged += new System.EventHandler(this.contactIDCmbBox_SelectedIndexChanged);
            // 
            // animalIDCmbBox
            // 
            this.animalIDCmbBox.DataSource = this.animalsBindingSource;
            this.animalIDCmbBox.DisplayMember = "AnimalName";
            this.animalIDCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.animalIDCmbBox.Location = new System.Drawing.Point(170, 48);
            this.animalIDCmbBox.Margin = new System.Windows.Forms.Padding(4);
            this.animalIDCmbBox.Name = "animalIDCmbBox";
            this.animalIDCmbBox.Size = new System.Drawing.Size(430, 24);
            this.animalIDCmbBox.TabIndex = 1;
            this.animalIDCmbBox.ValueMember = "AnimalID";
            // 
            // roomIDCmbBox
            // 
            this.roomIDCmbBox.DataSource = this.roomsBindingSource;
            this.roomIDCmbBox.DisplayMember = "RoomName";
            this.roomIDCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.roomIDCmbBox.FormattingEnabled = true;
            this.roomIDCmbBox.Location = new System.Drawing.Point(170, 80);
            this.roomIDCmbBox.Margin = new System.Windows.Forms.Padding(4);
            this.roomIDCmbBox.Name = "roomIDCmbBox";
            this.roomIDCmbBox.Size = new System.Drawing.Size(430, 24);
            this.roomIDCmbBox.TabIndex = 2;
            this.roomIDCmbBox.ValueMember = "RoomID";
            this.roomIDCmbBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.roomIDCmbBox_Format);
            // 
            // startDateDtPick
            // 
            this.startDateDtPick.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.startDateDtPick.Location = new System.Drawing.Point(170, 112);
            this.startDateDtPick.Margin = new System.Windows.Forms.Padding(4);
            this.startDateDtPick.Name = "startDateDtPick";
            this.startDateDtPick.Size = new System.Drawing.Size(160, 22);
            this.startDateDtPick.TabIndex = 3;
            // 
            // endDateDtPick
            // 
            this.endDateDtPick.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.endDateDtPick.Location = new System.Drawing.Point(170, 144);
            this.endDateDtPick.Margin = new System.Windows.Forms.Padding(4);
            this.endDateDtPick.Name = "endDateDtPick";
            this.endDateDtPick.Size = new System.Drawing.Size(160, 22);
            this.endDateDtPick.TabIndex = 4;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(170, 176);
            this.descriptionTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.descriptionTextBox.MaxLength = 255;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(430, 22);
            this.descriptionTextBox.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(amountLabel);
            this.groupBox1.Controls.Add(this.amountNumBox);
            this.groupBox1.Controls.Add(vatLabel);
            this.groupBox1.Controls.Add(this.vatNumBox);
            this.groupBox1.Controls.Add(totalAmountLabel);
            this.groupBox1.Controls.Add(this.totalAmountTxtBox);
            this.groupBox1.Controls.Add(payedLabel);
            this.groupBox1.Controls.Add(this.payedChkBox);
            this.groupBox1.Controls.Add(paymentDateLabel);
            this.groupBox1.Controls.Add(this.paymentDateDtPick);
            this.groupBox1.Controls.Add(paymentTypeLabel);
            this.groupBox1.Controls.Add(this.paymentTypeCmbBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 214);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(632, 128);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Οικονομικά";
            // 
            // amountNumBox
            // 
            this.amountNumBox.DecimalPlaces = 2;
            this.amountNumBox.Location = new System.Drawing.Point(158, 26);
            this.amountNumBox.Margin = new System.Windows.Forms.Padding(4);
            this.amountNumBox.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.amountNumBox.Name = "amountNumBox";
            this.amountNumBox.Size = new System.Drawing.Size(130, 22);
            this.amountNumBox.TabIndex = 0;
            this.amountNumBox.ValueChanged += new System.EventHandler(this.amountNumBox_ValueChanged);
            this.amountNumBox.TextChanged += new System.EventHandler(this.amountNumBox_TextChanged);
            // 
            // vatNumBox
            // 
            this.vatNumBox.DecimalPlaces = 2;
            this.vatNumBox.Location = new System.Drawing.Point(158, 58);
            this.vatNumBox.Margin = new System.Windows.Forms.Padding(4);
            this.vatNumBox.Name = "vatNumBox";
            this.vatNumBox.Size = new System.Drawing.Size(130, 22);
            this.vatNumBox.TabIndex = 1;
            this.vatNumBox.ValueChanged += new System.EventHandler(this.amountNumBox_ValueChanged);
            this.vatNumBox.TextChanged += new System.EventHandler(this.amountNumBox_TextChanged);
            // 
            // totalAmountTxtBox
            // 
            this.totalAmountTxtBox.Location = new System.Drawing.Point(158, 90);
            this.totalAmountTxtBox.Margin = new System.Windows.Forms.Padding(4);
            this.totalAmountTxtBox.Name = "totalAmountTxtBox";
            this.totalAmountTxtBox.ReadOnly = true;
            this.totalAmountTxtBox.Size = new System.Drawing.Size(130, 22);
            this.totalAmountTxtBox.TabIndex = 2;
            this.totalAmountTxtBox.TabStop = false;
            this.totalAmountTxtBox.Text = "0,00";
            // 
            // payedChkBox
            // 
            this.payedChkBox.AutoSize = true;
            this.payedChkBox.Location = new System.Drawing.Point(450, 30);
            this.payedChkBox.Margin = new System.Windows.Forms.Padding(4);
            this.payedChkBox.Name = "payedChkBox";
            this.payedChkBox.Size = new System.Drawing.Size(18, 17);
            this.payedChkBox.TabIndex = 3;
            this.payedChkBox.UseVisualStyleBackColor = true;
            // 
            // paymentDateDtPick
            // 
            this.paymentDateDtPick.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.paymentDateDtPick.Location = new System.Drawing.Point(450, 58);
            this.paymentDateDtPick.Margin = new System.Windows.Forms.Padding(4);
            this.paymentDateDtPick.Name = "paymentDateDtPick";
            this.paymentDateDtPick.Size = new System.Drawing.Size(170, 22);
            this.paymentDateDtPick.TabIndex = 4;
            // 
            // paymentTypeCmbBox
            // 
            this.paymentTypeCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paymentTypeCmbBox.Items.AddRange(new object[] {
            "",
            "Μετρητά",
            "Κάρτα",
            "Κατάθεση σε τράπεζα"});
            this.paymentTypeCmbBox.Location = new System.Drawing.Point(450, 90);
            this.paymentTypeCmbBox.Margin = new System.Windows.Forms.Padding(4);
            this.paymentTypeCmbBox.Name = "paymentTypeCmbBox";
            this.paymentTypeCmbBox.Size = new System.Drawing.Size(170, 24);
            this.paymentTypeCmbBox.TabIndex = 5;
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(436, 356);
            this.okBtn.Margin = new System.Windows.Forms.Padding(4);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(100, 28);
            this.okBtn.TabIndex = 7;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(544, 356);
            this.cancelBtn.Margin = new System.Windows.Forms.Padding(4);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(100, 28);
            this.cancelBtn.TabIndex = 8;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // ReservationForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(658, 398);
            this.Controls.Add(contactLabel);
            this.Controls.Add(this.contactIDCmbBox);
            this.Controls.Add(animalLabel);
            this.Controls.Add(this.animalIDCmbBox);
            this.Controls.Add(roomLabel);
            this.Controls.Add(this.roomIDCmbBox);
            this.Controls.Add(startDateLabel);
            this.Controls.Add(this.startDateDtPick);
            this.Controls.Add(endDateLabel);
            this.Controls.Add(this.endDateDtPick);
            this.Controls.Add(descriptionLabel);
            this.Controls.Add(this.descriptionTextBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReservationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Κράτηση";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReservationForm_FormClosing);
            this.Load += new System.EventHandler(this.ReservationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomsBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amountNumBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatNumBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.BindingSource contactsBindingSource;
        private System.Windows.Forms.BindingSource animalsBindingSource;
        private System.Windows.Forms.BindingSource roomsBindingSource;
        private System.Windows.Forms.ComboBox contactIDCmbBox;
        private System.Windows.Forms.ComboBox animalIDCmbBox;
        private System.Windows.Forms.ComboBox roomIDCmbBox;
        private System.Windows.Forms.DateTimePicker startDateDtPick;
        private System.Windows.Forms.DateTimePicker endDateDtPick;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown amountNumBox;
        private System.Windows.Forms.NumericUpDown vatNumBox;
        private System.Windows.Forms.TextBox totalAmountTxtBox;
        private System.Windows.Forms.CheckBox payedChkBox;
        private System.Windows.Forms.DateTimePicker paymentDateDtPick;
        private System.Windows.Forms.ComboBox paymentTypeCmbBox;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
