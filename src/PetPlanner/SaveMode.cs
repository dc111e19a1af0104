#region Using Directives
using System.Windows.Forms;
using PetPlanner.Forms;
using Janus.Windows.GridEX;
#endregion Using Directives

namespace PetPlanner
{
    /// <summary>
    /// ReadOnly is first, so an unassigned SaveMode means ReadOnly; reordering members changes that
    /// default.
    /// </summary>
    public enum SaveMode
    {
        /// <summary>Only read.</summary>
        ReadOnly,
        /// <summary>Save, wait for the close window some event that occurs in it's descendants.</summary>
        TemporarySave,
        /// <summary>Normal save.</summary>
        FullSave
    }
}
