namespace SQLiteGUI
{
    partial class ObjectViewer
    {
        private void InitializeComponent()
        {
            this.lstObjects = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // lstObjects
            // 
            this.lstObjects.Columns.Add("Name", 250);
            this.lstObjects.Columns.Add("Type", 100);
            this.lstObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstObjects.View = System.Windows.Forms.View.Details;
            // 
            // ObjectViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.lstObjects);
            this.Name = "ObjectViewer";
            this.Text = "Object Viewer";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lstObjects;
    }
}
