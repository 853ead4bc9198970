/*
 * Adds an image-valued Source dependency property to the WPF Button and keys its default style to
 * its own type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace FENMEBEX.Common
{
    /// <summary>
    /// Button控件
    /// </summary>
    public class SplitImageButton : Button
    {
        /// <summary>
        /// Registered once in the static constructor with a null default; styles and bindings
        /// address Source through this identifier.
        /// </summary>
        public static readonly DependencyProperty SourceProperty;

        /// <summary>
        /// 初始化静态数据
        /// </summary>
        static SplitImageButton()
        {
            SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(SplitImageButton), new PropertyMetadata(null));
            // Without this, WPF would apply Button's default style instead of one keyed to this
            // type.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SplitImageButton), new FrameworkPropertyMetadata(typeof(SplitImageButton)));
        }

        /// <summary>
        /// 显示的源
        /// </summary>
        public ImageSource Source
        {
            get
            {
                return (ImageSource)GetValue(SourceProperty);
            }
            set
            {
                SetValue(SourceProperty, value);
            }
        }
    }
}
