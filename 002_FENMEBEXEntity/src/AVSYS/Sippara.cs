/*
 * Holds data shapes for an audio-video system: registration and call settings, camera and RTSP
 * stream profiles, and record tasks with their video lists. Most classes are plain settable
 * properties that Newtonsoft.Json reads and writes. RecordTimeInfo also raises change
 * notifications so a bound UI can follow its task fields, and it holds UI-only state that is kept
 * out of JSON. The two list results pair a record count with a list and derive from
 * ResultParamsBase.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// Carries login credentials, a register IP and port, a call URL, and camera and session tokens
    /// as plain settable values.
    /// </summary>
    public class Sippara
    {
        private string _username;
        private string _userpwd;
        private string _authName;
        private string _displayName;
        private string _from;
        private string _registerIp;
        private int _registerPort;
        private string _callUrl;
        private string _cameraToken;
        private string _token;

        /// <summary>
        /// These public properties are what the serializer uses; with default Newtonsoft settings
        /// the JSON keys match these names exactly, such as registerIP.
        /// </summary>
        public string userName { get; set; }
        public string password { get; set; }
        public string authName { get; set; }
        public string displayName { get; set; }
        public string from { get; set; }
        public string registerIP { get; set; }
        /// <summary>
        /// An int property, so it reads 0 when the JSON leaves it out.
        /// </summary>
        public int registerPort { get; set; }
        public string callUrl { get; set; }
        public string cameraToken { get; set; }
        public string token { get; set; }
    }

    /// <summary>
    /// 摄像头标准 配置文件
    /// </summary>
    public class CameraProfile
    {
        private string _token;
        private string _name;
        private string _controlType;
        private string _protocolType;
        private string _serialToken;
        private string _httpAddr;
        private int _addrCode;
        private string _ptzToken;

        public string token { get; set; }
        public string name { get; set; }
        public string controlType { get; set; }
        public string protocolType { get; set; }
        public string serialToken { get; set; }
        public string httpAddr { get; set; }
        /// <summary>
        /// Like registerPort, this is 0 when absent from the JSON.
        /// </summary>
        public int addrCode { get; set; }
        public string ptzToken { get; set; }
    }

    /// <summary>
    /// rtsp 标准流 配置文件
    /// </summary>
    public class RtspProfile
    {
        private string _token;
        private string _profileDescription;
        private string _url;

        public string token { get; set; }
        public string profileDescription { get; set; }
        /// <summary>
        /// rtsp 地址
        /// </summary>
        public string url { get; set; }
    }

    /// <summary>
    /// A record task that notifies on changes to its id, name and time fields; the remaining
    /// members serve a tree-style UI and are not serialized.
    /// </summary>
    public class RecordTimeInfo : INotifyPropertyChanged
    {
        private string _taskId;
        private string _taskName;
        private string _startTime;
        private string _endTime;
        private string _parent;
        private bool isSelected;
        private ObservableCollection<RecordVideoInfo> videos;

        public string taskId
        {
            get { return _taskId; }
            set
            {
                // A set only raises an event when the value differs, and string != compares by
                // content, so assigning an equal string stays silent.
                if (_taskId != value)
                {
                    _taskId = value;
                    OnPropertyChanged("taskId");
                }
            }
        }
        public string taskName
        {
            get { return _taskName; }
            set
            {
                if (_taskName != value)
                {
                    _taskName = value;
                    OnPropertyChanged("taskName");
                }
            }

        }
        public string startTime
        {
            get { return _startTime; }
            set
            {
                if (_startTime != value)
                {
                    _startTime = value;
                    OnPropertyChanged("startTime");
                }
            }
        }
        public string endTime
        {
            get { return _endTime; }
            set
            {
                if (_endTime != value)
                {
                    _endTime = value;
                    OnPropertyChanged("endTime");
                }
            }
        }
        /// <summary>
        /// JsonIgnore leaves this out of both serialized output and deserialization, and its setter
        /// raises no change event.
        /// </summary>
        [JsonIgnore]
        public string parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        [JsonIgnore]
        public bool UIHasItems
        {
            // Returns true regardless of UiVideos, even while it is null or empty.
            get => true;
        }

        [JsonIgnore]
        public bool UIsSelected
        {
            get { return isSelected; }
            // This stores the value without raising PropertyChanged.
            set
            {
                isSelected = value;
            }
        }

        [JsonIgnore]
        public ObservableCollection<RecordVideoInfo> UiVideos
        {
            get { return videos; }
            set { videos = value; }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given property name, and the null check skips it when no
        /// handler is attached.
        /// </summary>
        private void OnPropertyChanged(string value)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(value));
            }

        }
    }

    /// <summary>
    /// totalRecords is set independently and is not computed from the count of recordTaskProfiles.
    /// </summary>
    public class AllRecordTaskProfiles : ResultParamsBase
    {
        private int _totalRecords;
        private List<RecordTimeInfo> _recordTaskProfiles;
        public int totalRecords { get; set; }
        public List<RecordTimeInfo> recordTaskProfiles { get; set; }
    }

    /// <summary>
    /// Has the same shape as AllRecordTaskProfiles, but its list holds video file entries.
    /// </summary>
    public class RecordVideList : ResultParamsBase
    {
        private int _totalRecords;
        private List<RecordVideoInfo> _videoFileProfiles;
        public int totalRecords { get; set; }
        public List<RecordVideoInfo> videoFileProfiles { get; set; }
    }

}
