/*
 * xUnit tests of the version-check form against one shared FTP fixture. Each test writes a version
 * file and shows the form through the fixture. It then checks either that Load closed the form
 * (IsDisposed) or that the form stays shown, and looks at its labels, buttons, scrolling caption
 * and link. Remembered versions last between shows, so some tests show the same file twice.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZenvaVex.Tests
{
    // Every test uses version files of its own name, so the versions that the registry remembers
    // from earlier runs do not matter.
    public class frmNewVersionInfoTests : IClassFixture<FtpServer>
    {
        private const string mcst_strLink = "http://downloads.example/soft/newversion.html";
        private readonly FtpServer m_objServer;

        public frmNewVersionInfoTests(FtpServer objServer)
        {
            m_objServer = objServer;
        }

        private string NewVersionFile(string strVersion)
        {
            // The file layout the form reads: the link on the first line, the version on the
            // second, and history lines after that.
            return m_objServer.Write(Guid.NewGuid().ToString("N") + ".txt", mcst_strLink, strVersion, "2026/12/01 1.3.0 新機能", "2026/08/01 1.2.0 初版");
        }

        private static bool IsShown(frmNewVersionInfo frm)
        {
            // Shown means not closed, visible, and neither minimized nor maximized.
            return !frm.IsDisposed && frm.Visible && frm.WindowState == FormWindowState.Normal;
        }

        [Fact]
        public void NewerVersionIsShown()
        {
            using (var frm = m_objServer.Show(NewVersionFile("[1.3.0]"), "1.2.0"))
            {
                Assert.True(IsShown(frm));
                Assert.Equal("最新のバージョンは 1.3.0 です。", frm.lblVersion.Text);
                Assert.Equal(mcst_strLink, frm.LinkLabel1.Text);
                // The expected box starts at the version line, so the link line is left out, and
                // it ends with two empty entries.
                Assert.Equal(new[] { "[1.3.0]", "2026/12/01 1.3.0 新機能", "2026/08/01 1.2.0 初版", "", "" }, frm.RichTextBox1.Lines);
            }
        }

        [Fact]
        public void SameVersionClosesItself()
        {
            Assert.True(m_objServer.Show(NewVersionFile("[1.2.0]"), "1.2.0").IsDisposed);
        }

        [Fact]
        public void FailuresCloseQuietly()
        {
            Assert.True(m_objServer.Show(NewVersionFile("[1.3.0]"), "1.2.0", "wrong").IsDisposed);
            Assert.True(m_objServer.Show("missing.txt", "1.2.0").IsDisposed);
            Assert.True(m_objServer.Show(NewVersionFile("[1.3.0 beta]"), "1.2.0").IsDisposed);
            // A download that breaks off leaves its file free for the next check.
            var strFNM = NewVersionFile("[1.3.0]");
            Assert.True(m_objServer.Show(strFNM, "1.2.0", "pass", FtpServer.BreakOffDownload()).IsDisposed);
            using (var frm = m_objServer.Show(strFNM, "1.2.0"))
                Assert.True(IsShown(frm));
        }

        [Fact]
        public void VersionRules()
        {
            using (var frm = m_objServer.Show(NewVersionFile("1.2.0.0"), "1.2.0.5"))
            {
                Assert.Equal("現在お使いのバージョンは 1.2.0 です。", frm.tlpVersion.Caption);
                Assert.True(IsShown(frm));
            }
            Assert.True(m_objServer.Show(NewVersionFile("1.02.0"), "1.2.0.5").IsDisposed);
        }

        [Fact]
        public void NextCheckHidesThisVersionOnly()
        {
            var strFNM = NewVersionFile("[1.3.0]");
            var frm = m_objServer.Show(strFNM, "1.2.0");
            Assert.True(IsShown(frm));
            // Next check remembers 1.3.0 for this file name, so the same file then closes the
            // form, while the same file rewritten to 1.3.1 shows it again.
            frm.cmdNextCheck.PerformClick();
            Assert.True(frm.IsDisposed);
            Assert.True(m_objServer.Show(strFNM, "1.2.0").IsDisposed);
            m_objServer.Write(strFNM, mcst_strLink, "[1.3.1]");
            using (frm = m_objServer.Show(strFNM, "1.2.0"))
                Assert.True(IsShown(frm));
        }

        [Fact]
        public void CloseButtonSavesNothing()
        {
            var strFNM = NewVersionFile("[1.3.0]");
            var frm = m_objServer.Show(strFNM, "1.2.0");
            frm.Button3.PerformClick();
            Assert.True(frm.IsDisposed);
            using (frm = m_objServer.Show(strFNM, "1.2.0"))
                Assert.True(IsShown(frm));
        }

        private static byte[] Picture(Control ctl)
        {
            using (var bmp = new Bitmap(ctl.Width, ctl.Height))
            using (var g = Graphics.FromImage(bmp))
            using (var stream = new MemoryStream())
            {
                // This reads screen pixels, so the control must be on screen and uncovered; the
                // BMP bytes serve only for comparison.
                g.CopyFromScreen(ctl.PointToScreen(Point.Empty), Point.Empty, ctl.Size);
                bmp.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                return stream.ToArray();
            }
        }

        [Fact]
        public void TelopMovesWhileActive()
        {
            using (var frm = m_objServer.Show(NewVersionFile("[1.3.0]"), "1.2.0"))
            {
                // The first wait lets the first paints land; after the telop is turned off, 100 ms
                // more lets a pending repaint finish before the still picture is taken.
                FtpServer.Pump(200);
                var bytBefore = Picture(frm.tlpVersion);
                FtpServer.Pump(200);
                Assert.NotEqual(bytBefore, Picture(frm.tlpVersion));
                frm.tlpVersion.Active = false;
                FtpServer.Pump(100);
                bytBefore = Picture(frm.tlpVersion);
                FtpServer.Pump(200);
                Assert.Equal(bytBefore, Picture(frm.tlpVersion));
            }
        }

        [Fact]
        public void LinkOpensOnlyHttp()
        {
            // Puts the stubs folder first on PATH and passes the log path in XDG_OPEN_LOG; the
            // assertion expects the log to hold exactly the http link, with each other link left
            // unopened.
            var stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
            var log = Path.Combine(m_objServer.Dir, "opened.log");
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
            // OnLinkClicked is protected, so reflection raises the click on the first link as a
            // user's click would.
            var onLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (var strLink in new[] { "ftp://downloads.example/soft/", "file:///etc/passwd", mcst_strLink })
            {
                using (var frm = m_objServer.Show(m_objServer.Write(Guid.NewGuid().ToString("N") + ".txt", strLink, "[1.3.0]"), "1.2.0"))
                    onLinkClicked.Invoke(frm.LinkLabel1, new object[] { new LinkLabelLinkClickedEventArgs(frm.LinkLabel1.Links[0]) });
            }
            // Waits up to 5 seconds for the log to appear, then 300 ms more, so a late write from
            // another link would still show up in the file.
            for (var i = 0; i < 50 && !File.Exists(log); i++)
                Thread.Sleep(100);
            Thread.Sleep(300);
            Assert.Equal(mcst_strLink + "\n", File.ReadAllText(log));
        }
    }
}
