// Stand-in for the marking controller device: console entry point.
// Usage: mono Controller.exe <port> [files folder]   (listens on 127.0.0.1; the folder defaults to "files" beside the exe)
using System;
using System.IO;
using System.Threading;

namespace SketchBookSan.Stubs
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 23;
            string folder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files");
            var device = new ControllerStandIn(folder) { Trace = Console.WriteLine };
            Console.WriteLine("controller stand-in listening on 127.0.0.1:" + device.Start(port));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
