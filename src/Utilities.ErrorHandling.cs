using System;
using System.IO;
using System.Windows.Forms;


namespace Obvabex.Main
{
    public static partial class Utilities
    {

        public static class ErrorHandling
        {

            /// <summary>
            /// Generic error handler. 
            /// </summary>
            /// <param name="ex">Exception which is to be handled</param>
            public static void ErrorHandler(Exception ex)
            {
                // The empty info is what makes the three-argument overload add no extra paragraph.
                // GetMethodName reads frame 2 from its own frame, so here it names the method that
                // called ErrorHandler.
                ErrorHandler(ex, "", ErrorHandling.GetMethodName());
            }


            /// <summary>
            /// Generic error handler with a chance to add additional information to the log file. 
            /// </summary>
            /// <param name="ex">Exception which is to be handled</param>
            /// <param name="strAdditionalInfo">Additional info which is appended to the end of the error message in the log file</param>
            public static void ErrorHandler(Exception ex, string strAdditionalInfo)
            {
                // GetMethodName is taken here, one frame from the caller, so the three-argument
                // overload is not left to resolve an empty name from a deeper frame.
                ErrorHandler(ex, strAdditionalInfo, ErrorHandling.GetMethodName());
            }


            /// <summary>
            /// Generic error handler with a chance to add additional information to the log file.
            /// </summary>
            /// <param name="ex">Exception which is to be handled</param>
            /// <param name="strAdditionalInfo">Additional info which is appended to the end of the error message in the log file</param>
            /// <param name="strFromSub">A string to record in the logfile, specifying the method name where the error occurred</param>
            public static void ErrorHandler(Exception ex, string strAdditionalInfo, string strFromSub)
            {

                // An empty name falls back to the stack lookup. From this depth, frame 2 may be
                // one of the shorter overloads rather than the method that failed.
                if (strFromSub == "")   //lets see if we pass one in first.
                    strFromSub = ErrorHandling.GetMethodName();


                // The dialog shows the message only. The stack trace is not shown, and it is not
                // written to the log either.
                string strMsg = "The following error occurred in module '" + strFromSub + "':" + System.Environment.NewLine + System.Environment.NewLine + "\t" + ex.Message;
                if (strAdditionalInfo.Length > 0)
                {
                    strMsg += System.Environment.NewLine + System.Environment.NewLine + "\t" + strAdditionalInfo;
                }


                // Shown before the write happens, so if WriteToLogFile throws, the user has
                // already been told the error was logged.
                strMsg = strMsg + System.Environment.NewLine + System.Environment.NewLine + "The error has been written to the log file.";
                
                MessageBox.Show(strMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // The log entry ends with strAdditionalInfo, as the dialog does. Any exception from
                // the write goes back to the caller.
                WriteToLogFile("The following error occurred in module '" + strFromSub + "':" + System.Environment.NewLine + "\t" + ex.Message + (strAdditionalInfo.Length > 0 ? System.Environment.NewLine + "\t" + strAdditionalInfo : ""));

            }

            /// <summary>
            /// Writes error message into log file
            /// </summary>
            public static void WriteErrorToLogFile(Exception ex)
            {
                try
                {
                    // Every logging failure is swallowed, so this can be called from inside catch
                    // blocks without throwing again.
                    WriteToLogFile(string.Format ("The following issue occurred in module '{0}' - {1}", GetMethodName(), ex.Message));
                }
                catch { }

            }

            /// <summary>
            /// Returns the name of the calling method
            /// </summary>
            public static string GetMethodName()
            {
                try
                {
                    System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                    // Frame 0 is this method and frame 1 is its caller, so frame 2 is the caller's
                    // caller. Inlining or a shallow stack can give another name or "?".
                    return t.GetFrame(2).GetMethod().Name; //lets go 2 method up.
                }
                catch
                {
                    return "?";
                }
            }


            /// <summary>
            /// The path to the default log file
            /// </summary>
            private static string mstrDefaultLogFile
            {
                get
                {
                    return Settings.GetApplicationDataFolder() + "\\Logfile.txt";
                }
            }

            /// <summary>
            /// Contains the dated log file for the month
            /// </summary>
            private static string mstrDatedLogFile = "";



            /// <summary>
            /// The path to the dated log file
            /// </summary>
            private static string DatedLogFile
            {
                get
                {
                    // The file name is worked out once per process. A session that runs past the
                    // month end keeps writing to the month it started in, for example "Mar
                    // 2024.txt".
                    if (mstrDatedLogFile == "")
                    {
                        if (!Directory.Exists(Settings.GetApplicationDataFolder() + "\\Log Files"))
                        {
                            Directory.CreateDirectory(Settings.GetApplicationDataFolder() + "\\Log Files");
                        }


                        // If the folder still does not exist after the create, Logfile.txt is
                        // used. In that case nothing is cached, so the next write checks again.
                        if (!Directory.Exists(Settings.GetApplicationDataFolder() + "\\Log Files"))
                        {
                            return mstrDefaultLogFile;
                        }
                        else
                        {
                            // The month name follows the current culture, so the file name changes
                            // with the user's locale.
                            string TheDateImUsing = System.DateTime.Today.ToString("MMM yyyy");
                            mstrDatedLogFile = Settings.GetApplicationDataFolder() + "\\Log Files" + "\\" + TheDateImUsing + ".txt";
                        }

                    }


                    return mstrDatedLogFile;

                }
            }




            /// <summary>
            /// Writes a message into the logFile
            /// </summary>
            public static void WriteToLogFile(string strMessage)
            {
                WriteToLogFile(DatedLogFile, strMessage);

            }


            /// <summary>
            /// Writes a message to the specified logfile
            /// </summary>
            public static void WriteToLogFile(string strLogFile, string strMessage)
            {
                // Each entry starts with a local timestamp, for example "05 Mar,24 14:03:09 - ".
                strMessage = System.DateTime.Now.ToString("dd MMM,yy HH:mm:ss") + " - " + strMessage;

                // Opening in append mode creates the file if it is missing. The writer is disposed
                // after each message, so the file is not held open between writes.
                using (StreamWriter sw = new StreamWriter(strLogFile, true))
                {
                    sw.Write(strMessage + System.Environment.NewLine);

                }


            }

        }

    }
}
