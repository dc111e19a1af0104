using System;
using System.Windows.Forms;
using Janus.Windows.Schedule;

namespace PetPlanner.Forms
{
    /// <summary>
    /// The program's settings: room names on the reservations plan, the default VAT, the task
    /// schedule's interval and the reset of the grid layouts. OK saves them; Cancel changes nothing.
    /// </summary>
    public partial class SettingsForm : Form
    {
        private Schedule schedule;

        public SettingsForm(Schedule schedule)
        {
            InitializeComponent();

            this.schedule = schedule;
            showRoomNameChkBox.Checked = Properties.Settings.Default.ShowRoomNameInReservationsPlan;
            vatNumUpDown.Value = (decimal)Data.DataSet.Settings[0].Vat * 100;
            minuteIntervalCmbBox.SelectedItem = schedule.MinuteInterval.ToString();
        }

        /// <summary>
        /// True when the user asked to reset the grid layouts.
        /// </summary>
        public bool ResetGridSettings
        {
            get { return resetGridsChkBox.Checked; }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.ShowRoomNameInReservationsPlan = showRoomNameChkBox.Checked;
                Properties.Settings.Default.Save();

                Data.DataSet.Settings[0].Vat = (double)(vatNumUpDown.Value / 100);
                Data.SaveAllData();

                if (minuteIntervalCmbBox.SelectedItem != null)
                {
                    schedule.MinuteInterval = int.Parse(minuteIntervalCmbBox.SelectedItem.ToString());
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
    }
}
