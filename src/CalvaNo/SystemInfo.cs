using System;
using System.Management;

namespace CalvaNo
{
    /// <summary>
    /// Facts of this machine, read through WMI, that make the machine part of the serial number;
    /// each Use* flag says whether its fact is taken.
    /// </summary>
    internal static class SystemInfo
    {
        #region Properties

        public static bool UseProcessorID { get; set; }
        public static bool UseBaseBoardProduct { get; set; }
        public static bool UseBaseBoardManufacturer { get; set; }
        public static bool UseDiskDriveSignature { get; set; }
        public static bool UseVideoControllerCaption { get; set; }
        public static bool UsePhysicalMediaSerialNumber { get; set; }
        public static bool UseBiosVersion { get; set; }
        public static bool UseBiosManufacturer { get; set; }
        public static bool UseWindowsSerialNumber { get; set; }

        #endregion Properties

        #region GetSystemInfo

        /// <summary>
        /// The software name followed by each chosen fact, in a fixed order and separated by '|',
        /// so the same machine and flags always give the same text.
        /// </summary>
        public static string GetSystemInfo(string softwareName)
        {
            string info = softwareName ?? "";

            if (UseProcessorID)
                info += "|" + Query("Win32_Processor", "ProcessorId");
            if (UseBaseBoardProduct)
                info += "|" + Query("Win32_BaseBoard", "Product");
            if (UseBaseBoardManufacturer)
                info += "|" + Query("Win32_BaseBoard", "Manufacturer");
            if (UseDiskDriveSignature)
                info += "|" + Query("Win32_DiskDrive", "Signature");
            if (UseVideoControllerCaption)
                info += "|" + Query("Win32_VideoController", "Caption");
            if (UsePhysicalMediaSerialNumber)
                info += "|" + Query("Win32_PhysicalMedia", "SerialNumber");
            if (UseBiosVersion)
                info += "|" + Query("Win32_BIOS", "Version");
            if (UseBiosManufacturer)
                info += "|" + Query("Win32_BIOS", "Manufacturer");
            if (UseWindowsSerialNumber)
                info += "|" + Query("Win32_OperatingSystem", "SerialNumber");

            return info.ToUpperInvariant();
        }

        #endregion GetSystemInfo

        #region Query

        /// <summary>
        /// The first non-empty value of the property among the class's instances; empty when
        /// the machine does not show it.
        /// </summary>
        private static string Query(string wmiClass, string property)
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass))
            {
                foreach (ManagementObject managementObject in searcher.Get())
                {
                    object value = managementObject[property];
                    if (value != null && value.ToString().Trim() != "")
                    {
                        return value.ToString().Trim();
                    }
                }
            }
            return "";
        }

        #endregion Query
    }
}
