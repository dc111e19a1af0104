/*
 * Decides at startup whether the program runs as registered, in trial or expired, and keeps that
 * state in static fields. InitLicense must run first. It stores the name, version and identifier,
 * builds this machine's serial number from SystemInfo and the matching registration number, and
 * sets the .lic and trial data paths. It then reads those files through DataReadWrite to set
 * Status, DaysLeft and ExecutionsLeft. The trial file holds the last run time in ticks, days left,
 * executions left and the serial number, separated by semicolons, and it is rewritten on each
 * unregistered start. RegisterApp, KillLicense and TransferLicense change those files afterwards.
 */
using System;
using System.Windows.Forms;
using PetPlanner.Properties;
using System.IO;
using System.Security.Principal;

namespace CalvaNo
{
    public static class Licenser
    {
        private static string serialNumber = null;
        private static string registrationNumber = null;
        private static string softwareName = null;
        private static string softwareVersion = null;
        private static string licFilePath = null;
        private static string dataFilePath = null;
        private static string identifier = null;

        /// <summary>
        /// -1 stands for no count: it is set when registered or expired, and it is the start value
        /// before InitLicense runs.
        /// </summary>
        private static int daysLeft = -1;
        private static int executionsLeft = -1;
        private static LicenseStatus status = LicenseStatus.Unknown;

        public static string LicFilePath
        {
            get { return Licenser.licFilePath; }
            set { Licenser.licFilePath = value; }
        }

        public static string DataFilePath
        {
            get { return Licenser.dataFilePath; }
            set { Licenser.dataFilePath = value; }
        }

        public static int DaysLeft
        {
            get { return daysLeft; }
        }

        public static int ExecutionsLeft
        {
            get { return executionsLeft; }
        }

        /// <summary>
        /// Replaces the key for both the .lic file and the trial file, so files written under
        /// another key will not read back as the same text.
        /// </summary>
        public static byte[] TripleDESKey
        {
            get { return DataReadWrite.key; }
            set { DataReadWrite.key = value; }
        }

        /// <summary>
        /// SetDefaults overwrites these flags on each InitLicense, and the serial number is built
        /// only there, right after, so SerialNumber reflects the choices made in SetDefaults.
        /// </summary>
        public static bool UseProcessorID
        {
            get { return SystemInfo.UseProcessorID; }
            set { SystemInfo.UseProcessorID = value; }
        }

        public static bool UseBaseBoardProduct
        {
            get { return SystemInfo.UseBaseBoardProduct; }
            set { SystemInfo.UseBaseBoardProduct = value; }
        }

        public static bool UseBaseBoardManufacturer
        {
            get { return SystemInfo.UseBaseBoardManufacturer; }
            set { SystemInfo.UseBaseBoardManufacturer = value; }
        }

        public static bool UseDiskDriveSignature
        {
            get { return SystemInfo.UseDiskDriveSignature; }
            set { SystemInfo.UseDiskDriveSignature = value; }
        }

        public static bool UseVideoControllerCaption
        {
            get { return SystemInfo.UseVideoControllerCaption; }
            set { SystemInfo.UseVideoControllerCaption = value; }
        }

        public static bool UsePhysicalMediaSerialNumber
        {
            get { return SystemInfo.UsePhysicalMediaSerialNumber; }
            set { SystemInfo.UsePhysicalMediaSerialNumber = value; }
        }

        public static bool UseBiosVersion
        {
            get { return SystemInfo.UseBiosVersion; }
            set { SystemInfo.UseBiosVersion = value; }
        }

        public static bool UseBiosManufacturer
        {
            get { return SystemInfo.UseBiosManufacturer; }
            set { SystemInfo.UseBiosManufacturer = value; }
        }

        public static bool UseWindowsSerialNumber
        {
            get { return SystemInfo.UseWindowsSerialNumber; }
            set { SystemInfo.UseWindowsSerialNumber = value; }
        }

        public static LicenseStatus Status
        {
            get { return status; }
        }

        /// <summary>
        /// Example: name Planner and version 1.2 give PLLF12; the name needs at least two
        /// characters.
        /// </summary>
        private static string SoftwareRegistryKey
        {
            get { return 
                string.IsNullOrEmpty(softwareName)
                ? "" 
                : 
                softwareName.Substring(0,2).ToUpper() + "LF" + softwareVersion.Replace(".", ""); }
        }

        public static string SerialNumber
        {
            get {
                if (string.IsNullOrEmpty(serialNumber))
                {
                    return "";
                }
                else
                {
                    // Each Insert shifts the later characters, so for a 25-character serial the
                    // indexes 5, 11, 17 and 23 give five groups of five: ABCDEFGHIJKLMNOPQRSTUVWXY
                    // becomes ABCDE-FGHIJ-KLMNO-PQRST-UVWXY.
                    return serialNumber.Insert(5, "-").Insert(11, "-").Insert(17, "-").Insert(23, "-");
                }
            }
        }

        public static string RegistrationNumber
        {
            get { 
                if (string.IsNullOrEmpty(registrationNumber))
                {
                    return "";
                }
                else
                {
                    return registrationNumber.Insert(5, "-").Insert(11, "-").Insert(17, "-").Insert(23, "-");
                }
            }
        }

        public static void InitLicense(string softwareName, string softwareVersion, int trialDays, int trialExecutions, string identifier)
        {
            
            try
            {
                Licenser.softwareName = softwareName;
                Licenser.softwareVersion = softwareVersion;
                Licenser.identifier = identifier;

                // The serial and registration numbers must exist before CheckRegistered and
                // CheckData compare against them.
                SetDefaults();

                // These starting counts survive only when a fresh trial file is written; CheckData
                // replaces them from the file.
                daysLeft = trialDays;
                executionsLeft = trialExecutions;

                licFilePath = Application.StartupPath + "\\" + softwareName + softwareVersion + ".lic";

                string uniqueIdentifierFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "XISLis");

                if (!Directory.Exists(uniqueIdentifierFolderPath))
                {
                    Directory.CreateDirectory(uniqueIdentifierFolderPath);
                }

                // Example: Planner 1.2 gives PLL12.isld in the XISLis folder, so each name and
                // version has its own trial file.
                dataFilePath = uniqueIdentifierFolderPath + "\\" + softwareName.Substring(0, 2).ToUpper() + "L" + softwareVersion.Replace(".", "") + ".isld";

                // A .lic file whose decrypted text equals this machine's registration number skips
                // the trial logic entirely.
                if (!CheckRegistered())
                {

                    FileInfo file = new FileInfo(dataFilePath);
                    bool isExist = file.Exists;
                    if (isExist)
                    {
                        var s = File.ReadAllText(dataFilePath);
                        // Three spaces is exactly what DeleteData writes, so a reset file starts a
                        // new trial with the counts passed in.
                        if (s == "   ")
                        {
                            status = LicenseStatus.Trial;
                            WriteData();
                        }
                        else
                        {
                            // CheckData updates the counters and WriteData saves them with the
                            // current time, so the next start measures days from this run.
                            CheckData();
                            WriteData();
                        }
                    }
                    else
                    {
                        // With no data file, the settings flag separates a first start from a
                        // later start where the file has gone. A first start opens a trial, and a
                        // later one is saved as expired with -1 counts.
                        if (!Settings.Default.HiddenFileCreated)
                        {
                            status = LicenseStatus.Trial;
                            WriteData();
                            Settings.Default.HiddenFileCreated = true;
                        }
                        else
                        {
                            daysLeft = -1;
                            executionsLeft = -1;
                            status = LicenseStatus.Expired;
                            WriteData();
                        }
                    }
                }
                else
                {
                    daysLeft = -1;
                    executionsLeft = -1;
                    status = LicenseStatus.Registered;
                }
            }
            catch (Exception)
            {

                // The state is set to expired before rethrowing, so a caller that catches the
                // error still reads Expired from Status.
                daysLeft = -1;
                executionsLeft = -1;
                status = LicenseStatus.Expired;
                throw;
            }
        }

        private static void SetDefaults()
        {
            SystemInfo.UseBaseBoardManufacturer = false;
            SystemInfo.UseBaseBoardProduct = true;
            SystemInfo.UseBiosManufacturer = false;
            SystemInfo.UseBiosVersion = true;
            SystemInfo.UseDiskDriveSignature = true;
            SystemInfo.UsePhysicalMediaSerialNumber = false;
            SystemInfo.UseProcessorID = true;
            SystemInfo.UseVideoControllerCaption = false;
            SystemInfo.UseWindowsSerialNumber = false;

            // Order matters: MakeRegistrationNumber reads the serialNumber that was just made.
            MakeSerialNumber();
            MakeRegistrationNumber();
        }

        private static void MakeSerialNumber()
        {
            serialNumber = Encryption.Boring(Encryption.InverseByBase(SystemInfo.GetSystemInfo(softwareName + softwareVersion), 10));

        }

        private static void MakeRegistrationNumber()
        {
            registrationNumber = Encryption.MakePassword(serialNumber, identifier);

        }

        /// <summary>
        /// Unlike the parameterless overload, this one changes no fields and returns the dashed
        /// form, for a serial from another machine.
        /// </summary>
        private static string MakeRegistrationNumber(string serialNumber, string identifier)
        {
            string strRegNumber = Encryption.MakePassword(serialNumber, identifier);
            return strRegNumber.Insert(5, "-").Insert(11, "-").Insert(17, "-").Insert(23, "-"); ;

        }

        /// <summary>
        /// Writes the registration number computed for this machine into the .lic file, which
        /// CheckRegistered will match on the next InitLicense.
        /// </summary>
        public static void RegisterApp()
        {
            DataReadWrite.WriteData(licFilePath, registrationNumber);
            status = LicenseStatus.Registered;
            daysLeft = -1;
            executionsLeft = -1;
        }

        private static bool CheckRegistered()
        {
            var readFile = DataReadWrite.ReadData(licFilePath);
            if (registrationNumber == readFile)
                return true;

            return false;
        }

        private static void WriteData()
        {
            // The resulting text is ticks;days;executions;serial, the order in which CheckData
            // reads indexes 0 to 3 after splitting.
            string dataToWrite = DateTime.Now.Ticks.ToString() + ";";
            dataToWrite += daysLeft.ToString() + ";" + executionsLeft.ToString() + ";" + serialNumber;

            DataReadWrite.WriteData(dataFilePath, dataToWrite);
        }

        private static void CheckData()
        {


                string[] fileFormat = DataReadWrite.ReadData(dataFilePath).Split(new char[] { ';' });
                // When the stored serial belongs to another machine, nothing is changed here, so
                // the counters keep the values InitLicense set.
                if (serialNumber == fileFormat[3])
                {
                    long diff;
                    int trialDay = Convert.ToInt32(fileFormat[1]);
                    executionsLeft = Convert.ToInt32(fileFormat[2]);
                    DateTime dt = new DateTime(Convert.ToInt64(fileFormat[0]));

                    // DateDiff by day on the two dates counts the calendar days between the last
                    // saved run and today.
                    diff = Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Day, dt.Date,
                        DateTime.Now.Date, Microsoft.VisualBasic.FirstDayOfWeek.Saturday, Microsoft.VisualBasic.FirstWeekOfYear.FirstFullWeek);


                    trialDay = Convert.ToInt32(fileFormat[1]);
                    executionsLeft = Convert.ToInt32(fileFormat[2]);
                    executionsLeft--;

                    // Abs makes a clock that was set back count as elapsed days too.
                    diff = Math.Abs(diff);


                    // Example: 14 days stored and a last run 3 days ago give 11; a stored
                    // execution count of 0 becomes -1 and marks the trial expired.
                    daysLeft = trialDay - Convert.ToInt32(diff);

                    if (daysLeft < 0 || executionsLeft < 0)
                    {
                        executionsLeft = -1;
                        daysLeft = -1;
                        status = LicenseStatus.Expired;
                    }
                    else
                    {
                        status = LicenseStatus.Trial;
                    }
                }
        }

        /// <summary>
        /// The trial file is left as the three-space marker rather than deleted, so the next
        /// InitLicense on an unregistered copy starts a fresh trial.
        /// </summary>
        public static void KillLicense()
        {
            DataReadWrite.DeleteData(dataFilePath);
            if (File.Exists(licFilePath))
            {
                File.Delete(licFilePath);
            }
        }

        public static string TransferLicense(string newSerialNumber)
        {
            // Dashes and case are stripped, so a code typed as abcde-12345-... is checked and used
            // as ABCDE12345...
            newSerialNumber = newSerialNumber.Replace("-", "").ToUpper();
            string newRegistrationNumber;
            if (IsValidCode(newSerialNumber))
            {
                newRegistrationNumber = MakeRegistrationNumber(newSerialNumber, identifier);
                
                // After this local reset, InitLicense finds the three-space marker and restarts
                // this copy as a trial of 2 days and 12 executions. The returned value is the
                // dashed registration number for newSerialNumber.
                DataReadWrite.DeleteData(dataFilePath);
                if (File.Exists(licFilePath))
                {
                    File.Delete(licFilePath);
                }
                InitLicense(softwareName, softwareVersion, 2, 12, identifier);
                return newRegistrationNumber;
            }
            else
            {
                throw new InvalidCodeException("");
            }
        }

        private static bool IsValidCode(string codeText)
        {
            codeText = codeText.Replace("-", "").ToUpper();
            // A valid code is exactly 25 characters, each from A to Z or 0 to 9, once the dashes
            // are removed.
            if (codeText.Length != 25)
            {
                return false;
            }
            else
            {
                for (int i = codeText.Length - 1; i >= 0; i--)
                {
                    char codeAlphabet = Char.ToUpper(codeText[i]);
                    if ((codeAlphabet < 'A' || codeAlphabet > 'Z')
                    && (codeAlphabet < '0' || codeAlphabet > '9'))
                    {
                        return false;
                    }
                }
                return true;
            }

        }

    }
}
