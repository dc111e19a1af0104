/*
 * Declares the four possible license states as an enum.
 */
#region Using Directives
using System.Security.Cryptography;
#endregion Using Directives

namespace CalvaNo
{
    public enum LicenseStatus
    {
        /// <summary>
        /// Trial is zero, so an unset LicenseStatus reads as Trial.
        /// </summary>
        Trial,
        Registered,
        Expired,
        Unknown
    }
}
