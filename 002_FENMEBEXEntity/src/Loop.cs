/****************************Module Header******************************\
  Module Name : Loop.cs
  Project     : DesignerDesktopEntity
  Date Created: 20191011
  Description : 循环方案实体
\***********************************************************************/
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace FENMEBEX.Entity
{
    /// <summary>
    /// Loop plan for one message screen, named by ScreenCode, where LayoutList keeps the order in
    /// which layouts are cycled. A new instance has LayoutList, ID, Name and ScreenCode null, Time
    /// 0 and Mode at the default LoopType value, so the list must be assigned before entries are
    /// added.
    /// </summary>
    public class Loop : INotifyPropertyChanged
    {
        private string name;
        private string id;
        private string screenCode;
        private List<LayoutItemInfo> layoutList;
        private LoopType mode;
        private int time;
        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// 循环ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 消息屏编号
        /// </summary>
        public string ScreenCode { get; set; }

        /// <summary>
        /// 循环方案中排布列表
        /// </summary>
        public List<LayoutItemInfo> LayoutList { get; set; }

        /// <summary>
        /// 方案名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 循环方式
        /// </summary>
        public LoopType Mode { get; set; }

        /// <summary>
        /// 内容间隔
        /// </summary>
        public int Time { get; set; }

        /// <summary>
        /// 实现实体更新界面的事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 实现实体改变更新界面的方法
        /// </summary>
        /// <param name="value">改变属性名</param>
        public void OnPropertyChanged(string value)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(value));
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Loop()
        {
        }

    }
}
