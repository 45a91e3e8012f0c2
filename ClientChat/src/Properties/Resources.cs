//------------------------------------------------------------------------------
// Written by hand in the style of a generated Resources.Designer.cs: only the
// images that the code uses. They come from Resources.resx beside this file.
//------------------------------------------------------------------------------

namespace ClientChat.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up the images of Resources.resx.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ClientChat.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap btn_pause => (global::System.Drawing.Bitmap)ResourceManager.GetObject("btn_pause");

        internal static global::System.Drawing.Bitmap btn_play => (global::System.Drawing.Bitmap)ResourceManager.GetObject("btn_play");

        internal static global::System.Drawing.Bitmap darbare => (global::System.Drawing.Bitmap)ResourceManager.GetObject("darbare");

        internal static global::System.Drawing.Bitmap exit2 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("exit2");

        internal static global::System.Drawing.Bitmap help => (global::System.Drawing.Bitmap)ResourceManager.GetObject("help");

        internal static global::System.Drawing.Bitmap ico_filter => (global::System.Drawing.Bitmap)ResourceManager.GetObject("ico_filter");

        internal static global::System.Drawing.Bitmap ico_selectlist => (global::System.Drawing.Bitmap)ResourceManager.GetObject("ico_selectlist");

        internal static global::System.Drawing.Bitmap img_nophoto_fa => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_nophoto_fa");

        internal static global::System.Drawing.Bitmap refresh => (global::System.Drawing.Bitmap)ResourceManager.GetObject("refresh");
    }
}
