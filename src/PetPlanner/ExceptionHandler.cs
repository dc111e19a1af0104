/*
 * Appends exception details to a text log in the application's base directory and owns a timer
 * whose Elapsed handler checks whether that log exists. The timer is created disabled with a 60 ms
 * interval. StartEmailing, StopEmailing and Enabled switch it on and off, and EmailingEnabled
 * reports its state. If the handler itself throws, it shows a general message box and logs the
 * exception through RecordException.
 */
using System;
using System.IO;
using System.Timers;
using PetPlanner.Globals;
using PetPlanner.Properties;

namespace PetPlanner
{
    public class ExceptionHandler
    {
        #region Fields

        /// <summary>
        /// No synchronizing object is set, so Elapsed runs on a thread-pool thread rather than the
        /// UI thread.
        /// </summary>
        private static System.Timers.Timer timer;

        #endregion Fields

        #region Constructor

        static ExceptionHandler()
        {
            timer = new System.Timers.Timer();
            timer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
            // The interval is in milliseconds, so once enabled the handler fires about every 60
            // ms. AutoReset is left at its default, so the timer repeats.
            timer.Interval = 60;
            timer.Enabled = false;
        }

        private static void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            try
            {
                // The log path joins the base directory, the product name and "Exceptions.txt"
                // with no separators in between. It must match the path that RecordException
                // writes.
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + Application.AssemblyProduct + "Exceptions.txt"))
                {
                    
                    

                }    

            }
            catch (Exception exception)
            {
                // A failure inside the handler is reported to the user and then written to the
                // same log.
                System.Windows.Forms.MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, System.Windows.Forms.MessageBoxButtons.OK);
                RecordException(exception);
                
            

            }
            finally
            {
            }

        }

        /// <summary>
        /// On a System.Timers.Timer, Start has the same effect as setting Enabled to true.
        /// </summary>
        public static void StartEmailing()
        {
            timer.Start();
        }
        public static bool Enabled
        {
            get
            {
                return timer.Enabled;
            }
            set
            {
                timer.Enabled = value;
            }
        }
        /// <summary>
        /// Stop has the same effect as setting Enabled to false.
        /// </summary>
        public static void StopEmailing()
        {
            timer.Stop();
        }

        /// <summary>
        /// Read-only view of the same timer state that Enabled exposes.
        /// </summary>
        public static bool EmailingEnabled
        {
            get
            {
                return timer.Enabled;
            }
        }
        #endregion Constructor

        #region RecordException

        /// <summary>
        /// Never throws: the empty catch swallows any error while creating or writing the log, and
        /// the finally block closes the writer whether or not the write succeeded.
        /// </summary>
        public static void RecordException(Exception exp)
        {
            #region try..finally
            StreamWriter blocksWriter = null;
            try
            {
                // A missing log is first created empty, and its stream is closed at once so that
                // AppendText below can open the file.
                if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + Application.AssemblyProduct + "Exceptions.txt"))
                {
                    FileStream fs = File.Create(AppDomain.CurrentDomain.BaseDirectory + Application.AssemblyProduct + "Exceptions.txt");
                    fs.Close();
                }
                    blocksWriter = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + Application.AssemblyProduct + "Exceptions.txt");
                    // Each entry records the version, local time, stack trace, message and the
                    // method that threw, plus a fresh upper-case GUID as ErrorID, so entries with
                    // identical text can still be told apart.
                    blocksWriter.WriteLine("Product Version: " + Application.FullAssemblyVersion +
                                           "\r\nDATE: " + DateTime.Now.ToString() +
                                           "\r\nSTACK TRACE: " + exp.StackTrace +
                                           "\r\nERROR: " + exp.Message +
                                           "\r\n(METHOD: " + exp.TargetSite + ")" +
                                           "\r\nStackTrace: " + exp.StackTrace +
                                           "\r\nErrorID: " + Guid.NewGuid().ToString().ToUpper() + "\r\n");
            }
            catch
            {
            }
            finally
            {
                // blocksWriter is still null when the failure happens before AppendText, so this
                // check avoids calling Close on null.
                if (blocksWriter != null)
                {
                    blocksWriter.Close();
                }
            }
            #endregion try..finally
        }
        #endregion RecordException
    }
}
