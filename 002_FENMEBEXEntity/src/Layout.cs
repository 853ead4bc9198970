/*
 * Stores a named layout for a screen code and user, with its list of ScreenWindow entries, a
 * CreateTime number and the IsFree and IsLayout flags, in a form Newtonsoft.Json can serialize.
 * Two properties are marked JsonIgnore, so they never reach the JSON. The public OnPropertyChanged
 * lets any caller raise PropertyChanged.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FENMEBEX.Entity
{
    public class Layout : INotifyPropertyChanged
    {
        private bool viewSelevted = false;

        private string id;
        private string screenCode;
        private string user;
        private string name;
        private bool isFree;
        private List<ScreenWindow> windows;
        private long createTime;
        /// <summary>
        /// Defaults to true, so a new Layout reports IsLayout as true until it is set otherwise.
        /// </summary>
        private bool isLayout = true;
        private string enitySourceId;

        public string Id { get => id; set => id = value; }
        public string ScreenCode { get => screenCode; set => screenCode = value; }
        public string User { get => user; set => user = value; }
        public string Name { get => name; set => name = value; }
        public bool IsFree { get => isFree; set => isFree = value; }
        public List<ScreenWindow> Windows { get => windows; set => windows = value; }
        public long CreateTime { get => createTime; set => createTime = value; }
        public bool IsLayout { get => isLayout; set => isLayout = value; }
        /// <summary>
        /// JsonIgnore keeps this flag out of the output, and reading JSON leaves it at its default.
        /// </summary>
        [JsonIgnore]
        public bool ViewSelevted { get => viewSelevted; set => viewSelevted = value; }
        [JsonIgnore]
        public string EnitySourceId { get => enitySourceId; set => enitySourceId = value; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke means nothing happens when no handler is attached.
        /// CallerMemberName supplies the calling member's name.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName]string value = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(value));
        }
    }
}
