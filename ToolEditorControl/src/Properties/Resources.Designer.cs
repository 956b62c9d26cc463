namespace ToolEditorControl.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ToolEditorControl.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap Copy_32x32_prozirni
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Copy_32x32_prozirni", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Delete_32x32_prozirni
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Delete_32x32_prozirni", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Edit_32x32__olovka__prozirni
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Edit_32x32__olovka__prozirni", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap New_32x32_prozirni
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("New_32x32_prozirni", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap walter_tools
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("walter_tools", resourceCulture); }
        }
    }
}
