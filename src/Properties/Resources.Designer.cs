namespace CPS_NoneDisplay.Properties
{
    /// <summary>
    /// 强类型资源类 A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("CPS_NoneDisplay.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap New { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("New"); } }
        internal static System.Drawing.Bitmap New_Eng { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("New_Eng"); } }
        internal static System.Drawing.Bitmap Open { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Open"); } }
        internal static System.Drawing.Bitmap Open_Eng { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Open_Eng"); } }
        internal static System.Drawing.Bitmap Save { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save"); } }
        internal static System.Drawing.Bitmap Save_Eng { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save_Eng"); } }
        internal static System.Drawing.Bitmap SystemInfo { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SystemInfo"); } }
        internal static System.Drawing.Bitmap SystemInfo_Eng { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SystemInfo_Eng"); } }
        internal static System.Drawing.Bitmap Read { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Read"); } }
        internal static System.Drawing.Bitmap Read_Eng { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Read_Eng"); } }
        internal static System.Drawing.Bitmap Write { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Write"); } }
        internal static System.Drawing.Bitmap Write_Eng { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Write_Eng"); } }
    }
}
