/*
 * Lets the user edit the company logo and rich-text details printed on reports, plus two user
 * settings for whether to print them and which one. The picture box and text box are bound through
 * settingsBindingSource to the Settings table of the shared data set. On OK, the settings are
 * stored, both bindings are pushed, the edit is ended and all data is saved. Closing by any route
 * then calls CancelEdit, so only edits already ended by OK survive.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Drawing;

namespace PetPlanner
{
    public partial class CompanyDataForm : Form
    {
        public CompanyDataForm()
        {
            InitializeComponent();

            // Rebinds from the designer's own data set to the shared one, so SaveAllData persists
            // the rows this form edits.
            settingsBindingSource.DataSource = Data.DataSet;

            // Mono: an empty Logo threw, and OK closed (undoing edits) before its Click ran.
            photoPictureBox.DataBindings[0].FormattingEnabled = true;
            okBtn.DialogResult = DialogResult.None;
            // The Parse handler below takes DataBindings[0], which is this binding because it is
            // the text box's only one.
            reportDataTxtBox.DataBindings.Add("Rtf", settingsBindingSource, "CompanyData");
            // Mono writes Greek as \'391 and cannot read it back; \u913? it can.
            reportDataTxtBox.DataBindings[0].Parse += (s, e) =>
            {
                string rtf = (string)e.Value, hex;
                int at = 0, i;
                foreach (char c in reportDataTxtBox.Text)
                    if (c > 127 && (i = rtf.IndexOf(hex = "\\'" + ((int)c).ToString("X"), at)) >= 0)
                        rtf = rtf.Remove(at = i, hex.Length).Insert(i, "\\u" + (short)c + "?");
                e.Value = rtf;
            };

            // Setting Checked on the radios raises their CheckedChanged handler, which ignores the
            // checkbox.
            showCompanyDataOnReportsChkBox.Checked = Properties.Settings.Default.PrintCompanyDataOnReports;
            printLogoRad.Checked = Properties.Settings.Default.PrintLogoOnReports;
            printTextRad.Checked = !Properties.Settings.Default.PrintLogoOnReports;

            // Must run last so the checkbox state overrides the enabling done by the radio
            // handler.
            SetControlsVisibilityAccessibility();
        }

        private void HotelDataForm_Load(object sender, EventArgs e)
        {
        }

        private void setFontBtn_Click(object sender, EventArgs e)
        {
            // SelectionFont is null when the selection mixes fonts, so the control font seeds the
            // dialog instead.
            Font selectionFont = reportDataTxtBox.SelectionFont ?? reportDataTxtBox.Font;
            fontDialog.Font = new Font(selectionFont.Name, selectionFont.Size, selectionFont.Style);

            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                reportDataTxtBox.SelectionFont = new Font(fontDialog.Font.Name, fontDialog.Font.Size, fontDialog.Font.Style);
            }
        }

        private void setFontColorBtn_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                reportDataTxtBox.SelectionColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Raised by the dialog's Apply button, which applies the font while the dialog stays open.
        /// </summary>
        private void fontDialog_Apply(object sender, EventArgs e)
        {
            reportDataTxtBox.SelectionFont = new Font(fontDialog.Font.Name, fontDialog.Font.Size, fontDialog.Font.Style);
        }

        private void setPhotoBtn_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The old image is disposed only after the box holds the new one.
                Image oldImage = photoPictureBox.Image;
                photoPictureBox.Image = Image.FromFile(openFileDialog.FileName);
                if (oldImage != null) oldImage.Dispose();
            }
        }

        private void clearPhotoBtn_Click(object sender, EventArgs e)
        {
            Image oldImage = photoPictureBox.Image;
            photoPictureBox.Image = null;
            if (oldImage != null) oldImage.Dispose();
        }

        /// <summary>
        /// If anything throws, Close is never reached, so the form stays open with its edits
        /// pending.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Properties.Settings.Default.PrintCompanyDataOnReports = showCompanyDataOnReportsChkBox.Checked;
                Properties.Settings.Default.PrintLogoOnReports = printLogoRad.Checked;

                this.Validate();
                // Mono's Validate and EndEdit do not push them.
                reportDataTxtBox.DataBindings[0].WriteValue();
                photoPictureBox.DataBindings[0].WriteValue();
                // Has to follow the WriteValue calls; otherwise the CancelEdit on closing would
                // discard the pushed values.
                settingsBindingSource.EndEdit();
                Data.SaveAllData();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void HotelDataForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on OK, Cancel or the close box alike, dropping any row edit that was not ended.
            settingsBindingSource.CancelEdit();
        }

        private void printLogoOrTextRad_CheckedChanged(object sender, EventArgs e)
        {
            logoGrpBox.Enabled = printLogoRad.Checked;
            textGrpBox.Enabled = printTextRad.Checked;
        }

        private void showHotelDataOnReportsChkBox_CheckedChanged(object sender, EventArgs e)
        {
            SetControlsVisibilityAccessibility();
        }

        /// <summary>
        /// Radios are usable only while printing is on, and a group only when its radio is also
        /// checked, so unticking the box disables all four.
        /// </summary>
        private void SetControlsVisibilityAccessibility()
        {
            printLogoRad.Enabled = showCompanyDataOnReportsChkBox.Checked;
            printTextRad.Enabled = showCompanyDataOnReportsChkBox.Checked;
            logoGrpBox.Enabled = (printLogoRad.Checked && showCompanyDataOnReportsChkBox.Checked);
            textGrpBox.Enabled = (printTextRad.Checked && showCompanyDataOnReportsChkBox.Checked);
        }        
    }
}
