namespace IDCardScanner.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("IDCardScanner.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap image_32
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("image_32")));
            }
        }

        internal static global::System.Drawing.Bitmap search32
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("search32")));
            }
        }

        internal static global::System.Drawing.Bitmap take_picture_32
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("take_picture_32")));
            }
        }

        internal static global::System.Drawing.Bitmap warning_32
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("warning_32")));
            }
        }
    }
}
