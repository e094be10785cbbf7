namespace SQLiteGUI.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("SQLiteGUI.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap startup_form
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("startup_form"))); }
        }
    }
}
