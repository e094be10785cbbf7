/*
 * Main window where the user picks a database file. Each of the two buttons first points the
 * shared GlobalClass connection at the path in the text box, then opens a window that uses that
 * connection. Any exception from either step is shown in a message box and passed to
 * LogManager.WriteLog. Closing this window ends the application.
 */
using System;
using System.Windows.Forms;

namespace SQLiteGUI
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The path is copied only on OK, so cancelling keeps whatever path was typed or chosen
            // before.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                txtBrowse.Text = openFileDialog1.FileName;
        }

        private void btnObjectViewer_Click(object sender, EventArgs e)
        {
            try
            {
                // This must run before RefreshList, which opens GlobalClass.DBConn; if it throws,
                // no viewer is created.
                GlobalClass.SetConnectionString(txtBrowse.Text);
                ObjectViewer obj = new ObjectViewer();
                obj.RefreshList();
                obj.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogManager.WriteLog(ex.Message);
            }
        }

        private void btnQueryExecuter_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalClass.SetConnectionString(txtBrowse.Text);
                new QueryExecuter().Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogManager.WriteLog(ex.Message);
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On the splash path the hidden splash holds Application.Run, so closing this window ends the program.
            Application.Exit();
        }
    }
}
