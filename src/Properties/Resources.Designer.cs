namespace Talriro.Properties
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Talriro.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap InitialImage { get { return (Bitmap)ResourceManager.GetObject("InitialImage", Culture); } }
        internal static byte[] Interop_IWshRuntimeLibrary { get { return (byte[])ResourceManager.GetObject("Interop_IWshRuntimeLibrary", Culture); } }
        internal static byte[] Interop_Shell32 { get { return (byte[])ResourceManager.GetObject("Interop_Shell32", Culture); } }
        internal static byte[] MouseKeyboardActivityMonitor { get { return (byte[])ResourceManager.GetObject("MouseKeyboardActivityMonitor", Culture); } }
        internal static byte[] wait01 { get { return (byte[])ResourceManager.GetObject("wait01", Culture); } }
        internal static byte[] wait02 { get { return (byte[])ResourceManager.GetObject("wait02", Culture); } }
        internal static byte[] wait03 { get { return (byte[])ResourceManager.GetObject("wait03", Culture); } }
        internal static byte[] wait04 { get { return (byte[])ResourceManager.GetObject("wait04", Culture); } }
        internal static byte[] wait05 { get { return (byte[])ResourceManager.GetObject("wait05", Culture); } }
        internal static byte[] wait06 { get { return (byte[])ResourceManager.GetObject("wait06", Culture); } }
        internal static byte[] wait07 { get { return (byte[])ResourceManager.GetObject("wait07", Culture); } }
        internal static byte[] wait08 { get { return (byte[])ResourceManager.GetObject("wait08", Culture); } }
        internal static byte[] wait09 { get { return (byte[])ResourceManager.GetObject("wait09", Culture); } }
        internal static byte[] wait10 { get { return (byte[])ResourceManager.GetObject("wait10", Culture); } }
        internal static byte[] wait11 { get { return (byte[])ResourceManager.GetObject("wait11", Culture); } }
        internal static byte[] wait12 { get { return (byte[])ResourceManager.GetObject("wait12", Culture); } }
    }
}
