/*
 * Builds the text commands of a line-based API protocol and hands each one, wrapped, to the
 * connection that sends it. Private static helpers produce argument fragments, such as sizes,
 * frame rates, offsets and stream triples of the form target:TYPE:index. Protected verb methods
 * such as Get, Set, Stop, Switch and Join put a verb in front of these fragments and add optional
 * trailing text through ConcatOptional. Every builder ends in Wrap, which turns line breaks into
 * spaces and returns a CommandWrapper bound to this client, so building a command sends nothing.
 * Only the wrapper's CallApi methods reach the socket, through the inherited Execute, so Open must
 * have succeeded before any of them is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;


namespace PELVEVEX
{
    /// <summary>
    /// This class encapsulates calls to the Blueriver API server,
    /// and makes calling the API easier and safer.
    /// </summary>
    public class BlueriverApiClient : BlueriverApiConnection
    {
        /// <summary>
        /// Maps true to "on" and false to "off", the two words the split_hdmi_audio mode command is
        /// given here.
        /// </summary>
        private static string OnOffString(bool onOff)
        {
            return (onOff) ? "on" : "off";
        }

        /// <summary>
        /// Joins device, stream type and index with colons, using the enum member name exactly as
        /// declared, so ("rx1", HDMI_AUDIO, 0) gives "rx1:HDMI_AUDIO:0". Renaming an enum member
        /// changes the text sent to the server.
        /// </summary>
        private static String StreamTriple(System.String target, BlueriverApi.StreamTypeEnum type, int index)
        {
            return target + ":" + type.ToString() + ":" + index;
        }

        /// <summary>
        /// Appends b after a single space only when b has visible content. A null, empty or
        /// whitespace b returns a unchanged, so ("get d1", "edid") gives "get d1 edid" and ("get
        /// d1", "") gives "get d1" with no trailing space. A non-blank b is not trimmed.
        /// </summary>
        private static string ConcatOptional(String a, String b)
        {
            return (String.IsNullOrWhiteSpace(b)) ? a : (a + " " + b);
        }

        /// <summary>
        /// Width and height go out as plain decimal integers in that order. No range check is made,
        /// so zero or negative values are sent as written.
        /// </summary>
        private static string VideoSizeCommandArgument(int Width, int Height)
        {
            return "size " + Width + " " + Height;
        }

        /// <summary>
        /// Only whole frame rates can be expressed, for example "fps 60".
        /// </summary>
        private static string VideoFpsCommandArgument(int Fps)
        {
            return "fps " + Fps;
        }

        /// <summary>
        /// Negative offsets are written with a minus sign, such as "offset -10 0".
        /// </summary>
        private static string VideoOffsetCommandArgument(int HorizontalOffset, int VerticalOffset)
        {
            return "offset " + HorizontalOffset + " " + VerticalOffset;

        }

        /// <summary>
        /// Same shape as the size fragment under the keep keyword, such as "keep 1920 1080".
        /// </summary>
        private static string VideoKeepCommandArgument(int Width, int Height)
        {
            return "keep " + Width + " " + Height;
        }

        /// <summary>
        /// Argument order is horizontal offset, vertical offset, width, height, so (0, 0, 960, 540)
        /// gives "viewport 0 0 960 540".
        /// </summary>
        private static string VideoViewportCommandArgument(int HorizontalOffset, int VerticalOffset, int Width, int Height)
        {
            return "viewport " + HorizontalOffset + " " + VerticalOffset + " " + Width + " " + Height;
        }

        /// <summary>
        /// Builds <code>fastswitch</code> command arguments, using the
        /// parameters desired resolution.
        /// </summary>
        /// <param name="Width">HDMI resolution width</param>
        /// <param name="Height">HDMi resolution height</param>
        /// <param name="Fps">HDMI resolution framerate</param>
        /// <returns>A fastswitch arguments string</returns>
        private static string FastSwitchCommandArguments(int Width, int Height, int Fps)
        {
            // For 1920, 1080, 60 the result is "fastswitch size 1920 1080 fps 60". SetVideo and
            // JoinSetVideo place it after the device part of the command.
            return "fastswitch "
                   + VideoSizeCommandArgument(Width, Height) + " "
                   + VideoFpsCommandArgument(Fps);
        }

        /// <summary>
        /// Builds <code>fastswitch</code> command arguments, using the
        /// given device's <code>Hdmi_Encoder_Resolution</code>.
        /// </summary>
        /// <param name="Device">
        /// Device that the returned fastswitch arguments string
        /// will be used on
        /// </param>
        /// <returns>A fastswitch arguments string</returns>
        /// <seealso cref="FastSwitchCommandArguments(int, int, int)"/>
        private static string FastSwitchCommandArguments(Class_Device_Pelvevex Device)
        {
            // Width, height and frame rate all come from the device's stored encoder resolution,
            // so the command reflects whatever that object holds at call time.
            // HdmiEncoderResolution must not be null here.
            var r = Device.HdmiEncoderResolution;
            return FastSwitchCommandArguments(r.Width, r.Height, r.Fps);
        }

        /// <summary>
        /// Builds <code>fastswitch</code> command arguments using the
        /// given device's <code>Hdmi_Encoder_Resolution</code> for
        /// the resolution, and the given framerate instead of the
        /// framerate in <code>Device.HdmiEncoderResolution</code>.
        /// </summary>
        /// <param name="Device">
        /// Device that the returned fastswitch arguments string
        /// will be used on
        /// </param>
        /// <param name="Fps">Desired HDMI resolution framerate</param>
        /// <returns>A fastswitch arguments string</returns>
        /// <see cref="FastSwitchCommandArguments(Class_Device_Pelvevex)"/>
        private static string FastSwitchCommandArguments(Class_Device_Pelvevex Device, int Fps)
        {
            // Only width and height come from the stored resolution; its frame rate is replaced by
            // the Fps argument.
            var r = Device.HdmiEncoderResolution;
            return FastSwitchCommandArguments(r.Width, r.Height, Fps);
        }

        /// <summary>
        /// Builds <code>genlock</code> command arguments, for use with
        /// a normal <code>Switch *</code> command.
        /// </summary>
        /// <returns>Genlock arguments string</returns>
        private static string GenlockCommandArguments()
        {
            // This mode carries no size or frame rate, so "set <device> video genlock" is the
            // whole command.
            return "genlock";
        }

        /// <summary>
        /// Builds <code>fastswitch crop</code> command arguments,
        /// using the parameters desired resolution.
        /// </summary>
        /// <param name="Width">HDMI resolution width</param>
        /// <param name="Height">HDMi resolution height</param>
        /// <param name="Fps">HDMI resolution framerate</param>
        /// <returns>A fastswitch crop arguments string</returns>
        private static string FastSwitchCropCommandArguments(int Width, int Height, int Fps)
        {
            return "fastswitch crop "
                   + VideoSizeCommandArgument(Width, Height) + " "
                   + VideoFpsCommandArgument(Fps);
        }

        /// <summary>
        /// Builds <code>fastswitch stretch</code> command arguments,
        /// using the parameters desired resolution.
        /// </summary>
        /// <param name="Width">HDMI resolution width</param>
        /// <param name="Height">HDMi resolution height</param>
        /// <param name="Fps">HDMI resolution framerate</param>
        /// <returns>A fastswitch stretch arguments string</returns>
        private static string FastSwitchStretchCommandArguments(int Width, int Height, int Fps)
        {
            return "fastswitch stretch "
                   + VideoSizeCommandArgument(Width, Height) + " "
                   + VideoFpsCommandArgument(Fps);
        }

        /// <summary>
        /// Builds <code>wall</code> or <code>wall_fs</code> command
        /// arguments, using the given set of parameters.
        /// </summary>
        /// <param name="wall_param">The parameter set</param>
        /// <returns>Wall or wall_fs arguments string</returns>
        /// <see cref="VideoWallParam"/>
        private static string WallCommandArguments(VideoWallParam wall_param)
        {
            // isWallFastSwitch only picks the keyword; both variants take the same five argument
            // groups in the same order.
            string type = wall_param.isWallFastSwitch ? "wall_fs " : "wall ";
            // Groups are emitted as size, fps, offset, keep, viewport, separated by single spaces.
            // A plain wall with 1920x1080 at 60, offset 0 0, keep 1920 1080 and viewport 0 0 960
            // 540 gives "wall size 1920 1080 fps 60 offset 0 0 keep 1920 1080 viewport 0 0 960
            // 540".
            return type
                   + VideoSizeCommandArgument(wall_param.Width,
                                              wall_param.Height) + " "
                   + VideoFpsCommandArgument(wall_param.Fps) + " "
                   + VideoOffsetCommandArgument(wall_param.HorizontalOffset,
                                                wall_param.VerticalOffset) +
                   " "
                   + VideoKeepCommandArgument(wall_param.KeepWidth,
                                              wall_param.KeepHeight) + " "
                   + VideoViewportCommandArgument(
                       wall_param.ViewportHorOffset,
                       wall_param.ViewportVerOffset,
                       wall_param.ViewportWidth,
                       wall_param.ViewportHeight);
        }

        /// <summary>
        /// Builds <code>multiview</code> command arguments,
        /// using the parameters desired resolution.
        /// </summary>
        /// <param name="Fps">HDMI resolution framerate</param>
        /// <returns>A multiview command arguments string</returns>
        private static string MultiviewCommandArguments(int Fps)
        {
            // Only a frame rate is sent, so Fps 30 gives "multiview fps 30". A layout name travels
            // through SetMultiview instead.
            return "multiview " + VideoFpsCommandArgument(Fps);
        }

        /// <summary>
        /// Builds <code>genlock_scaling</code> command arguments,
        /// using the given set of parameters.
        /// </summary>
        /// <param name="Width">HDMI resolution width</param>
        /// <param name="Height">HDMi resolution height</param>
        /// <param name="Fps">HDMI resolution framerate</param>
        /// <returns></returns>
        private static string GenlockScalingCommandArguments(int Width,
                                                             int Height,
                                                             int Fps)
        {
            // Uses the same size-then-fps shape as the fastswitch variants under the
            // genlock_scaling keyword, so (1280, 720, 50) gives "genlock_scaling size 1280 720 fps
            // 50".
            return "genlock_scaling "
                   + VideoSizeCommandArgument(Width, Height) + " "
                   + VideoFpsCommandArgument(Fps);
        }

        /// <summary>
        /// Returns a wrapper for an arbitrary command string, that can automatically
        /// call the API and print errors.
        /// </summary>
        /// <param name="Command">THe command string</param>
        /// <returns>The wrapper object</returns>
        public CommandWrapper Wrap(string Command)
        {
            // The protocol is line based, so line breaks must not start another command
            if (Command != null)
            {
                // Each break becomes one space, so "a\r\nb" becomes "a  b" with two spaces. A null
                // command skips this and is wrapped as null.
                Command = Command.Replace("\r", " ").Replace("\n", " ");
            }
            // The wrapper keeps this client as its connection, so every wrapped command later runs
            // over this client's socket.
            return new CommandWrapper(this, Command);
        }

        /// <summary>
        /// API version last tested with this application.
        /// </summary>
        public const String API_VERSION = "2.10.0";

        /// <summary>
        /// Multiview module version last tested with this application.
        /// </summary>
        public const String MULTIVIEW_VERSION = "1.1.0";

        /// <summary>
        /// Sends the last seen event id as a decimal number, for example "event 42".
        /// </summary>
        public CommandWrapper Event(int lastSeenEventID)
        {
            return Wrap("event " + lastSeenEventID);
        }

        /// <summary>
        /// Shared by the Get* methods. It builds "get &lt;target&gt;" plus the optional
        /// sub-keyword, so GetEdid("d1") yields "get d1 edid".
        /// </summary>
        protected CommandWrapper Get(String target, String dotDotDot)
        {
            return Wrap(ConcatOptional("get " + target, dotDotDot));
        }

        public CommandWrapper GetDevice(String target)
        {
            return Get(target, "device");
        }

        public CommandWrapper GetEdid(String target)
        {
            return Get(target, "edid");
        }

        public CommandWrapper GetIdentity(String target)
        {
            return Get(target, "identity");
        }

        public CommandWrapper GetList(String target)
        {
            return Get(target, "list");
        }

        public CommandWrapper GetSettings(String target)
        {
            return Get(target, "settings");
        }

        protected CommandWrapper Layout(String layoutName,
                                        String dotDotDot)
        {
            // Every layout command starts with "layout <name>". The subcommand follows after one
            // space when it is not blank.
            return Wrap(ConcatOptional("layout " + layoutName, dotDotDot));
        }

        public CommandWrapper LayoutCreate(String layoutName, int width,
                                           int height)
        {
            // LayoutCreate("grid", 1920, 1080) yields "layout grid create size 1920 1080".
            return Layout(layoutName,
                          "create size " + width + " " + height);
        }

        public CommandWrapper LayoutDelete(String layoutName)
        {
            return Layout(layoutName, "delete");
        }

        public CommandWrapper LayoutDescribe(String layoutName)
        {
            return Layout(layoutName, "describe");
        }

        public CommandWrapper LayoutSurface(String layoutName, int Index,
                                            int hPos, int vPos, int width,
                                            int height)
        {
            // Surface index comes first, then its position and size, so ("grid", 1, 0, 0, 1920,
            // 1080) gives "layout grid surface 1 position 0 0 size 1920 1080".
            return
                Layout(layoutName,
                       "surface " + Index
                       + " position " + hPos + " " + vPos
                       + " size " + width + " " + height);
        }

        protected CommandWrapper LayoutWindow(String layoutName,
                                              int Index, int hPos, int vPos,
                                              int width, int height,
                                              String dotDotDot)
        {
            // Every window subcommand shares this index, position and size prefix.
            // LayoutWindowBlack and LayoutWindowVideo differ only in the text appended after it.
            var window = "window " + Index + " position " + hPos + " " + vPos + " size " + width + " " +
                         height;
            return Layout(layoutName, ConcatOptional(window, dotDotDot));
        }

        public CommandWrapper LayoutWindowBlack(String layoutName,
                                                int Index, int hPos, int vPos,
                                                int width, int height)
        {
            return LayoutWindow(layoutName, Index, hPos, vPos, width, height,
                                "black");
        }

        public CommandWrapper LayoutWindowVideo(String layoutName,
                                                int Index, int hPos, int vPos,
                                                int width, int height,
                                                int targetSurface,
                                                int hOffset, int vOffset)
        {
            // Appends the surface the window shows and the offset into it, for example "... size
            // 960 540 target 1 offset 0 0".
            return LayoutWindow(layoutName, Index, hPos, vPos, width, height,
                                "target " + targetSurface + " offset " +
                                hOffset + " " + vOffset);
        }

        public CommandWrapper LayoutWindowVideo(String layoutName,
                                                int Index, int hPos, int vPos,
                                                int width, int height,
                                                int targetSurface)
        {
            // Delegates with both offsets set to 0, so the command still carries an explicit
            // "offset 0 0".
            return LayoutWindowVideo(layoutName, Index, hPos, vPos, width,
                                     height, targetSurface, 0, 0);
        }

        protected CommandWrapper Leave(System.String target,
                                       BlueriverApi.StreamTypeEnum stream,
                                       int index)
        {
            // The audio wrappers below always pass index 0, while HDMI video lets the caller
            // choose the index.
            return Wrap("leave " +
                        StreamTriple(target, stream, index));
        }

        public CommandWrapper LeaveHdmiVideo(System.String target, int index)
        {
            return Leave(target, BlueriverApi.StreamTypeEnum.HDMI, index);
        }

        public CommandWrapper LeaveHdmiAudio(System.String target)
        {
            return Leave(target, BlueriverApi.StreamTypeEnum.HDMI_AUDIO, 0);
        }

        public CommandWrapper LeaveI2sAudio(System.String target)
        {
            return Leave(target, BlueriverApi.StreamTypeEnum.I2S_AUDIO, 0);
        }

        public CommandWrapper LeaveAnalogAudio(System.String target)
        {
            return Leave(target, BlueriverApi.StreamTypeEnum.AUDIO, 0);
        }

        protected CommandWrapper List(string what)
        {
            // Gives "list firmware" or "list layout" through the two public wrappers.
            return Wrap("list " + what);
        }

        public CommandWrapper ListFirmware()
        {
            return List("firmware");
        }

        public CommandWrapper ListLayout()
        {
            return List("layout");
        }

        protected CommandWrapper Mode(String what, String dotDotDot)
        {
            // ModeSplitHdmiAudio(true) yields "mode split_hdmi_audio on".
            return Wrap(ConcatOptional("mode " + what, dotDotDot));
        }

        public CommandWrapper ModeSplitHdmiAudio(bool modeArg)
        {
            return Mode("split_hdmi_audio", OnOffString(modeArg));
        }

        public CommandWrapper Reboot(System.String target)
        {
            // The target text is inserted as is, so the result is "reboot d1".
            return Wrap("reboot " + target);
        }

        public CommandWrapper Request(int requestID)
        {
            // Sends the request id as a decimal number, for example "request 7".
            return Wrap("request " + requestID);
        }

        public CommandWrapper Require(String moduleName,
                                      ModuleVersion version)
        {
            // The version is inserted through its string form, after the module name and a space.
            return Wrap("require " + moduleName + " " + version);
        }

        public CommandWrapper RequireBlueriverApi()
        {
            // Parses API_VERSION on each call and names it for the blueriver_api module.
            // RequireMultiview does the same with MULTIVIEW_VERSION for multiview.
            return Require("blueriver_api", ModuleVersion.Parse(API_VERSION));
        }

        public CommandWrapper RequireMultiview()
        {
            return Require("multiview", ModuleVersion.Parse(MULTIVIEW_VERSION));
        }

        protected CommandWrapper Send(String target, String what,
                                      String data)
        {
            // Data is neither quoted nor escaped. Line breaks in it become spaces in Wrap, so a
            // multi-line payload arrives as one line.
            return Wrap("send " + target + " " + what + " " + data);
        }

        public CommandWrapper SendRs232(String target, String data)
        {
            return Send(target, "rs232", data);
        }

        public CommandWrapper SendInfrared(String target, String data)
        {
            return Send(target, "infrared", data);
        }

        protected CommandWrapper Set(String target, String what,
                                     String dotDotDot)
        {
            // Target and keyword are always joined by a space, even when blank; only the trailing
            // arguments are optional.
            return Wrap(ConcatOptional("set " + target + " " + what,
                                       dotDotDot));
        }

        public CommandWrapper SetMultiview(String target, String layoutName,
                                           int fps)
        {
            // SetMultiview("d1", "grid", 30) gives "set d1 multiview grid fps 30".
            return Set(target, "multiview",
                       layoutName + " fps " + fps);
        }

        public CommandWrapper SetProperty(String target, String propertyKey,
                                          String value)
        {
            // Key and value are separated by one space and sent as is, so a value containing
            // spaces goes out as several words.
            return Set(target, "property", propertyKey + " " + value);
        }

        public CommandWrapper SetScaler(String target, int width, int height)
        {
            return Set(target, "scaler", VideoSizeCommandArgument(width, height));
        }

        protected CommandWrapper SetVideo(Class_Device_Pelvevex Device,
                                          String dotDotDot)
        {
            // Video mode commands address the device by its Device_Id, and the mode arguments
            // follow "video".
            return Set(Device.Device_Id, "video", dotDotDot);
        }

        public CommandWrapper SetVideoGenlock(Class_Device_Pelvevex Device)
        {
            return SetVideo(Device, GenlockCommandArguments());
        }

        public CommandWrapper SetVideoFastSwitch(Class_Device_Pelvevex Device,
                                                 int Width, int Height,
                                                 int Fps)
        {
            return SetVideo(Device,
                            FastSwitchCommandArguments(Width, Height, Fps));
        }

        public CommandWrapper SetVideoFastSwitch(Class_Device_Pelvevex Device)
        {
            return SetVideo(Device, FastSwitchCommandArguments(Device));
        }

        public CommandWrapper SetVideoFastSwitch(Class_Device_Pelvevex Device,
                                                 int Fps)
        {
            return
                SetVideo(Device,
                         FastSwitchCommandArguments(Device, Fps));
        }

        public CommandWrapper SetVideoFastSwitchStretch(
            Class_Device_Pelvevex Device, int Width, int Height, int Fps)
        {
            return
                SetVideo(Device,
                         FastSwitchStretchCommandArguments(Width, Height,
                                                           Fps));
        }

        public CommandWrapper SetVideoFastSwitchCrop(Class_Device_Pelvevex Device,
                                                     int Width, int Height,
                                                     int Fps)
        {
            return
                SetVideo(Device,
                         FastSwitchCropCommandArguments(Width, Height, Fps));
        }

        public CommandWrapper SetVideoWall(Class_Device_Pelvevex Device,
                                           VideoWallParam wall_param)
        {
            // The wall_param values are not checked against one another; they are copied into the
            // command in the order WallCommandArguments uses.
            return SetVideo(Device, WallCommandArguments(wall_param));
        }

        public CommandWrapper SetVideoMultiview(Class_Device_Pelvevex Device,
                                                int Fps)
        {
            return SetVideo(Device, MultiviewCommandArguments(Fps));
        }

        public CommandWrapper SetVideoGenlockScaling(Class_Device_Pelvevex Device,
                                                     int Width, int Height,
                                                     int Fps)
        {
            return
                SetVideo(Device,
                         GenlockScalingCommandArguments(Width, Height, Fps));
        }

        /// <summary>
        /// Builds a command to set the name of a device.
        /// <param name="target">device to target</param>
        /// <param name="name">name to assign</param>
        /// </summary>
        /// <returns>command wrapper</returns>
        public CommandWrapper SetDeviceName(System.String target, System.String name)
        {
            // Device naming is a property write on the key configuration.device_name, giving "set
            // d1 property configuration.device_name <name>".
            return SetProperty(target, "configuration.device_name", name);
        }

        public CommandWrapper SetIpMode(System.String target, System.String mode,
                                   System.String ip, System.String mask,
                                   System.String gateway)
        {
            String cmd = "mode ";
            cmd += mode;
            // Address, mask and gateway are appended only for exactly "MANUAL"; the comparison is
            // case-sensitive.
            if (mode == "MANUAL")
            {
                cmd += " address " + ip + " mask " + mask + " gateway "
                       + gateway;
            }
            return Set(target, "ip", cmd);
        }

        public CommandWrapper SetEdid(System.String target,
                                      System.String Edid_hex)
        {
            // The EDID hex text is sent unaltered as the last argument.
            return Set(target, "edid", Edid_hex);
        }

        protected CommandWrapper Start(System.String target,
                                       BlueriverApi.StreamTypeEnum stream,
                                       int index)
        {
            return Wrap("start " +
                        StreamTriple(target, stream, index));
        }

        public CommandWrapper StartHdmiVideo(System.String target, int Index)
        {
            return Start(target, BlueriverApi.StreamTypeEnum.HDMI, Index);
        }

        public CommandWrapper StartHdmiAudio(System.String target)
        {
            return Start(target, BlueriverApi.StreamTypeEnum.HDMI_AUDIO, 0);
        }

        public CommandWrapper StartI2sAudio(System.String target)
        {
            return Start(target, BlueriverApi.StreamTypeEnum.I2S_AUDIO, 0);
        }

        public CommandWrapper StartAnalogAudio(System.String target)
        {
            return Start(target, BlueriverApi.StreamTypeEnum.AUDIO, 0);
        }

        protected CommandWrapper Stop(System.String target,
                                      BlueriverApi.StreamTypeEnum stream,
                                      int index, bool doFree)
        {
            // Builds "stop <target>:<TYPE>:<index>", for example "stop tx1:HDMI:0".
            var command = "stop " +
                          StreamTriple(target, stream, index);
            if (doFree)
            {
                // With doFree the command becomes "stop tx1:HDMI:0 free".
                command += " free";
            }
            return Wrap(command);
        }

        public CommandWrapper StopAnalogAudio(System.String target, bool doFree)
        {
            return Stop(target, BlueriverApi.StreamTypeEnum.AUDIO, 0, doFree);
        }

        public CommandWrapper StopHdmiAudio(System.String target, bool doFree)
        {
            return Stop(target, BlueriverApi.StreamTypeEnum.HDMI_AUDIO, 0, doFree);
        }

        public CommandWrapper StopI2sAudio(System.String target, bool doFree)
        {
            return Stop(target, BlueriverApi.StreamTypeEnum.I2S_AUDIO, 0, doFree);
        }

        public CommandWrapper StopHdmiVideo(System.String target, int index,
                                            bool doFree)
        {
            return Stop(target, BlueriverApi.StreamTypeEnum.HDMI, index, doFree);
        }

        public CommandWrapper StopInfrared(System.String target)
        {
            // Infrared and RS232 stops never add "free". Infrared always uses index 0.
            return Stop(target, BlueriverApi.StreamTypeEnum.INFRARED, 0, false);
        }

        public CommandWrapper StopRs232(System.String target, int index)
        {
            return Stop(target, BlueriverApi.StreamTypeEnum.RS232, index, false);
        }

        public CommandWrapper StopRs232(System.String target)
        {
            // Defaults the RS232 index to 0.
            return StopRs232(target, 0);
        }

        protected CommandWrapper Switch(BlueriverApi.StreamTypeEnum type,
                                        String source, int index,
                                        String dotDotDot)
        {
            // The source triple follows "switch". The destination, whether a device triple or an
            // address, is the optional tail.
            return Wrap(ConcatOptional("switch " + StreamTriple(source, type, index), dotDotDot));
        }

        protected CommandWrapper SwitchToDevice(BlueriverApi.StreamTypeEnum type,
                                                String source,
                                                int sourceIndex, String dest,
                                                int destIndex)
        {
            // Source and destination share one stream type, and only device and index differ,
            // giving for example "switch tx1:RS232:0 rx1:RS232:0".
            return Switch(type, source, sourceIndex,
                          StreamTriple(dest, type, destIndex));
        }

        protected CommandWrapper SwitchToIPAddress(BlueriverApi.StreamTypeEnum type,
                                                   String source,
                                                   int sourceIndex,
                                                   IPAddress destAddr)
        {
            // Concatenation uses the address's text form. A null destAddr becomes an empty string,
            // which ConcatOptional drops, leaving only the source triple.
            return Switch(type, source, sourceIndex, "" + destAddr);
        }

        public CommandWrapper SwitchInfraredToDevice(String source, String dest)
        {
            return SwitchToDevice(BlueriverApi.StreamTypeEnum.INFRARED, source, 0, dest, 0);
        }

        public CommandWrapper SwitchInfraredToIP(String source, IPAddress destAddr)
        {
            return SwitchToIPAddress(BlueriverApi.StreamTypeEnum.INFRARED, source, 0, destAddr);
        }

        public CommandWrapper SwitchRs232ToDevice(String source, String dest,
                                                  int index)
        {
            // The single index is used for both ends, so source port n always goes to destination
            // port n.
            return SwitchToDevice(BlueriverApi.StreamTypeEnum.RS232, source, index, dest, index);
        }

        public CommandWrapper SwitchRs232ToDevice(String source, String dest)
        {
            return SwitchRs232ToDevice(source, dest, 0);
        }

        public CommandWrapper SwitchRs232ToIP(String source, IPAddress destAddr, int index)
        {
            return SwitchToIPAddress(BlueriverApi.StreamTypeEnum.RS232, source, index, destAddr);
        }

        public CommandWrapper SwitchRs232ToIP(String source, IPAddress destAddr)
        {
            return SwitchRs232ToIP(source, destAddr, 0);
        }

        protected CommandWrapper Test(String target, String dotDotDot)
        {
            return Wrap(ConcatOptional("test " + target, dotDotDot));
        }

        public CommandWrapper TestMemory(String target)
        {
            return Test(target, "memory");
        }

        public CommandWrapper Update(System.String target, System.String file_name)
        {
            // Target and file name are separated by one space, giving "update d1 <file_name>".
            return Wrap("update " + target + " " + file_name);
        }

        protected CommandWrapper Join(Class_Device_Pelvevex source,
                                      BlueriverApi.StreamTypeEnum type, int sourceIndex, Class_Device dest,
                                      int destIndex, String dotDotDot)
        {
            // Builds "join <source triple> <dest triple>" with the same stream type on both sides
            // and any mode arguments after it. Both devices are addressed by Device_Id.
            return Wrap(ConcatOptional("join " + StreamTriple(source.Device_Id, type, sourceIndex)
                                       + " " + StreamTriple(dest.Device_Id, type, destIndex), dotDotDot));
        }

        protected CommandWrapper JoinSimple(Class_Device_Pelvevex source,
                                            BlueriverApi.StreamTypeEnum type, int sourceIndex, Class_Device dest,
                                            int destIndex)
        {
            // Passes an empty tail, which ConcatOptional drops, so no trailing space is sent.
            return Join(source, type, sourceIndex, dest, destIndex, "");
        }

        public CommandWrapper JoinAnalogAudio(Class_Device_Pelvevex source, Class_Device dest)
        {
            return JoinSimple(source, BlueriverApi.StreamTypeEnum.AUDIO, 0, dest, 0);
        }

        public CommandWrapper JoinI2sAudio(Class_Device_Pelvevex source, Class_Device dest)
        {
            return JoinSimple(source, BlueriverApi.StreamTypeEnum.I2S_AUDIO, 0, dest, 0);
        }

        public CommandWrapper JoinHdmiAudio(Class_Device_Pelvevex source, Class_Device dest)
        {
            return JoinSimple(source, BlueriverApi.StreamTypeEnum.HDMI_AUDIO, 0, dest, 0);
        }

        public CommandWrapper JoinVideo(Class_Device_Pelvevex source, int sourceIndex, Class_Device dest,
                                   int destIndex)
        {
            return JoinSimple(source, BlueriverApi.StreamTypeEnum.HDMI, sourceIndex, dest, destIndex);
        }

        public CommandWrapper JoinVideo(Class_Device_Pelvevex source, Class_Device dest)
        {
            // Defaults both video indices to 0.
            return JoinVideo(source, 0, dest, 0);
        }

        protected CommandWrapper JoinSetVideo(Class_Device_Pelvevex source, Class_Device_Pelvevex dest,
                                         String dotDotDot)
        {
            // Video joins with a mode always use HDMI index 0 on both sides.
            return Join(source, BlueriverApi.StreamTypeEnum.HDMI, 0, dest, 0, dotDotDot);
        }

        public CommandWrapper JoinVideoFastSwitch(Class_Device_Pelvevex source, Class_Device_Pelvevex dest, int Width, int Height, int Fps)
        {
            return JoinSetVideo(source, dest, FastSwitchCommandArguments(Width, Height, Fps));
        }

        public CommandWrapper JoinVideoFastSwitch(Class_Device_Pelvevex source, Class_Device_Pelvevex dest)
        {
            // Takes the fastswitch resolution from the destination device, not the source.
            return JoinSetVideo(source, dest, FastSwitchCommandArguments(dest));
        }

        public CommandWrapper JoinVideoWall(Class_Device_Pelvevex source, Class_Device_Pelvevex dest,
                                       VideoWallParam wall_param)
        {
            return JoinSetVideo(source, dest, WallCommandArguments(wall_param));
        }

        /// <summary>
        /// This class wraps a command string to the API server,
        /// allowing it to be executed.
        /// The class also handles exceptions and status codes that indicate failure.
        /// </summary>
        public class CommandWrapper
        {
            /// <summary>
            /// The connection object we'll be using to call the API
            /// </summary>
            protected readonly BlueriverApiConnection Connection;

            /// <summary>
            /// The command string we're wrapping
            /// </summary>
            protected readonly string Command;

            /// <summary>
            /// Instantiates a new <code>CommandWrapper</code>.
            /// </summary>
            /// <param name="Connection">Set as <see cref="Connection"/></param>
            /// <param name="Command">Set as <see cref="Command"/></param>
            public CommandWrapper(BlueriverApiConnection Connection, string Command)
            {
                this.Connection = Connection;
                this.Command = Command;
            }

            /// <summary>
            /// Sends the wrapped command to the API server.
            /// </summary>
            /// <returns>The deserialized JSON response</returns>
            /// <exception cref="BlueriverException" />
            /// <remarks>
            /// Errors returned from the API server are thrown as exceptions.
            /// Calls are not reattempted if an exception occurs while calling the API.
            /// </remarks> 
            public BlueriverJsonResponse CallApi()
            {
                // Every command is echoed to the console before sending, including those whose
                // errors are later swallowed.
                Console.WriteLine(Command);
                // Execute throws BlueriverException when not connected, sends one line, reads one
                // reply line and raises the error an error status carries. A normal return
                // therefore means the reply did not report an error.
                return Connection.Execute(Command);
            }

            /// <summary>
            /// Calls the API and discards the return value.
            /// Runs without error output.
            /// </summary>
            /// <remarks>
            /// Any exception is caught and discarded.
            /// Calls are not reattempted if an exception occurs.
            /// </remarks>
            public void CallApiIgnoreException()
            {
                // Catches every exception type, including connection and read failures, so the
                // caller cannot tell whether the command ran.
                try
                {
                    CallApi();
                }
                catch (Exception)
                {
                    // Supress exceptions
                }
            }

            /// <summary>
            /// Calls the API and discards the return value.
            /// </summary>
            /// <remarks>
            /// Exceptions are caught and their message is shown in a message box.
            /// Calls are not reattempted if an exception occurs.
            /// </remarks>
            public void CallApiMsgBoxOnError()
            {
                try
                {
                    CallApi();
                }
                catch (Exception ex)
                {
                    // Only the exception's Message is shown. The inner cause and any command or
                    // JSON text stored in a BlueriverException are not displayed.
                    MessageBox.Show(ex.Message);
                }
            }

            /// <summary>
            /// Returns the command being wrapped.
            /// </summary>
            /// <returns>The command being wrapped</returns>
            public override string ToString()
            {
                // Returns the text after line-break replacement, which is exactly what CallApi
                // sends, or null if Wrap received null.
                return Command;
            }
        }
    }
}
