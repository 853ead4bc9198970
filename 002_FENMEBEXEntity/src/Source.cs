/*
 * Describes one signal source as a group item: how to reach the device (IP, port, control URL,
 * transport, multicast flag), its channel, its nominal resolution, preview placement, overlay flag
 * and origin. Id, Code and Name are inherited from GroupItem. An instance comes either empty from
 * the default constructor or from a device record, which supplies only identity and address. Every
 * other value keeps its field default until a caller sets it.
 */
using JYDesigner.Enity;
using System;

namespace FENMEBEX.Entity
{
    /// <summary>
    /// Every setter stores its value unchecked, so ranges such as a positive port or size are not
    /// enforced here.
    /// </summary>
    public class Source : GroupItem
    {
        /// <summary>
        /// 信号源类型
        /// </summary>
        SourceType type;

        /// <summary>
        /// 设备IP
        /// </summary>
        string ip;

        /// <summary>
        /// 端口
        /// </summary>
        int port;

        /// <summary>
        /// 信号源宽度
        /// </summary>
        int width = 1920;

        /// <summary>
        /// 信号源高度
        /// </summary>
        int height = 1080;

        /// <summary>
        /// 预览窗口
        /// </summary>
        int previewIndex = 10000;


        /// <summary>
        /// 预览窗口id
        /// </summary>
        string preViewBox;

        /// <summary>
        /// Has no summary. It is stored independently of preViewBox, and nothing here links the
        /// two.
        /// </summary>
        string previewID;

        /// <summary>
        /// 通道
        /// </summary>
        int chn;

        /// <summary>
        /// 控制URL
        /// </summary>
        string url;


        /// <summary>
        /// 传输协议
        /// </summary>
        string transport;

        /// <summary>
        /// 启用组播地址
        /// </summary>

        bool enableMulticast = false;
        /// <summary>
        /// 视频窗口叠加功能
        /// </summary>
        bool _fontOverlay = false;

        /// <summary>
        /// 信号源的类型
        /// </summary>
        Origin signalOrigin;

        /// <summary>
        /// 缺省构造
        /// </summary>
        public Source()
        {

        }


        /// <summary>
        /// 从设备构建实体
        /// </summary>
        /// <param name="d">设备</param>    
        public Source(EnityDevice d)
        {
            // Id, Code and Name go through the inherited GroupItem properties, while IP and port
            // are written straight to the backing fields. The outcome is the same, since those
            // setters only store the value.
            Id = d.Id;
            Code = d.Code;
            Name = d.Name;
            ip = d.IP;
            port = d.Port;
        }

        /// <summary>
        /// 信号源类型
        /// </summary>
        public SourceType Type
        {
            get
            {
                // Not taken from the device record, so a source built from one holds
                // default(SourceType) until this is set.
                return type;
            }
            set
            {
                type = value;
            }
        }
        /// <summary>
        /// 设备IP
        /// </summary>
        public string IP
        {
            get
            {
                return ip;
            }
            set
            {
                ip = value;
            }
        }
        /// <summary>
        /// 端口
        /// </summary>
        public int Port
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }
        /// <summary>
        /// 宽
        /// </summary>
        public int Width
        {
            get
            {
                // Returns 1920 until set. Neither constructor changes it, so a source reports 1920
                // by 1080 unless a caller overrides the size.
                return width;
            }
            set
            {
                width = value;
            }
        }
        /// <summary>
        /// 高
        /// </summary>
        public int Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;
            }
        }
        /// <summary>
        /// 预览窗口
        /// </summary>
        public int PreviewIndex
        {
            get
            {
                // Starts at 10000 on every new instance. Only this setter changes it.
                return previewIndex;
            }

            set
            {
                previewIndex = value;
            }
        }
        /// <summary>
        /// 预览窗口id
        /// </summary>
        public string PrevViewBox
        {
            // The property spelling PrevViewBox differs from the field preViewBox, but it reads
            // and writes that field directly.
            get { return preViewBox; }
            set { preViewBox = value; }
        }

        public string PreviewID
        {
            get { return previewID; }
            set { previewID = value; }
        }
        /// <summary>
        /// 通道
        /// </summary>
        public int Chn
        {
            get
            {
                // Defaults to 0 and is not copied from the device record.
                return chn;
            }
            set
            {
                chn = value;
            }
        }

        /// <summary>
        /// 控制URL
        /// </summary>
        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }

        /// <summary>
        /// 传输协议
        /// </summary>
        public string Transport
        {
            get
            {
                // A free-form string that starts as null. Nothing here limits it to particular
                // protocol names.
                return transport;
            }
            set
            {
                transport = value;
            }
        }
        /// <summary>
        /// 启用组播地址
        /// </summary>
        public bool EnableMulticast
        {
            get
            {
                // False for sources made by either constructor until a caller turns it on.
                return enableMulticast;
            }
            set
            {
                enableMulticast = value;
            }
        }

        /// <summary>
        /// 视频窗口叠加功能
        /// </summary>
        public bool FontOverlay
        {
            get
            {
                // False by default. Like the other flags it is a plain stored value with no side
                // effects.
                return _fontOverlay;
            }
            set
            {
                _fontOverlay = value;
            }
        }

        /// <summary>
        /// 信号源的类型
        /// </summary>
        public Origin SignalOrigin
        {
            get
            {
                // Kept apart from Type. It starts as default(Origin), and neither constructor sets
                // it.
                return signalOrigin;
            }
            set
            {
                signalOrigin = value;
            }
        }
    }
}
