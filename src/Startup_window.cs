/*
 * Splash window that, once its timer has ticked five times, opens Form1 as the main window and
 * hides itself.
 */
using System;
using System.Windows.Forms;

namespace SQLiteGUI
{
    public partial class Startup_Window : Form
    {
        int tickCount = 0;
        public Startup_Window()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                tickCount++;
                // With the designer's 1000 ms interval, the count passes 4 on the fifth tick,
                // about five seconds after the window loads.
                if (tickCount > 4)
                {
                    timer1.Stop();
                    Program.main_form = new Form1();
                    Program.main_form.Show();
                    // Hiding instead of closing keeps Application.Run's loop alive for Form1,
                    // whose reference stays in Program.main_form.
                    this.Hide();
                }
            }
            catch (Exception ex)
            {
                // Closing the splash ends Application.Run, so the program exits after the message.
                MessageBox.Show(ex.Message + ". Exiting...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        private void Startup_Window_Load(object sender, EventArgs e)
        {

        }
    }
}
