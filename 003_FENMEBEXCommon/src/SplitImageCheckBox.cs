/*
 * Gives the WPF CheckBox a Source dependency property of type ImageSource and a default style key
 * of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace FENMEBEX.Common
{
    /// <summary>
    /// CheckBox
    /// </summary>
    public class SplitImageCheckBox : CheckBox
    {
        /// <summary>
        /// Set only in the static constructor, which runs before any instance is created, so the
        /// property is registered before first use.
        /// </summary>
        public static readonly DependencyProperty SourceProperty;

        /// <summary>
        /// 初始化静态数据
        /// </summary>
        static SplitImageCheckBox()
        {
            SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(SplitImageCheckBox), new PropertyMetadata(null));
            // Makes WPF look for a theme style keyed to this type rather than CheckBox's.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SplitImageCheckBox), new FrameworkPropertyMetadata(typeof(SplitImageCheckBox)));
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
