// Part of the API server stand-in (see StandInServer.cs): starts it on the port given on the
// command line and serves until the process is stopped.
using System;
using System.Threading;

namespace ApiServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var server = new StandInServer(int.Parse(args[0]));
            Console.WriteLine("API server stand-in listening on 127.0.0.1:" + server.Start());
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
