using System;
using System.Data;
using System.Windows.Forms;

namespace PetPlanner
{
    /// <summary>
    /// Creates or edits one room (a Rooms row) of the shared Data.DataSet.
    /// </summary>
    public partial class RoomForm : Form
    {
        #region Fields

        // The edited row; null for a new room until it is saved.
        private PetPlannerDataSet.RoomsRow roomRow = null;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Opens a new room when roomID is null, otherwise that room.
        /// </summary>
        public RoomForm(int? roomID)
        {
            InitializeComponent();

            try
            {
                if (roomID.HasValue)
                {
                    this.roomRow = Data.DataSet.Rooms.FindByRoomID(roomID.Value);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion Constructors

        #region Methods

        private void RoomForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (roomRow != null)
                {
                    this.roomNumberTextBox.Text = roomRow.IsRoomNumberNull() ? "" : roomRow.RoomNumber.ToString();
                    this.roomNameTextBox.Text = roomRow.IsRoomNameNull() ? "" : roomRow.RoomName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The room number is a required whole number.
                int roomNumber;
                if (int.TryParse(this.roomNumberTextBox.Text.Trim(), out roomNumber))
                {
                    this.errorProvider.SetError(this.roomNumberTextBox, "");
                }
                else
                {
                    this.errorProvider.SetError(this.roomNumberTextBox, Properties.Resources.FieldRequiredMessage);
                    MessageBox.Show(Properties.Resources.InputDataValidationErrorMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                    return;
                }
                string roomName = this.roomNameTextBox.Text.Trim();

                // Another room with the same number or name is refused.
                if (Data.Rooms.CheckRoomExistence(roomNumber, roomName, roomRow != null ? roomRow.RoomID : -1))
                {
                    MessageBox.Show(Properties.Resources.RoomExistsMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                bool isNew = roomRow == null;
                PetPlannerDataSet.RoomsRow row = isNew ? Data.DataSet.Rooms.NewRoomsRow() : roomRow;
                row.RoomNumber = roomNumber;
                row.RoomName = roomName;
                if (isNew)
                {
                    Data.DataSet.Rooms.AddRoomsRow(row);
                    roomRow = row;
                }

                Data.SaveRooms();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
                Close();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Unless the form closes with OK, undoes this room's unsaved changes (a new row is removed).
        /// </summary>
        private void RoomForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (DialogResult != DialogResult.OK && roomRow != null && roomRow.RowState != DataRowState.Detached)
                {
                    roomRow.RejectChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion Methods
    }
}
