//------------------------------------------------------------------------------
// 强类型资源类：菜单图标（空白占位图，见 Resources.resx）
//------------------------------------------------------------------------------
namespace WFA_RWCalMeter.Properties {

    internal class Resources {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("WFA_RWCalMeter.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap opened_folder {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("opened_folder", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Excel {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Excel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Print {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Print", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Preview {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Preview", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Power {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Power", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap copy {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("copy", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap paste {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("paste", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap find {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("find", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Jump {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Jump", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap LINE {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LINE", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap LIst {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LIst", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap fileInfopng {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fileInfopng", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Start {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Start", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap stop {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stop", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Display {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Display", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Comm {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Comm", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap CD {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CD", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap zxpp {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zxpp", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap sppp {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sppp", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap min {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("min", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap allclose {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("allclose", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Help {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Help", resourceCulture))); }
        }
    }
}
