/*
 * Lists the name and type of every row in sqlite_master for the database behind the shared
 * GlobalClass.DBConn.
 */
using System.Data.SQLite;
using System.Windows.Forms;

namespace SQLiteGUI
{
    public partial class ObjectViewer : Form
    {
        public ObjectViewer()
        {
            InitializeComponent();
        }

        public void RefreshList()
        {
            lstObjects.Items.Clear();
            // The connection is opened here and closed in finally, so it is closed again even when
            // the query fails.
            GlobalClass.DBConn.Open();
            try
            {
                using (SQLiteDataReader dr = new SQLiteCommand("SELECT name, type FROM sqlite_master", GlobalClass.DBConn).ExecuteReader())
                    while (dr.Read())
                        lstObjects.Items.Add(new ListViewItem(new string[] { dr.GetString(0), dr.GetString(1) }));
            }
            finally
            {
                GlobalClass.DBConn.Close();
            }
        }
    }
}
