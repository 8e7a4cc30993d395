// Starts the stand-in for the online translation service: TranslateService.exe [port] [pem path].
using System;
using System.IO;
using System.Threading;

namespace TranslateService
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 0;
            string pemPath = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "translate-standin.pem");
            TranslationProxy proxy = new TranslationProxy(port, pemPath);
            Console.WriteLine("translation stand-in: proxy on http://127.0.0.1:" + proxy.Port + ", certificate " + pemPath);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
