/*
 * Lists the rooms table in a grid and lets the user add, edit or delete rooms. On load the binding
 * source is pointed at the shared Data.DataSet rather than the separate dataset instance the
 * designer creates. Add and edit open RoomForm modally, passing null for a new room or the
 * selected row's RoomID. Delete goes ahead only when the room has no reservations. Each handler
 * catches any exception, shows a general error box and passes the exception to
 * ExceptionHandler.RecordException.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PetPlanner;

namespace PetPlanner
  {
  public partial class RoomsForm : Form
    {
    public RoomsForm()
      {
      InitializeComponent();
      }

    private void RoomsForm_Load(object sender, EventArgs e)
      {
      try
        {
        // DataSource is replaced first, then DataMember names the Rooms table of that new source,
        // taken from the table itself rather than a literal.
        roomsBindingSource.DataSource = Data.DataSet;
        roomsBindingSource.DataMember = Data.DataSet.Rooms.TableName;
        }
      catch (Exception ex)
        {
        MessageBox.Show (Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

        ExceptionHandler.RecordException (ex);
        }
      }

    private void newRoomBtn_Click(object sender, EventArgs e)
      {
      try
        {
        RoomForm rf = new RoomForm(null);
        rf.ShowDialog();
        }
      catch (Exception ex)
        {
        MessageBox.Show (Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

        ExceptionHandler.RecordException (ex);
        }
      }

    private void editRoomBtn_Click(object sender, EventArgs e)
      {
      try
        {
        // Current is the grid's selected row; with no rows it is null, and the exception from
        // drv.Row falls to the catch below.
        DataRowView drv = (roomsBindingSource.Current as DataRowView);
        PetPlannerDataSet.RoomsRow row = (drv.Row as PetPlannerDataSet.RoomsRow);

        RoomForm rf = new RoomForm(row.RoomID);
        rf.ShowDialog();
        }
      catch (Exception ex)
        {
        MessageBox.Show (Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

        ExceptionHandler.RecordException (ex);
        }
      }

    private void deleteRoomBtn_Click(object sender, EventArgs e)
      {
      try
        {
        DataRowView drv = (roomsBindingSource.Current as DataRowView);
        PetPlannerDataSet.RoomsRow row = (drv.Row as PetPlannerDataSet.RoomsRow);

        // A room with reservations is refused with a message and left unchanged.
        if (Data.Rooms.HasRoomReservations (row.RoomID) == false)
          {
          // The row is marked deleted in the shared dataset before SaveRooms runs.
          row.Delete();
          Data.SaveRooms();
          }
        else
          {
          MessageBox.Show (Properties.Resources.CannotDeleteRoomWithReservationsMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      catch (Exception ex)
        {
        MessageBox.Show (Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

        ExceptionHandler.RecordException (ex);
        }
      }
    }
  }
