namespace TES.Properties
{
    using System.Drawing;

    /// <summary>
    /// 强类型资源类：按钮图片。The original art is missing: each image is a blank placeholder
    /// (Resources/*.png).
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
                    resourceMan = new global::System.Resources.ResourceManager("TES.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap OK { get { return (Bitmap)ResourceManager.GetObject("OK"); } }
        internal static Bitmap OK1 { get { return (Bitmap)ResourceManager.GetObject("OK1"); } }
        internal static Bitmap OKa { get { return (Bitmap)ResourceManager.GetObject("OKa"); } }
        internal static Bitmap OK1a { get { return (Bitmap)ResourceManager.GetObject("OK1a"); } }
        internal static Bitmap Canel { get { return (Bitmap)ResourceManager.GetObject("Canel"); } }
        internal static Bitmap Canel1 { get { return (Bitmap)ResourceManager.GetObject("Canel1"); } }
        internal static Bitmap Canela { get { return (Bitmap)ResourceManager.GetObject("Canela"); } }
        internal static Bitmap Canela1 { get { return (Bitmap)ResourceManager.GetObject("Canela1"); } }
        internal static Bitmap exita1 { get { return (Bitmap)ResourceManager.GetObject("exita1"); } }
        internal static Bitmap exita11 { get { return (Bitmap)ResourceManager.GetObject("exita11"); } }
        internal static Bitmap extend { get { return (Bitmap)ResourceManager.GetObject("extend"); } }
        internal static Bitmap extend1 { get { return (Bitmap)ResourceManager.GetObject("extend1"); } }
        internal static Bitmap furl { get { return (Bitmap)ResourceManager.GetObject("furl"); } }
        internal static Bitmap furl1 { get { return (Bitmap)ResourceManager.GetObject("furl1"); } }
        internal static Bitmap question { get { return (Bitmap)ResourceManager.GetObject("question"); } }
    }
}
