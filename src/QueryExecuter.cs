/*
 * Runs the typed SQL through a data adapter on the shared connection and binds the resulting table
 * to the grid.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace SQLiteGUI
{
    public partial class QueryExecuter : Form
    {
        public QueryExecuter()
        {
            InitializeComponent();
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                GlobalClass.DBConn.Open();
                try
                {
                    // Fill also runs statements that return no rows, so an INSERT changes the file
                    // and leaves dt without columns.
                    new SQLiteDataAdapter(txtQuery.Text, GlobalClass.DBConn).Fill(dt);
                }
                finally
                {
                    GlobalClass.DBConn.Close();
                }
                // This line is reached only after Fill succeeds, so a failed query keeps the
                // previous grid contents.
                dataGridView1.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogManager.WriteLog(ex.Message);
            }
        }
    }
}
