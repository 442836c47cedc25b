using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LineMaster.Custom
{
    /// <summary>
    /// Button that exposes an image so a template can bind to it.
    /// </summary>
    public class ImageButton : Button
    {
        /// <summary>
        /// Identified the ButtonImage dependency property
        /// 图片类型绑定属性
        /// </summary>
        public static readonly DependencyProperty ButtonImageProperty =
            DependencyProperty.Register("ButtonImage", typeof(ImageSource), typeof(ImageButton),
                new FrameworkPropertyMetadata(null,FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Gets or sets the ButtonImage property.
        /// </summary>
        public ImageSource ButtonImage
        {
            get { return (ImageSource)GetValue(ButtonImageProperty); }
            set { SetValue(ButtonImageProperty, value); }
        }
    }
}
