/*
 * Opens a client, requires the API version, and wraps every reported device in a
 * Class_Device_Pelvevex. It then joins the first transmitter to the first receiver, renames the
 * transmitter, prints its settings and the events, and reboots an unknown device to show the error
 * path. Close sits in finally, so the connection is closed whichever call throws.
 */
using System;
using System.Linq;
using System.Net;
using PELVEVEX;

namespace PelvevexExample
{
    /// <summary>
    /// Drives an API server (such as the stand-in in stubs/ApiServer) through BlueriverApiClient.
    /// Arguments: the server's address and port. The client echoes each command and reply.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var client = new BlueriverApiClient();
            // IPAddress.Parse takes only an address literal, not a host name.
            client.Open(IPAddress.Parse(args[0]), int.Parse(args[1]));
            try
            {
                client.RequireBlueriverApi().CallApi();

                var devices = client.GetDevice("all").CallApi().Result.Devices
                    .Select(d => new Class_Device_Pelvevex(d)).ToList();
                foreach (var device in devices)
                {
                    // Null where the device has no HDMI encoder node 0 or that node reports no
                    // video, hence "none".
                    var r = device.HdmiEncoderResolution;
                    Console.WriteLine("> {0}: {1}, address {2}, resolution {3}", device.DisplayName,
                                      device.is_tx ? "transmitter" : "receiver", device.IPAddressString,
                                      r == null ? "none" : r.Width + "x" + r.Height + "@" + r.Fps);
                }

                // The fast-switch size and frame rate come from the receiver's HDMI encoder.
                var tx = devices.First(d => d.is_tx);
                // First throws InvalidOperationException when no device qualifies. A device
                // without an Identity is neither transmitter nor receiver.
                var rx = devices.First(d => d.is_rx);
                client.JoinVideoFastSwitch(tx, rx).CallApi();

                client.SetDeviceName(tx.Device_Id, "Lobby").CallApi();
                foreach (var setting in client.GetSettings(tx.Device_Id).CallApi().Issue1504DeviceSettings)
                {
                    Console.WriteLine("> {0} setting {1} = {2}", tx.Device_Id, setting.Key, setting.Value);
                }

                foreach (var e in client.Event(0).CallApi().Result.Events)
                {
                    Console.WriteLine("> event {0}: {1} on {2}, request {3}", e.event_id, e.event_type, e.device_id, e.request_id);
                }

                try
                {
                    client.Reboot("nosuchdevice").CallApi();
                }
                catch (BlueriverException e)
                {
                    Console.WriteLine("> {0}: {1}", e.GetType().Name, e.Message);
                }
            }
            finally
            {
                client.Close();
            }
        }
    }
}
