using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenvaVex.Tests
{
    // Debian's pyftpdlib on 127.0.0.1 at a free port, serving a temporary folder that is also the
    // working directory, where the form saves its download.
    public sealed class FtpServer : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "zenvavex-" + Guid.NewGuid().ToString("N"));
        private readonly Process m_objProcess;
        private readonly string m_strURI;

        public FtpServer()
        {
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            m_strURI = "ftp://127.0.0.1:" + port;
            m_objProcess = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -u user -P pass -d " + Dir) { UseShellExecute = false });
            for (var i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("pyftpdlib did not start");
        }

        // Writes a version file as the form reads it: Shift_JIS with LF line ends; returns its name.
        public string Write(string strFNM, params string[] strLines)
        {
            File.WriteAllText(Path.Combine(Dir, strFNM), string.Join("\n", strLines) + "\n", Encoding.GetEncoding("Shift_JIS"));
            return strFNM;
        }

        // Creates the form as a calling program does and shows it, which runs its Load.
        public frmNewVersionInfo Show(string strFNM, string strVER, string strPWD = "pass", string strURI = null)
        {
            var frm = new frmNewVersionInfo();
            frm.Title = "バージョンチェック";
            frm.PNM = "テスト";
            frm.URI = strURI ?? m_strURI;
            frm.UID = "user";
            frm.PWD = strPWD;
            frm.FNM = strFNM;
            frm.VER = strVER;
            try
            {
                frm.Show();
            }
            catch (ObjectDisposedException) when (frm.IsDisposed)
            {
                // Mono's Show() goes on after Load has closed the form, and throws.
            }
            Pump(50);
            return frm;
        }

        // Starts a one-time FTP server on a free port that takes any login, sends the start of
        // the file on RETR and then resets the data connection; returns its URI.
        public static string BreakOffDownload()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                    var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                    writer.WriteLine("220 ready");
                    string[] strPort = null;
                    for (var strLine = reader.ReadLine(); strLine != null && !strLine.StartsWith("RETR"); strLine = reader.ReadLine())
                    {
                        if (strLine.StartsWith("PORT"))
                            strPort = strLine.Substring(5).Split(',');
                        writer.WriteLine(strLine.StartsWith("USER") ? "331 password" : strLine.StartsWith("PWD") ? "257 \"/\"" : "230 ok");
                    }
                    writer.WriteLine("150 sending");
                    using (var data = new TcpClient("127.0.0.1", int.Parse(strPort[4]) * 256 + int.Parse(strPort[5])))
                    {
                        data.GetStream().Write(new byte[4096], 0, 4096);
                        Thread.Sleep(200);
                        data.LingerState = new LingerOption(true, 0);
                    }
                }
                listener.Stop();
            }) { IsBackground = true }.Start();
            return "ftp://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public static void Pump(int intMilliseconds)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (watch.ElapsedMilliseconds < intMilliseconds);
        }

        public void Dispose()
        {
            m_objProcess.Kill();
            m_objProcess.WaitForExit();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Dir, true);
        }
    }
}
