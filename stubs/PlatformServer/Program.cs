// Stand-in for the bidding platform server and the CA key's local middleware, which cannot be had here.
// Start: mono PlatformServer.exe [port]   (on Windows without mono); default port 9002, on 127.0.0.1 only.
using System;
using System.Threading;

namespace PlatformServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9002;
            Platform platform = new Platform();
            platform.Start(port);
            Console.WriteLine("platform stand-in listening on 127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
