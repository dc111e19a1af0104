using System;
using System.Data.OleDb;
using System.IO;

namespace PetPlanner
{
    public class BackupOperator
    {
        /// <summary>
        /// This method will take the target path to create the backup of database and backup file is same as the database file 
        /// </summary>
        /// <param name="targetPath">The target path to store the backup file</param>
        public static void CreateDbBackup(string targetPath)
        {
            try
            {
                // Checking first makes a missing folder raise the resource message instead of a
                // lower-level IO error.
                if (Directory.Exists(targetPath))
                {
                    // The backup keeps the database file's own name and overwrite is on, so a
                    // second backup into the same folder replaces the earlier one.
                    File.Copy(Data.DatabaseFilePath + Properties.Resources.DatabaseFileName, targetPath + @"\" + Properties.Resources.DatabaseFileName, true);
                }
                else
                {
                    throw new Exception(Properties.Resources.FolderNotExistsMessage);
                }
            }
            catch (OleDbException Ex)
            {
                if (Ex.ErrorCode == -2147467259)
                {
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// This method will take the path of the back from where the back need to restore.
        /// </summary>
        /// <param name="backupfilepath">The back file path from where the back need to restore.</param>
        public static void RestoreDbBackup(string backupfilepath)
        {
            try
            {
                if (File.Exists(backupfilepath))
                {
                    // Overwrites the live database with whatever file was chosen; the backup's
                    // file name is not checked.
                    File.Copy(backupfilepath, Data.DatabaseFilePath + Properties.Resources.DatabaseFileName, true);
                }
                else
                {
                    throw new Exception(Properties.Resources.FileNotExistsMessage);
                }
            }
            catch (Exception ex)
            {
                // Recorded here so the failure is logged even if the caller swallows the rethrown
                // exception.
                ExceptionHandler.RecordException(ex);
                throw ex;
            }
        }
    }
}
