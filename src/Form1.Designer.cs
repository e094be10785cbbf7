namespace SQLiteGUI
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.txtBrowse = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnObjectViewer = new System.Windows.Forms.Button();
            this.btnQueryExecuter = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // txtBrowse
            // 
            this.txtBrowse.Location = new System.Drawing.Point(12, 14);
            this.txtBrowse.Size = new System.Drawing.Size(300, 20);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(318, 12);
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnObjectViewer
            // 
            this.btnObjectViewer.Location = new System.Drawing.Point(12, 45);
            this.btnObjectViewer.Size = new System.Drawing.Size(120, 23);
            this.btnObjectViewer.Text = "Object Viewer";
            this.btnObjectViewer.Click += new System.EventHandler(this.btnObjectViewer_Click);
            // 
            // btnQueryExecuter
            // 
            this.btnQueryExecuter.Location = new System.Drawing.Point(138, 45);
            this.btnQueryExecuter.Size = new System.Drawing.Size(120, 23);
            this.btnQueryExecuter.Text = "Query Executer";
            this.btnQueryExecuter.Click += new System.EventHandler(this.btnQueryExecuter_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 80);
            this.Controls.Add(this.txtBrowse);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnObjectViewer);
            this.Controls.Add(this.btnQueryExecuter);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SQLiteGUI";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox txtBrowse;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnObjectViewer;
        private System.Windows.Forms.Button btnQueryExecuter;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
