/*
 * Keeps a plain-text log file named log.inf in a folder under the user's Documents directory, and
 * shares its location through the static path. getLogDirectory must run first to set path.
 * WriteLog then appends timestamped lines and ClearLogFile empties the file; both create the file
 * if it is absent and rethrow any failure to the caller.
 */
using System;
using System.IO;

namespace SQLiteGUI
{
    class LogManager
    {
        private static string path_;
        public static string path { get { return path_; } set { path_ = value; } }
        public static string getLogDirectory()
        {
            // Sets path whether or not the folder exists; only the return value reports a missing
            // folder, as an empty string.
            path = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\goLite v1";
            if (Directory.Exists(path))
                return path;
            return "";
        }
        public static bool WriteLog(string message)
        {
            try
            {
                if (path.Trim() == "")
                    throw new Exception("Unable to write log file");
                if (!File.Exists(path + @"\log.inf"))
                {
                    File.Create(path + @"\log.inf").Close();
                }
                // Each entry is the message, five spaces, then the current local time in brackets.
                File.AppendAllText(path + @"\log.inf", message+ "     [" + DateTime.Now + "]" + Environment.NewLine);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static void ClearLogFile()
        {
            try
            {
                if (path.Trim() == "")
                    throw new Exception("Application has been crashed. Please re-install the application.");
                if (!File.Exists(path + @"\log.inf"))
                    File.Create(path + @"\log.inf").Close();
                else
                    File.WriteAllText(path + @"\log.inf", "");
            }
            catch (Exception)
            {
                throw;
            }
           
        }
    }
}
