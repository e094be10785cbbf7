/*
 * Starts the application in one of two ways: with no arguments it runs a splash window, and with a
 * database path as the first argument it picks a main window from the text of the settings file,
 * connects to that database and runs that window directly. Both ways need the goLite v1 folder
 * under the user's documents folder, and without it the program shows an error and exits. That
 * folder is also set as the log location before either branch runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace SQLiteGUI
{
    static class Program
    {
        /// <summary>
        /// Holds the settings file's text; "1" selects ObjectViewer, "2" selects QueryExecuter, and
        /// any other text leaves Form1, including text with a trailing newline, since the switch
        /// compares exactly.
        /// </summary>
        static string DEFAULT_WINDOW="0";
        public static Form main_form = null;

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // Registry failures are swallowed so startup continues without the Explorer entry.
                RegistryWriter.WritePath();//to write at registry of Explorer
            }
            catch (Exception)
            {
            }
            string StartupPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\goLite v1";
            if (Directory.Exists(StartupPath) == false)
            {
                MessageBox.Show("Application has been crashed. Please re-install the application", "Application Crashed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LogManager.path = StartupPath;
            if (args.Length > 0)//to open when open with goLite is selected
            {
                try
                {
                    try
                    {
                        // Log clearing is best effort and does not stop the database launch.
                        LogManager.ClearLogFile();
                    }
                    catch (Exception)
                    {
                    }
                    if (File.Exists(StartupPath + @"\settings.dll") == false)
                        throw new Exception("Application has been crashed. Please re-install the application");
                    Form mainform = new Form1();
                    DEFAULT_WINDOW = File.ReadAllText(StartupPath + @"\settings.dll");
                    //use switch case for setting defaults
                    switch (DEFAULT_WINDOW)
                    {
                        case "1": mainform = new ObjectViewer(); break;
                        case "2": mainform = new QueryExecuter(); break;
                    }

                    // This check runs after the window object is built, but a missing database
                    // still aborts before any window is shown.
                    if (File.Exists(args[0]) == false)
                        throw new Exception("Database file doesnot exists. Unable to continue.");
                    try
                    {                        
                            GlobalClass.SetConnectionString(args[0]);
                            // Only Form1 gets the path in its text box and only ObjectViewer
                            // refreshes its list; QueryExecuter is run without further setup here.
                            if (mainform.Name == "Form1"){
                                Form1 frmU = (Form1)mainform;//for open in execute utitlity
                                frmU.txtBrowse.Text = GlobalClass.DBPath;
                            }
                            else if (mainform.Name == "ObjectViewer")
                            {
                                ObjectViewer obj = (ObjectViewer)mainform;
                                obj.RefreshList();
                            }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + ". Exiting...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    Application.Run(mainform);
                }
                catch (Exception ex)
                {
                    // Errors from the settings-file and database-file checks land here, and the
                    // program ends without running a window.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                Application.Run(new Startup_Window());//for open from start
            }
        }
    }
}
