// Stand-in for the vendor's updater (UpdateDir\AutoUpdater.exe), which cannot be had here.
// It takes the four arguments the program hands over (client type, url-encoded web address,
// url-encoded program folder, program name), writes them as one line to AutoUpdater.log beside
// itself and exits. It downloads and installs nothing.
using System;
using System.IO;
using System.Net;

namespace AutoUpdater
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string[] values = new string[4];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = i < args.Length ? args[i] : "";
            }
            values[1] = WebUtility.UrlDecode(values[1]);
            values[2] = WebUtility.UrlDecode(values[2]);
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoUpdater.log");
            File.AppendAllText(log, string.Join(" ", values) + Environment.NewLine);
        }
    }
}
