/*
 * String constants used as event, state and callback names. Some values differ from their names:
 * LEVEl is "LEVEL", UpdateSource is "UpdateSourceManager" and SourcePrev_Img is "Bitmap". Code
 * that matches on text must therefore use the values, and ordinary string comparison of them is
 * case-sensitive.
 */
namespace FENMEBEX.Common
{
	public class EventConst
	{
		public const string client_socket = "socket";
		public const string STATE = "state";
		public const string GETSTATE = "getstate";
		public const string CALLBACK = "Callback";
		public const string LEVEl = "LEVEL";
		//屏幕布局
		public const string Display_Layout = "_Layout";
		//屏幕布局资源
		public const string Display_LayoutSource = "_LayoutSource";
		//设置RTSP
		public const string SetRTSP = "SetRTSP";
		//修改资源名称
		public const string ChangeSourceName = "ChangeSourceName";
		public const string IdleEncoder = "IdleEncoder";
		//刷新资源
		public const string UpdateSource = "UpdateSourceManager";
		//资源预览状态
		public const string SourcePrev_Disconnect = "disconnect";
		//图片
		public const string SourcePrev_Img = "Bitmap";
		public const string UpdateRecordChannel = "UpdateRecordChannel";
		public const string UpdateAddress = "UpdateAddress";
		public const string UpdateCallRecord = "UpdateCallRecord";
		public const string UpdateGroupCall = "UpdateGroupCall";

		public const string UpdateRecordVideo = "UpdateRecordVideo";

		public const string UpdateLive = "UpdateLive";
		//获取设备录制任务状态
		public const string DeviceStatus = "DeviceStatus";
	}
}
