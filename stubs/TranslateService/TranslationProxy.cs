// Stand-in for the online translation service that GoogleTranslator posts to, which can't be had
// here. It is an HTTP proxy on 127.0.0.1: a CONNECT to port 443 is answered with TLS under a
// self-signed certificate made at start with openssl, and each POST to /translate_a/single inside is
// answered from the small word list in WordList.cs, compressed with gzip when the request asks for it.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;

namespace TranslateService
{
    public class TranslationProxy : IDisposable
    {
        /// <summary>The host whose name the certificate carries.</summary>
        public const string ServiceHost = "translate.google.com";

        private readonly TcpListener listener;
        private readonly X509Certificate2 certificate;

        public int Port { get; }

        /// <summary>
        /// Makes the certificate, writes its PEM to pemPath and listens on 127.0.0.1:port (0 takes
        /// a free port).
        /// </summary>
        public TranslationProxy(int port, string pemPath)
        {
            string folder = Path.Combine(Path.GetTempPath(), "translate-standin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            OpenSsl(folder, "req -x509 -newkey rsa:2048 -nodes -days 30 -keyout key.pem -out cert.pem -subj /CN=" + ServiceHost + " -addext subjectAltName=DNS:" + ServiceHost);
            OpenSsl(folder, "pkcs12 -export -in cert.pem -inkey key.pem -out cert.pfx -passout pass:standin -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            certificate = new X509Certificate2(Path.Combine(folder, "cert.pfx"), "standin");
            File.Copy(Path.Combine(folder, "cert.pem"), pemPath, true);
            Directory.Delete(folder, true);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        private static void OpenSsl(string folder, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("openssl", arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true };
            using (Process process = Process.Start(start))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0) throw new InvalidOperationException("openssl " + arguments + ": " + error);
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    Stream stream = client.GetStream();
                    string head = ReadHead(stream);
                    if (head == null) return;
                    string[] requestLine = head.Split('\r')[0].Split(' ');
                    if (requestLine[0] != "CONNECT" || !requestLine[1].EndsWith(":443"))
                    {
                        Write(stream, "HTTP/1.1 405 Method Not Allowed\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                        return;
                    }
                    Write(stream, "HTTP/1.1 200 Connection established\r\n\r\n");
                    using (SslStream tls = new SslStream(stream))
                    {
                        tls.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
                        while (ServeRequest(tls)) { }
                    }
                }
                catch (IOException)
                {
                    // The client went away.
                }
                catch (AuthenticationException)
                {
                    // The client did not accept the certificate.
                }
            }
        }

        /// <summary>
        /// Answers one request on the TLS stream; false when the client closed it.
        /// </summary>
        private static bool ServeRequest(Stream stream)
        {
            string head = ReadHead(stream);
            if (head == null) return false;
            string[] lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
            string[] requestLine = lines[0].Split(' ');
            int length = 0;
            bool gzip = false;
            foreach (string line in lines)
            {
                if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(line.Substring(15).Trim());
                if (line.StartsWith("Expect:", StringComparison.OrdinalIgnoreCase)) Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                if (line.StartsWith("Accept-Encoding:", StringComparison.OrdinalIgnoreCase)) gzip = line.IndexOf("gzip", StringComparison.OrdinalIgnoreCase) > 0;
            }
            byte[] body = new byte[length];
            for (int read = 0; read < length;)
            {
                int count = stream.Read(body, read, length - read);
                if (count == 0) return false;
                read += count;
            }
            string[] target = requestLine[1].Split(new[] { '?' }, 2);
            if (requestLine[0] != "POST" || target[0] != "/translate_a/single")
            {
                Write(stream, "HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\n\r\n");
                return true;
            }
            var query = HttpUtility.ParseQueryString(target.Length > 1 ? target[1] : "");
            string phrase = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body))["q"] ?? "";
            byte[] answer = Encoding.UTF8.GetBytes(WordList.Answer(phrase, query["sl"], query["tl"]));
            if (gzip)
            {
                // The answer is compressed when the request asks for gzip, as the service does.
                MemoryStream compressed = new MemoryStream();
                using (GZipStream zip = new GZipStream(compressed, CompressionMode.Compress)) zip.Write(answer, 0, answer.Length);
                answer = compressed.ToArray();
            }
            Write(stream, "HTTP/1.1 200 OK\r\nContent-Type: application/json; charset=UTF-8\r\n" + (gzip ? "Content-Encoding: gzip\r\n" : "") + "Content-Length: " + answer.Length + "\r\n\r\n");
            stream.Write(answer, 0, answer.Length);
            return true;
        }

        /// <summary>
        /// The request line and headers, up to the blank line; null when the stream ends first.
        /// </summary>
        private static string ReadHead(Stream stream)
        {
            StringBuilder head = new StringBuilder();
            while (head.Length < 4 || head.ToString(head.Length - 4, 4) != "\r\n\r\n")
            {
                int value = stream.ReadByte();
                if (value < 0) return null;
                head.Append((char)value);
            }
            return head.ToString(0, head.Length - 4);
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose() => listener.Stop();
    }
}
