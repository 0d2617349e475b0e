/*
 * Resolves and caches a per-user data folder, which the error log and options file paths elsewhere
 * build on, and formats phone numbers. GetApplicationDataFolder creates the folder on first use
 * and keeps the path in a static field for later calls. FormatPhoneNumber first strips the input
 * to digits with GetNumericOnlyPhoneNumber, then groups the digits according to their count.
 */
using System;
using System.Linq;
using System.IO;

namespace Obvabex.Main
{
    public static partial class Utilities
    {
        public static class Settings
        {


            /// <summary>
            /// This variable stores the path to the Application Data folder
            /// </summary>
            private static string mstrApplicationDataFolder = "";

            #region " functions "

            /// <summary>
            /// Returns the user's applicationData folder for this application.  Upon return, you know this folder
            /// exists.
            /// </summary>
            public static string GetApplicationDataFolder()
            {
                try
                {
                    // A non-empty cached path means an earlier call already found or created the
                    // folder, so later calls skip the disk checks.
                    if (mstrApplicationDataFolder.Length > 0)
                    {
                        return mstrApplicationDataFolder;
                    }

                    // Construct path to LocalApplicationData
                    string strPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData); ;
                    // On a typical install this gives %LOCALAPPDATA%\Obvabex, which is per user
                    // and not roaming.
                    strPath = strPath + "\\" + "Obvabex";

                    // Check if it exists.
                    if (Directory.Exists(strPath))
                    {
                        mstrApplicationDataFolder = strPath;
                        return mstrApplicationDataFolder;
                    }

                    // Create, and check once More...
                    Directory.CreateDirectory(strPath);
                    // Checks again after CreateDirectory; if the folder still isn't there, the
                    // throw below reports the path.
                    if (Directory.Exists(strPath))
                    {
                        mstrApplicationDataFolder = strPath;
                        return mstrApplicationDataFolder;
                    }

                    throw new Exception(string.Format("Unable to create the application data folder in '{0}'.", strPath));
                }
                catch (Exception ex)
                {
                    // Every failure, including the throw above, is rethrown as a new Exception
                    // without the original as inner exception; the message adds the name
                    // GetMethodName reads two stack frames up.
                    throw new Exception(string.Format("{0} in {1}", ex.Message, Utilities.ErrorHandling.GetMethodName()));
                }

            }


            /// <summary>
            /// Function which returns the phone number in the correct format
            /// </summary>
            public static string FormatPhoneNumber(string strPhoneNumber)
            {
                try
                {

                    //Strip all non-numerics from the number
                    strPhoneNumber = GetNumericOnlyPhoneNumber(strPhoneNumber);
                    // Input with no digits at all, such as "abc", ends at the empty-string return
                    // below.
                    if (strPhoneNumber.Length > 0)
                    {
                        // Seven digits, e.g. "555 1234" stripped to "5551234", become "555-1234";
                        // ten digits, "5551234567", become "555-123-4567"; eleven, "15551234567",
                        // become "1 555-123-4567". Any other count returns the bare digits.
                        if (strPhoneNumber.Length == 7)
                        {
                            return (string.Format("{0}-{1}", strPhoneNumber.Substring(0, 3), strPhoneNumber.Substring(3, 4)));
                        }

                        if (strPhoneNumber.Length == 10)
                        {
                            return (string.Format("{0}-{1}-{2}", strPhoneNumber.Substring(0, 3), strPhoneNumber.Substring(3, 3), strPhoneNumber.Substring(6, 4)));
                        }

                        if (strPhoneNumber.Length == 11)
                        {
                            return (string.Format("{0} {1}-{2}-{3}", strPhoneNumber.Substring(0, 1), strPhoneNumber.Substring(1, 3), strPhoneNumber.Substring(4, 3), strPhoneNumber.Substring(7, 4)));
                        }

                        return (strPhoneNumber);

                    }

                    return ("");

                }
                catch (Exception ex)
                {
                    // After the error dialog and log entry, this returns whatever strPhoneNumber
                    // holds, which is the digits-only form if stripping had already finished.
                    Utilities.ErrorHandling.ErrorHandler(ex);
                    return strPhoneNumber ;
                }
            }

            /// <summary>
            /// Removes non numerics from phone numbers
            /// </summary>
            public static string GetNumericOnlyPhoneNumber(string strPhoneNumber)
            {
                string strTemp = "";

                try
                {
                    // A null input fails at Length and ends in the catch, which reports the error
                    // and returns the empty strTemp.
                    for (int I = 0; I < strPhoneNumber.Length; I++)
                    {
                        string PhoneBit = strPhoneNumber.Substring(I, 1);
                        // Only the ASCII digits 0 to 9 are kept; spaces, dashes, brackets and any
                        // other characters are dropped.
                        if ("0123456789".Contains (PhoneBit))
                            strTemp += PhoneBit;
                    }
                    return strTemp;
                }
                catch (Exception ex)
                {
                    Utilities.ErrorHandling.ErrorHandler(ex);
                    return strTemp;  
                }
            }


            #endregion

        }
    }
}
