/*
 * Keeps one process-wide SQLite database path and connection in static fields shared by all
 * callers. SetConnectionString checks the file exists and then replaces both together.
 * GetConnectionString returns the stored string, or an empty string when the file or string is
 * missing. The constructor seeds an empty connection, then points it at a fixed default file.
 */
using System;








using System.Data.SQLite;

using System.IO;





namespace SQLiteGUI

{
    class GlobalClass

    {

        private static string DBPath_;

        private static SQLiteConnection DBConn_;





        public static string DBPath

        { get { return DBPath_; }  set { DBPath_ = value; } }



        public static SQLiteConnection DBConn

        {

            get { return DBConn_; }

            set { DBConn_ = value; }

        }





        public GlobalClass()

        { 

            DBConn = new SQLiteConnection();

            SetConnectionString("f:\\emp.db3");

        }



        public static string GetConnectionString()

        {

            try

            {



                // File.Exists returns false for a null path, so this check also keeps the Trim
                // below from seeing null.
                if (File.Exists(DBPath) == false) return "";



                if (DBPath.Trim() == "")

                {

                    DBConn.ConnectionString = "";

                    return "";

                }

                else if (DBConn.ConnectionString == "")

                {

                    // An empty connection string clears the path too, keeping the pair consistent.
                    DBPath = "";

                    return "";

                }

                else

                {

                    return DBConn.ConnectionString;

                }



            }

            catch (Exception)

            {

                throw;

            }

        }





        public static void SetConnectionString(string path)

        {

            try

            {

                if (File.Exists(path) == false) throw new Exception("Database File does not exists");



                // Both values are set only after the existence check passes, so a failed call
                // leaves the previous pair untouched.
                DBPath = path;

                DBConn = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = path, Pooling = true, FailIfMissing = false }.ToString());



            }

            catch(Exception)

            {

                throw;

            }

            

        }

    }

}
