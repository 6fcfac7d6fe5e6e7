namespace TuileEditor.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx: the background textures of an exported track.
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
                    resourceMan = new global::System.Resources.ResourceManager("TuileEditor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap asphalt
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("asphalt"); }
        }

        internal static global::System.Drawing.Bitmap herb
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("herb"); }
        }
    }
}
