// Images of the program: the art is missing, so each is a blank placeholder bitmap.
using System.Drawing;

namespace LineMaster.Properties
{
    internal static class Resources
    {
        // A new bitmap on each get, as generated resource classes give.
        private static Bitmap blank()
        {
            return new Bitmap(1, 1);
        }

        internal static Bitmap BgImg => blank();
        internal static Bitmap add => blank();
        internal static Bitmap add2 => blank();
        internal static Bitmap backward => blank();
        internal static Bitmap btn => blank();
        internal static Bitmap check_box_outline => blank();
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
