using System.Drawing;

namespace ZenvaVex.Example
{
    // Does a calling program's part: ZenvaVexExample URI UID PWD FNM VER
    static class Program
    {
        static void Main(string[] args)
        {
            var frm = new frmNewVersionInfo();
            frm.Title = "バージョンチェック";
            frm.PNM = "サンプルプログラム";
            frm.URI = args[0];
            frm.UID = args[1];
            frm.PWD = args[2];
            frm.FNM = args[3];
            frm.VER = args[4];
            frm.ICO = SystemIcons.Information;
            frm.ShowDialog();
        }
    }
}
