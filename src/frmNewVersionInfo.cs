/*
 * Checks at load time whether a text file fetched over FTP lists a newer release, and shows its
 * link and history only if so. Callers must set URI, FNM, UID, PWD and VER before the form loads,
 * because the Load handler reads them. mfnc_blnVersionMach stores the listed version in
 * m_strNewVersion. Load then compares that value with the skipped version kept in m_objRegistry,
 * and cmdNextCheck_Click saves it there. The form is built minimized and is restored only when
 * there is something to show; otherwise, or on any exception, it closes.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaVex
{
    public partial class frmNewVersionInfo
    {
        private string m_strTitle;
        private const string mcst_strProgramID = "VersionCheck";
        private string m_strPNM;
        private string m_strURI;
        private string m_strUID;
        private string m_strPWD;
        private string m_strFNM;
        private string m_strVER;
        private Icon m_objICO;

        private edtRegistryD m_objRegistry;
        /// <summary>
        /// Latest version read from the downloaded file, as three dot parts; null until
        /// mfnc_blnVersionMach runs during Load.
        /// </summary>
        private string m_strNewVersion;

        public frmNewVersionInfo()
        {
            Load += frmNewVersionInfo_Load;
            m_strTitle = "バージョンチェック";
            m_objRegistry = new edtRegistryD();
            InitializeComponent();
        }

        private void frmNewVersionInfo_Load(object sender, EventArgs e)
        {
            try
            {
                var uri = new System.Uri(m_strURI + "/" + m_strFNM);
                // The file is saved under its own name in the current directory, replacing any
                // earlier copy.
                var ftpfile = @".\" + m_strFNM;
                var request = System.Net.WebRequest.Create(uri) as System.Net.FtpWebRequest;
                request.Credentials = new System.Net.NetworkCredential(m_strUID, m_strPWD);
                request.Method = System.Net.WebRequestMethods.Ftp.DownloadFile;
                // The file is transferred in ASCII and active mode, and the connection closes
                // after this single download.
                request.KeepAlive = false;
                request.UseBinary = false;
                request.UsePassive = false;
                using (var response = request.GetResponse())
                using (var rdStream = response.GetResponseStream())
                using (var wrStream = new System.IO.FileStream(ftpfile, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    var buffer = new byte[1024];
                    // Read returns 0 only at end of stream, so the loop copies until the server
                    // finishes.
                    while (true)
                    {
                        var size = rdStream.Read(buffer, 0, buffer.Length);
                        if (size == 0)
                            break;
                        wrStream.Write(buffer, 0, size);
                    }
                }
                var sr = new System.IO.StreamReader(ftpfile, System.Text.Encoding.GetEncoding("Shift_JIS"));
                var strReadLine = sr.ReadToEnd();
                sr.Close();
                var strArrayList = strReadLine.Split('\r');
                LinkLabel1.Text = strArrayList[0];
                string strText = "";

                // The non-short-circuit | calls mfnc_blnVersionMach first, so m_strNewVersion is
                // set before the registry value is compared with it. The form closes if the listed
                // version equals the running one or equals a version the user chose to skip.
                if (mfnc_blnVersionMach(strArrayList[1], m_strVER) | m_objRegistry.gfnc_strRegistry(mcst_strProgramID, m_strFNM, false) == m_strNewVersion)
                {
                    Close();
                    return;
                }
                // Starting at 1 keeps the version line at the top of the history; each line loses
                // its CR and LF and gets one CRLF appended.
                for (int i = 1; i < strArrayList.Length; i++)
                    strText = strText + strArrayList[i].Replace("\r", "").Replace("\n", "") + "\r\n";

                RichTextBox1.Text = strText;

                WindowState = FormWindowState.Normal;
            }
            catch (Exception)
            {
                Close();
            }
        }

        /// <summary>
        /// Returns true only when both strings have the same number of dot parts and every pair is
        /// equal as integers, so "01" matches "1". For example, "[1.2.3]" against "1.2.3" gives
        /// three matches and returns true, while "1.2.4" gives two and returns false. It also sets
        /// m_strNewVersion and lblVersion from the first three parts of strSource.
        /// </summary>
        private bool mfnc_blnVersionMach(string strSource, string strVersion)
        {
            bool functionReturnValue = false;
            int iCount;
            string strBuf;
            string[] strSVer = null;
            string[] strVer = null;


            strBuf = strSource.Replace("[", "").Replace("]", "").Replace("\r", "").Replace("\n", "");
            iCount = 0;
            if (Information.IsNumeric(strBuf.Replace(".", "")))
            {
                strSVer = strBuf.Split('.');
                strVer = strVersion.Split('.');
                if (strSVer.Length == strVer.Length)
                {
                    for (int i = 0; i < strSVer.Length; i++)
                    {
                        if (Conversions.ToInteger(strSVer[i]) == Conversions.ToInteger(strVer[i]))
                            iCount = iCount + 1;
                    }

                    if (strSVer.Length == iCount)
                        functionReturnValue = true;
                }
            }
            m_strNewVersion = strSVer[0] + "." + strSVer[1] + "." + strSVer[2];
            lblVersion.Text = "最新のバージョンは " + m_strNewVersion + " です。";
            return functionReturnValue;
        }

        public string Title
        {
            get
            {
                return m_strTitle;
            }

            set
            {
                m_strTitle = value;
                Text = m_strTitle;
            }
        }

        public string PNM
        {
            get
            {
                return m_strPNM;
            }

            set
            {
                m_strPNM = value;
                lblProgramName.Text = value + " が";
            }
        }

        public string URI
        {
            get
            {
                return m_strURI;
            }

            set
            {
                m_strURI = value;
            }
        }

        public string UID
        {
            get
            {
                return m_strUID;
            }

            set
            {
                m_strUID = value;
            }
        }

        public string PWD
        {
            get
            {
                return m_strPWD;
            }

            set
            {
                m_strPWD = value;
            }
        }

        public string FNM
        {
            get
            {
                return m_strFNM;
            }

            set
            {
                m_strFNM = value;
            }
        }

        public string VER
        {
            get
            {
                return m_strVER;
            }

            set
            {
                string[] strArray = value.Split('.');
                m_strVER = strArray[0] + "." + strArray[1] + "." + strArray[2];
                tlpVersion.Caption = "現在お使いのバージョンは " + m_strVER + " です。";
            }
        }

        public Icon ICO
        {
            get
            {
                return m_objICO;
            }

            set
            {
                m_objICO = value;
                PictureBox1.Image = m_objICO.ToBitmap();
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LinkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Uri link;
            // Only absolute http or https addresses are opened; any other link text is ignored.
            if (Uri.TryCreate(LinkLabel1.Text, UriKind.Absolute, out link) && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
            {
                // Mono's Process.Start(url) never reaches the browser on Linux, so xdg-open is called by name there.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start("xdg-open", LinkLabel1.Text);
                else
                    Process.Start(LinkLabel1.Text);
            }
        }

        private void cmdNextCheck_Click(object sender, EventArgs e)
        {
            // Storing the listed version makes later loads close silently while it remains the
            // latest; a different version shows the form again.
            m_objRegistry.gfnc_blnSetRegistry(mcst_strProgramID, m_strFNM, m_strNewVersion, false);
            Close();
        }
    }
}
