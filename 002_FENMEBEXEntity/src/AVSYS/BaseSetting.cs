/*
 * Carries a terminal's base settings as a Json.NET data object: menu language, terminal name and
 * address, text fields such as title, speaker, grade, subject and descriptions, display and prompt
 * switches, password check mode, a fullscreen wait time, and court and courtroom codes. Every
 * property wraps a private field with a JsonProperty name equal to the property name, and nothing
 * is validated or defaulted beyond the C# defaults.
 */
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    public class BaseSetting
    {
        /// <summary>
        /// 中文 “zh" ,英文:"en"
        /// 当值为中文时:中文:"主页面见证" ,
        /// 英文: "Main page witness"
        /// </summary>
        private string _menuLanguage;

        private string _terminalName;

        private string _address;

        private string _title;

        private string _speaker;

        private string _grade;

        private string _subject;

        private string _description;

        /// <summary>
        /// The three bool switches read false when their keys are absent from the JSON, so an
        /// omitted setting and an explicit false look the same.
        /// </summary>
        private bool _autoFullScreen;

        private bool _autoPrompt;

        /// <summary>
        /// Held as a free string rather than a number, so its format is whatever the sender
        /// supplies.
        /// </summary>
        private string _autoRatio;

        /// <summary>
        /// A free string with no set of allowed values checked here; any value passes through
        /// unchanged.
        /// </summary>
        private string _passwdCheckMode;

        private bool _autoTime;

        /// <summary>
        /// Defaults to 0 when missing; no unit or range is enforced, and negative values are
        /// accepted as they are.
        /// </summary>
        private int _waitFullscreenTime;

        private string _moreDescription;

        /// <summary>
        /// The court and courtroom codes are plain strings, null when absent, with no link checked
        /// between them.
        /// </summary>
        private string _courtCode;

        private string _courtRoomCode;

        [JsonProperty("menuLanguage")]
        public string menuLanguage
        {
            get => _menuLanguage;
            set => _menuLanguage = value;
        }

        [JsonProperty("terminalName")]
        public string terminalName
        {
            get => _terminalName;
            set => _terminalName = value;
        }

        [JsonProperty("address")]
        public string address
        {
            get => _address;
            set => _address = value;
        }

        [JsonProperty("title")]
        public string title
        {
            get => _title;
            set => _title = value;
        }

        [JsonProperty("speaker")]
        public string speaker
        {
            get => _speaker;
            set => _speaker = value;
        }

        [JsonProperty("grade")]
        public string grade
        {
            get => _grade;
            set => _grade = value;
        }

        [JsonProperty("subject")]
        public string subject
        {
            get => _subject;
            set => _subject = value;
        }

        [JsonProperty("description")]
        public string description
        {
            get => _description;
            set => _description = value;
        }

        [JsonProperty("autoFullScreen")]
        public bool autoFullScreen
        {
            get => _autoFullScreen;
            set => _autoFullScreen = value;
        }

        [JsonProperty("autoPrompt")]
        public bool autoPrompt
        {
            get => _autoPrompt;
            set => _autoPrompt = value;
        }

        [JsonProperty("autoRatio")]
        public string autoRatio
        {
            get => _autoRatio;
            set => _autoRatio = value;
        }

        [JsonProperty("passwdCheckMode")]
        public string passwdCheckMode
        {
            get => _passwdCheckMode;
            set => _passwdCheckMode = value;
        }

        [JsonProperty("autoTime")]
        public bool autoTime
        {
            get => _autoTime;
            set => _autoTime = value;
        }

        [JsonProperty("waitFullscreenTime")]
        public int waitFullscreenTime
        {
            get => _waitFullscreenTime;
            set => _waitFullscreenTime = value;
        }

        [JsonProperty("moreDescription")]
        public string moreDescription
        {
            get => _moreDescription;
            set => _moreDescription = value;
        }

        [JsonProperty("courtCode")]
        public string courtCode
        {
            get => _courtCode;
            set => _courtCode = value;
        }

        [JsonProperty("courtRoomCode")]
        public string courtRoomCode
        {
            get => _courtRoomCode;
            set => _courtRoomCode = value;
        }
    }
}
