/*
 * Collects shared constants: window-level codes, command-type names, JSON status replies, network
 * group addresses and ports, file and account names, and background-image settings. The const
 * members are compiled into every caller, while the static fields can be changed at runtime and
 * are read wherever ConstData is referenced.
 */
using System;

namespace FENMEBEX.Entity
{
    public class ConstData
    {
        /// <summary>
        /// Window levels are strings, not numbers. Top and TopMax share the same value, so a
        /// comparison against either one matches both.
        /// </summary>
        public const String Window_Level_Restore = "4";
        public const String Window_Level_Up = "1";
        public const String Window_Level_Down = "2";
        public const String Window_Level_TopMax = "3";
        public const String Window_Level_Top = "3";
        public const String Window_Level_Bottom = "6";

        /// <summary>
        /// Stores width and height in one comma-separated string, which the reader has to split.
        /// </summary>
        public static String TestControlType_4k = "3840,2160";

        public static String CommandType_HEX = "HEX";
        public static String CommandType_ASCII = "ASCII";

        public static int DanacoidDecoderUDPPort = 12012;

        /// <summary>
        /// Fixed JSON replies with a single Status boolean, returned as literal text rather than
        /// built by a serializer.
        /// </summary>
        public const string ErrorMsg = "{\"Status\":false}";
        public const string SucessMsg = "{\"Status\":true}";

        public const string JSONEmptyObject = "{}";
        public const string JSONEmptyList = "[]";

        public const string ASYNC_MSG_GROUP_ADDRESS = "234.1.2.3";
        public const int ASYNC_MSG_GROUP_PORT = 12020;

        public const int SLang_Decoder_PORT= 41234;
        public const int SLang_Decoder_OSD_PORT = 41239;
        public const int SLang_Encoder_PORT= 12345;
        public const int SLang_RS232_PORT = 16232;
        public const int SLang_RS485_PORT = 16485;
        public const int SLang_IR_PORT = 16457;
        public const int SLang_RELAY_PORT = 16456;

        public const string ASYNC_SLDecoder_GROUP_ADDRESS = "224.168.1.0";
        public const int ASYNC_SLDecoder_PORT = 19999;

        public const string DEVICE_STATE_PREFIX = "devstate";
        /// <summary>
        /// Both DateTime fields start at DateTime.MinValue until some code assigns them.
        /// </summary>
        public static DateTime SystemDateTime;
        public static DateTime LocalSystemDateTime;

        public const string dblogFileName = "emlog.db";

        public const string adminName = "admin";
        public const string emName = "svcuser";

        public const int BackupPort = 12030;

        public const string BackImagePath = "/tmp/screenBack/";
        public const string BackImageOrigonName = "baseMap";
        public const string BackImageAvailableFolder = "bg";
        public const string BackImageAvailableFileName = "bg";
        public const int BackImageSignalWidth = 1920;
        public const int BackImageSignalHeight = 1080;



    }
}
