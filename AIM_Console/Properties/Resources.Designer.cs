namespace AIM_Console.Properties
{
    /// <summary>
    /// Strongly typed access to the program images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("AIM_Console.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap AldeLix_159x96
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AldeLix_159x96"); }
        }

        internal static global::System.Drawing.Bitmap AIM_20231103_96x96
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AIM_20231103_96x96"); }
        }
    }
}
