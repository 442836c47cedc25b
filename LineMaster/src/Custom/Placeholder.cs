using System.Windows.Media;

namespace LineMaster.Custom
{
    /// <summary>
    /// Blank placeholder for the missing icon art: a framed square with a cross. An Image needs a
    /// Source to be drawn and clicked.
    /// </summary>
    public static class Placeholder
    {
        public static readonly ImageSource Image = create();

        private static ImageSource create()
        {
            var drawing = new GeometryDrawing(new SolidColorBrush(Color.FromArgb(64, 255, 255, 255)),
                new Pen(Brushes.Gray, 1), Geometry.Parse("M0,0 L24,0 24,24 0,24 Z M0,0 L24,24 M24,0 L0,24"));
            var image = new DrawingImage(drawing);
            image.Freeze();
            return image;
        }
    }
}
