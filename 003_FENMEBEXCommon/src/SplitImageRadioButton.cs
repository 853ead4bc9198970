/*
 * Extends the WPF RadioButton with a Source dependency property holding an ImageSource and makes
 * it look up its own default style.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace FENMEBEX.Common
{
    /// <summary>
    /// 单选按钮
    /// </summary>
    public class SplitImageRadioButton : RadioButton
    {
        public static readonly DependencyProperty SourceProperty;

        /// <summary>
        /// 初始化静态数据
        /// </summary>
        static SplitImageRadioButton()
        {
            // Null default: until Source is assigned or bound, the getter returns null.
            SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(SplitImageRadioButton), new PropertyMetadata(null));
            // Without this override the control keeps RadioButton's style key and template.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SplitImageRadioButton), new FrameworkPropertyMetadata(typeof(SplitImageRadioButton)));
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
                // A local value set here takes precedence over any Source value a style supplies.
                SetValue(SourceProperty, value);
            }
        }
    }
}
