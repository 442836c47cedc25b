// Images of the program: the art is missing, so each is a plain placeholder: a light (translucent
// white) square with a thin gray border, filled for the checked box. The forms' .resx hold the same.
using System.Drawing;

namespace LineMaster.Properties
{
    internal static class Resources
    {
        // A new bitmap on each get, as generated resource classes give.
        private static Bitmap blank(bool filled = false)
        {
            var image = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(image))
            {
                g.Clear(filled ? Color.SteelBlue : Color.FromArgb(64, 255, 255, 255));
                g.DrawRectangle(Pens.Gray, 0, 0, 15, 15);
            }
            return image;
        }

        internal static Bitmap BgImg => blank();
        internal static Bitmap add => blank();
        internal static Bitmap add2 => blank();
        internal static Bitmap backward => blank();
        internal static Bitmap btn => blank();
        internal static Bitmap check_box_outline => blank(true);
        internal static Bitmap check_box_outline_blank => blank();
        internal static Bitmap clear => blank();
        internal static Bitmap close => blank();
        internal static Bitmap connect => blank();
        internal static Bitmap disconnect => blank();
        internal static Bitmap edit => blank();
        internal static Bitmap end => blank();
        internal static Bitmap list_color => blank();
        internal static Bitmap new1 => blank();
        internal static Bitmap start => blank();
        internal static Bitmap system__deleteb => blank();
        internal static Bitmap tank => blank();
        internal static Bitmap tower => blank();
        internal static Bitmap 上升 => blank();
        internal static Bitmap 下料中 => blank();
        internal static Bitmap 下料完成 => blank();
        internal static Bitmap 下料等待 => blank();
        internal static Bitmap 下降 => blank();
        internal static Bitmap 关闭 => blank();
        internal static Bitmap 回删 => blank();
        internal static Bitmap 退出1 => blank();
    }
}
