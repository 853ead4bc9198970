/*
 * Describes one recorded video file, with the recording's metadata stored as auto-properties that
 * Newtonsoft.Json serializes. Members marked JsonIgnore serve the UI and stay out of JSON: a
 * formatted size, selection and download flags, and a constant true for UIHasItems. The taskName
 * getter looks up a name in the database from taskId on each read. Its setter raises
 * PropertyChanged, which is how bound views learn to re-read it.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    public partial class RecordVideoInfo : INotifyPropertyChanged
    {
        public string token { get; set; }

        public string name { get; set; }

        public string size { get; set; }

        public string startTime { get; set; }

        public string endTime { get; set; }

        public string taskId { get; set; }

        public string filePath { get; set; }

        public string channelNum { get; set; }

        public string channelDesc { get; set; }

        public string fileFormat { get; set; }

        public string videoFormat { get; set; }

        public int timeLength { get; set; }

        public string description { get; set; }

        public string ftpPath { get; set; }

        public string recordUrl { get; set; }

        public string title { get; set; }

        [JsonIgnore]
        public string parent { get; set; }

        /// <summary>
        /// Recomputed on every read from size, so it follows any change to size without
        /// notification.
        /// </summary>
        [JsonIgnore]
        public String USize
        {
            get
            {
                return GetUnit1024(size);
            }
        }

        [JsonIgnore]
        public Boolean UIHasItems
        {
            get
            {
                return true;
            }
        }

        [JsonIgnore]
        public Boolean UIsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                isSelected = value;
            }
        }



        public string audioFormat { get; set; }

        /// <summary>
        /// Backs UIsSelected; defaults to false and raises no change notification when set.
        /// </summary>
        Boolean isSelected;

        [JsonIgnore]
        public Boolean DownloadComplete
        {
            get
            {
                return downloadComplete;
            }
            set
            {
                downloadComplete = value;
            }
        }

        Boolean downloadComplete;

        String _taskName { get; set; }

        /// <summary>
        /// Carries no JsonIgnore, so serializing this object also runs this getter and therefore
        /// the database lookup.
        /// </summary>
        public String taskName
        {
            get
            {
                return DBHelper.GetDBHelper().sqlitedb.STaskName.GetNameById(taskId);
            }
            set
            {
                this._taskName = value;
                OnPropertyChanged("taskName");
            }
        }
        /// <summary>
        /// A byte count as text in 1024-based units with at most two decimals: "512" gives "512B",
        /// "1536" gives "1.5KB", "1048576" gives "1MB"; null or empty gives "".
        /// </summary>
        static String GetUnit1024(String size)
        {
            if (String.IsNullOrEmpty(size))
                return "";
            String[] units = { "B", "KB", "MB", "GB", "TB" };
            // Throws on text that is not a number, since only null or empty is screened out above.
            double value = double.Parse(size, CultureInfo.InvariantCulture);
            int unit = 0;
            // The value is rounded to two places before the compare so that what will be printed
            // decides the unit. For example, 1048575 bytes is 1023.999KB, which rounds to 1024 and
            // so divides once more to print "1MB" instead of "1024KB". The unit index stops at TB,
            // so larger values stay in TB.
            while (Math.Round(value, 2, MidpointRounding.AwayFromZero) >= 1024 && unit < units.Length - 1)
            {
                value /= 1024;
                unit++;
            }
            return value.ToString("0.##", CultureInfo.InvariantCulture) + units[unit];
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null check lets the method return quietly when no handler has subscribed.
        /// </summary>
        void OnPropertyChanged(String value)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(value));
        }
    }
}
