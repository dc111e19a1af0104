namespace PetPlanner.Reporting
{
    /// <summary>
    /// Export file type.
    /// </summary>
    public enum ExportFileType
    {
        /// <summary>
        /// Export to Adobe.
        /// </summary>
        Pdf,
        Html,
        Rtf
    }

    /// <summary>
    /// Print option.
    /// </summary>
    public enum PrintPricesInVisitReport
    {
        /// <summary>
        /// No is first, so an unset option prints no prices; this list matches the quote list
        /// member for member.
        /// </summary>
        No,
        YesWithoutFpa,
        YesOnlyTotalsWithFpa,
        YesAllPricesWithFpa
    }

    /// <summary>
    /// Print option.
    /// </summary>
    public enum PrintPricesInQuoteReport
    {
        No,
        YesWithoutFpa,
        YesOnlyTotalsWithFpa,
        YesAllPricesWithFpa
    }

    /// <summary>
    /// Reports for the <see cref="FormViewReports"/> form.
    /// </summary>
    public enum Report
    {
        Payments,
        Debts,
        /// <summary>
        /// None is last, so an unassigned Report defaults to Payments, not None.
        /// </summary>
        None
    }

    /// <summary>
    /// Possible actions for selected result of <see cref="FormViewReports"/> form.
    /// </summary>
    public enum ReportsFormResult
    {
        /// <summary>
        /// Preview is the value when no result is assigned.
        /// </summary>
        Preview,
        Print,
        PageSetup,
        ExportToHtml,
        ExportToPdf,
        ExportToRtf
    }
}
