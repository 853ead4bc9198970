/*
 * Holds one group entry as plain get/set properties: the Id, Code, ParentId, Pid and Name strings,
 * the IsShow and IsItem flags, and an OrderNo. It implements INotifyPropertyChanged, and the
 * protected OnPropertyChanged lets this class or a subclass raise that event.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FENMEBEX.Entity
{
    public class GroupItem : INotifyPropertyChanged
    {
        private bool isShow;
        private string id;
        private string code;
        private string pid;
        private string name;
        private string parentId;

        public string Id { get => id; set => id = value; }
        public string Code { get => code; set => code = value; }
        public string ParentId { get => parentId; set => parentId = value; }
        public bool IsShow { get => isShow; set => isShow = value; }
        public string Pid { get => pid; set => pid = value; }
        public string Name { get => name; set => name = value; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling member's name, so a property setter can call this
        /// with no argument. When no handler is attached, the null check makes the call do nothing.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Starts true, while IsShow defaults to false.
        /// </summary>
        private bool isItem = true;
        private int orderNo;

        public bool IsItem
        {
            get
            {
                return isItem;
            }

            set
            {
                isItem = value;
            }
        }

        public int OrderNo
        {
            get
            {
                return orderNo;
            }

            set
            {
                orderNo = value;
            }
        }
    }
}
