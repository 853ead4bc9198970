/****************************Module Header******************************\
    Module Name :  LayoutItemInfo.cs
    Project     :  DesignerEntity
    Date Created:  20191011
    Description :  ClassStructure
\***********************************************************************/
using Newtonsoft.Json;
using System.ComponentModel;

namespace FENMEBEX.Entity
{
    /// <summary>
    /// One layout entry in a loop plan's LayoutList, pointing to a layout by LayoutId, with
    /// LayoutName for display. A new entry starts with Time 0 and Ischecked false, and with
    /// LayoutId and LayoutName null until they are assigned.
    /// </summary>
    public class LayoutItemInfo : INotifyPropertyChanged
    {
        private string layoutId;
        private string layoutName;
        private int time;
        private bool ischecked;
        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// 排版的ID
        /// </summary>
        public string LayoutId { get; set; }

        /// <summary>
        /// 排版的名称
        /// </summary>
        public string LayoutName { get; set; }

        /// <summary>
        /// 时间信息
        /// </summary>
        public int Time { get; set; }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool Ischecked { get; set; }

        /// <summary>
        /// 界面改变事情
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 公共属性的改变
        /// </summary>
        /// <param name="value">改变的属性</param>
        public void OnPropertyChanged(string value)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(value));
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public LayoutItemInfo()
        {
        }
    }
}
