/*
 * Builds a wall state with two decoders, copies it through JSON, then queries and removes windows
 * and signals on the copy. It then opens the local SQLite database, optionally stores a task name
 * in it, and prints a recording's size and task name. The database part needs DBHelper's first
 * call before any write, because that call creates the STaskName table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FENMEBEX.Entity;
using FENMEBEX.Entity.AVSYS;
using FENMEBEX.Entity.SLang;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;

namespace EntityExample
{
    /// <summary>
    /// Shows the data model at work. Arguments: a recording's size in bytes, its task id and,
    /// optionally, a task name to store in the local database first.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var state = new BigScreenState("wall-1")
            {
                DecoderStates = new List<DecoderState> { Decoder("10.1.0.1", "w1", "rtsp://cam-a/live"), Decoder("10.1.0.2", "w1", "rtsp://cam-b/live") }
            };
            string json = JsonConvert.SerializeObject(state);
            Console.WriteLine(json);
            // From here on every query runs on the deserialized copy, not on the object built
            // above.
            state = JsonConvert.DeserializeObject<BigScreenState>(json);

            Console.WriteLine("decoder 10.1.0.2 shows {0}", state.GetDecoderState("10.1.0.2").SignalList[0].url);
            Console.WriteLine("window w1 on 10.1.0.1 spans x {0} to {1}", state.GetWinRect("w1", "10.1.0.1").X1, state.GetWinRect("w1", "10.1.0.1").X2);
            Console.WriteLine("signal on 10.1.0.1: id {0}", state.GetSignal("rtsp://cam-a/live", "10.1.0.1").id);
            state.RemoveWinRect("w1", "10.1.0.1");
            state.RemoveSignal("rtsp://cam-b/live");
            Console.WriteLine("after removals: window w1 on 10.1.0.1 {0}, on 10.1.0.2 {1}; cam-b signal on 10.1.0.2 {2}",
                              state.GetWinRect("w1", "10.1.0.1") == null ? "gone" : "kept",
                              state.GetWinRect("w1", "10.1.0.2") == null ? "gone" : "kept",
                              state.GetSignal("rtsp://cam-b/live", "10.1.0.2") == null ? "gone" : "kept");

            // The first GetDBHelper call creates the STaskName table, so it has to come before the
            // INSERT in StoreTaskName.
            var db = DBHelper.GetDBHelper();
            // args[2] is the optional name. With only two arguments nothing is written, and any
            // stored name stays as it is.
            if (args.Length > 2)
            {
                StoreTaskName(args[1], args[2]);
            }
            var recording = new RecordVideoInfo { size = args[0], taskId = args[1] };
            Console.WriteLine("recording size {0}, task name {1}", recording.USize, recording.taskName ?? "(none)");
        }

        /// <summary>
        /// Each decoder gets one window from (0,0) to (1920,1080) and one RTSP signal with id 1. So
        /// the two decoders built in Main share window id w1 and differ only in address and URL.
        /// </summary>
        private static DecoderState Decoder(string ip, string winId, string url)
        {
            return new DecoderState
            {
                IP = ip,
                RectList = new List<WinRect> { new WinRect { WinID = winId, X1 = 0, Y1 = 0, X2 = 1920, Y2 = 1080 } },
                SignalList = new List<Signal> { new Signal { id = 1, protocol = Signal.PROTOCOL_RTSP, url = url } }
            };
        }

        /// <summary>
        /// Writes the task's name into the table that DBHelper created.
        /// </summary>
        private static void StoreTaskName(string taskId, string taskName)
        {
            // Built the same way as the path in GetDBHelper, so this writes into the file whose
            // table that call created.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConstData.dblogFileName);
            using (var connection = new SqliteConnection("Data Source=" + path))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                // taskId is the table's primary key, so a second name for the same id replaces the
                // first.
                command.CommandText = "INSERT OR REPLACE INTO STaskName (taskId, taskName) VALUES ($id, $name)";
                command.Parameters.AddWithValue("$id", taskId);
                command.Parameters.AddWithValue("$name", taskName);
                command.ExecuteNonQuery();
            }
        }
    }
}
