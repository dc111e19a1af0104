namespace PetPlanner.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono can write page settings neither as binary nor as XML, so they are kept for the
        /// session only: they are saved empty, and the main window makes them again at start.
        /// </summary>
        public override void Save()
        {
            var kept = new[] { DataGridReportsPageSettings, ScheduleReportsPageSettings, PaymentsReportPageSettings, DebtsReportPageSettings };
            DataGridReportsPageSettings = ScheduleReportsPageSettings = PaymentsReportPageSettings = DebtsReportPageSettings = null;
            base.Save();
            DataGridReportsPageSettings = kept[0];
            ScheduleReportsPageSettings = kept[1];
            PaymentsReportPageSettings = kept[2];
            DebtsReportPageSettings = kept[3];
        }
    }
}
