using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Web.Script.Serialization;

namespace PELVEVEX
{
    public class BlueriverApiConnection
    {
        protected TcpClient telnet_client = null;
        protected StreamReader telnet_stream_r = null;
        protected StreamWriter telnet_stream_w = null;

        private static JavaScriptSerializer JsonDeserializer =
            new JavaScriptSerializer();
        protected List<String> telnet_line_buffer;
        protected NetworkStream telnet_stream = null;

        /// <summary>
        /// Has a connection attempt succeeded yet.
        /// </summary>
        public Boolean Connected
        {
            get
            {
                if (telnet_client == null)
                    return false;
                else
                    return telnet_client.Connected;
            }
        }

        /// <summary>
        /// Closes any existing connection, then opens a new connection to
        /// the given address and port.
        /// </summary>
        /// <param name="address">IPv4 or IPv6 address to use</param>
        /// <param name="port">TCP port to use</param>
        /// <exception cref="Exception">Any failure to connect</exception>
        public void Open(IPAddress address, int port)
        {
            Close();
            try
            {
                // Five second send and receive timeouts bound how long one command can block.
                telnet_client = new TcpClient
                                    {
                                        ReceiveBufferSize = 128000,
                                        ReceiveTimeout = 5000,
                                        SendBufferSize = 128000,
                                        SendTimeout = 5000
                                    };
                telnet_client.Connect(address, port);

                telnet_stream = telnet_client.GetStream();
                // The stream timeouts are set as well so reads and writes through the reader and
                // writer also give up after five seconds.
                telnet_stream.ReadTimeout = 5000;
                telnet_stream.WriteTimeout = 5000;
                telnet_stream_r = new StreamReader(telnet_stream);
                telnet_stream_w = new StreamWriter(telnet_stream);
            }
            catch (Exception ex)
            {
                // Closing first resets every field to null, so Connected reports false after a
                // failed attempt.
                Close();
                throw new Exception("Connection to API server at address " + address + ":" + port + "failed", ex);
            }
        }

        /// <summary>
        /// Closes any pending streams and sockets.
        /// </summary>
        public void Close()
        {
            // Closing the reader also closes the underlying network stream, so the writer and
            // stream references are only dropped, not closed separately.
            if (telnet_stream_r != null)
            {
                telnet_stream_r.Close();
                telnet_stream_r = null;
                telnet_stream_w = null;
                telnet_stream = null;
            }
            if (telnet_client != null)
            {
                telnet_client.Close();
                telnet_client = null;
            }
        }

        /// <summary>
        /// Writes a line to the socket.
        /// </summary>
        /// <param name="Data_String">Line data to write</param>
        /// <exception cref="IOException">If writing to the stream failed</exception>
        protected void WriteLine(string Data_String)
        {
            try
            {
                telnet_stream_w.WriteLine(Data_String);
                // Flushing at once is needed because Execute waits for the reply right after
                // writing.
                telnet_stream_w.Flush();
            }
            catch (Exception ex)
            {
                throw new IOException("Telnet write failed", ex);
            }
        }

        protected string Readline()
        {
            string theLine = "";
            try
            {
                // Any read failure, including a timeout, raises BlueriverIOErrorException, and so
                // does the end of stream, where ReadLine gives null.
                theLine = telnet_stream_r.ReadLine();
                Console.WriteLine(theLine);
            }
            catch (Exception ex)
            {
                throw new BlueriverIOErrorException("Telnet read failed", ex);
            }
            if (theLine == null)
            {
                throw new BlueriverIOErrorException("Connection closed by API server");
            }

            return theLine;
        }

        /// <summary>
        /// Executes the given command on the same connection all other commands use.
        /// Throws the given error if the API returns an error status.
        /// </summary>
        /// <param name="command">Command string to send the API server</param>
        /// <returns>Parsed JSON response</returns>
        /// <exception cref="BlueriverException">There was an error from the API</exception>
        public BlueriverJsonResponse Execute(string command)
        {
            // Checked before writing so a dropped socket fails with a BlueriverException rather
            // than a null-reference error.
            if (!Connected)
            {
                throw new BlueriverException("Not connected to API server");
            }
            WriteLine(command);
            // Exactly one reply line is read per command, so every reply must fit on one line or
            // later commands read the wrong reply.
            String response = Readline();
            var r = JsonDeserializer.Deserialize<BlueriverJsonResponse>(response);
            // An error status is raised through the parsed error object before any further
            // parsing.
            if (r.StatusIsError)
            {
                r.Error.ThrowException();
            }
            // The same reply text is parsed a second time into another shape to pick up device
            // settings the first type does not carry.
            var raw_response = JsonDeserializer.Deserialize<Issue1504ApiJsonResponse>(response);
            if (raw_response != null)
            {
                r.Issue1504DeviceSettings = raw_response.GetDeviceSettings();
            }
            else
            {
                r.Issue1504DeviceSettings = null;
            }
            return r;
        }

        public static JavaScriptSerializer getJsonDeserializer()
        {
            return JsonDeserializer;
        }
    }
}
