using System;
using System.Linq;
using System.IO;

namespace Obvabex.Main
{
    public static partial class Utilities
    {
        /// <summary>
        /// Seven values kept in a hidden text file, one per line, in a fixed order. The order in
        /// LoadOptions and Save must stay the same.
        /// </summary>
        public static class Options
        {

            /// <summary>
            /// The .exe file last used
            /// </summary>
            private static string mstrLastFileUsed = "";

            /// <summary>
            /// Last folder used in an Open or Save dialog
            /// </summary>
            private static string mstrOpenDialogLastFolderUsed = "";


           



            /// <summary>
            /// Last Com port used
            /// </summary>
            private static string mstrLastCOMPortUsed = "COM1";

          

            /// <summary>
            /// The left position of the form on screen 
            /// </summary>
            private static int mintFormLeft = 0;

            /// <summary>
            /// The top position of the form on screen
            /// </summary>
            private static int mintFormTop = 0;

            /// <summary>
            /// The width of the form on screen
            /// </summary>
            private static int mintFormWidth = 0;

            /// <summary>
            /// The height of the form on screen
            /// </summary>
            private static int mintFormHeight = 0;





            /// <summary>
            /// Set when the class is first used. If the data folder cannot be created, the type
            /// initializer fails, and every later use of Options throws
            /// TypeInitializationException.
            /// </summary>
            private static string mstrOptionsFile = Settings.GetApplicationDataFolder() + "\\Settings\\Options.ini";


            /// <summary>
            /// Only set after a load attempt. A missing file still counts as loaded, so the
            /// defaults stand.
            /// </summary>
            private static bool blnAreOptionsLoaded = false;

            #region " properties "




            /// <summary>
            /// The last file used (level)
            /// </summary>
            public static string LastFileUsed
            {
                get
                {
                    // Every getter goes through LoadOptions. Only the first call reads the disk.
                    LoadOptions();
                    return mstrLastFileUsed;
                }
                set
                {

                    // Every setter loads the saved options first, so its Save keeps the other six.
                    LoadOptions();
                    mstrLastFileUsed = value;
                    Save();
                }
            }


            /// <summary>
            /// The last folder used in an open file dialog box
            /// </summary>
            public static string LastFolderUsed
            {
                get
                {
                    LoadOptions();
                    return mstrOpenDialogLastFolderUsed;
                }
                set
                {
                    LoadOptions();
                    mstrOpenDialogLastFolderUsed = value;
                    Save();
                }
            }



            /// <summary>
            /// The last COM port used for the mass erase process
            /// </summary>
            public static string LastCOMPortUsed
            {
                get
                {
                    LoadOptions();
                    return mstrLastCOMPortUsed;
                }
                set
                {
                    LoadOptions();
                    mstrLastCOMPortUsed = value;
                    Save();
                }
            }

            /// <summary>
            /// The left position of the form on screen
            /// </summary>
            public static int FormLeft
            {
                get
                {
                    LoadOptions();
                    return mintFormLeft;
                }
                set
                {
                    LoadOptions();
                    mintFormLeft = value;
                    Save();
                }
            }



            /// <summary>
            /// The top position of the form on the scree
            /// </summary>
            public static int FormTop
            {
                get
                {
                    LoadOptions();
                    return mintFormTop;
                }
                set
                {
                    LoadOptions();
                    mintFormTop = value;
                    Save();

                }
            }

            /// <summary>
            /// The width of the form on screen
            /// </summary>
            public static int FormWidth
            {
                get
                {
                    LoadOptions();
                    return mintFormWidth;
                }
                set
                {
                    LoadOptions();
                    mintFormWidth = value;
                    Save();

                }
            }


            /// <summary>
            /// The height of the form on screen
            /// </summary>
            public static int FormHeight
            {
                get
                {
                    LoadOptions();
                    return mintFormHeight;
                }
                set
                {
                    LoadOptions();
                    mintFormHeight = value;
                    Save();

                }
            }


            #endregion



            /// <summary>
            /// Loads the options from the common option file
            /// </summary>
            private static void LoadOptions()
            {
                try
                {
                    if (blnAreOptionsLoaded == false)
                    {

                        if (File.Exists(mstrOptionsFile))
                        {
                            using (StreamReader sr = new StreamReader(mstrOptionsFile))
                            {

                                // An older file with fewer lines gives null here, and a null
                                // string is written back as an empty line by Save.
                                mstrLastFileUsed = (sr.ReadLine());
                                mstrLastCOMPortUsed = (sr.ReadLine());
                                mstrOpenDialogLastFolderUsed = (sr.ReadLine());

                                // A bad or missing number stops the remaining reads. The values
                                // before it are kept, and the rest keep their current values.
                                try
                                {
                                    // Convert.ToInt32 turns a null line into 0.
                                    mintFormLeft = Convert.ToInt32(sr.ReadLine());
                                    mintFormTop = Convert.ToInt32(sr.ReadLine());
                                    // Height is stored before width. This matches the order in
                                    // Save.
                                    mintFormHeight = Convert.ToInt32(sr.ReadLine());
                                    mintFormWidth = Convert.ToInt32(sr.ReadLine());
                                }
                                catch { }
                            }
                        }

                        blnAreOptionsLoaded = true;
                    }

                }
                catch (Exception ex)
                {
                    Utilities.ErrorHandling.ErrorHandler(ex);
                }

            }


            /// <summary>
            /// Saves the options
            /// </summary>
            private static bool Save()
            {
                try
                {
                    // The old file is deleted because an existing hidden file could not be opened
                    // here for overwriting.
                    if (File.Exists(mstrOptionsFile))
                    {
                        System.IO.File.Delete(mstrOptionsFile);
                    }
                    else
                    {
                        if (!Directory.Exists(Settings.GetApplicationDataFolder() + "\\Settings"))
                        {
                            Directory.CreateDirectory(Settings.GetApplicationDataFolder() + "\\Settings");
                        }
                    }

                    using (StreamWriter sw = new StreamWriter(mstrOptionsFile, false))
                    {

                        sw.WriteLine(mstrLastFileUsed);
                        sw.WriteLine(mstrLastCOMPortUsed);
                        sw.WriteLine(mstrOpenDialogLastFolderUsed);
                        sw.WriteLine(mintFormLeft.ToString ());
                        sw.WriteLine(mintFormTop.ToString ());
                        sw.WriteLine(mintFormHeight.ToString ());
                        sw.WriteLine(mintFormWidth.ToString ());
                    }

                    // Only Hidden is set, so any other attributes are cleared.
                    System.IO.File.SetAttributes(mstrOptionsFile, System.IO.FileAttributes.Hidden);

                    return true;
                }
                catch (Exception ex)
                {
                    ErrorHandling.ErrorHandler(ex);
                }

                return false;

            }

        }
    }
}
