/*
 * Starts the game by building a fixed-size window that holds the title, play and results screens.
 * The three screen controls are kept in static fields so other code and the tests can reach them,
 * and the title screen is shown first. Before that, each sound resource is written to a res folder
 * beside the program. Each file is then opened through MCI under an alias equal to its file name,
 * so later MciExec calls with the same \res\name path find the already-open device.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ToriGet.Properties;

namespace ToriGet
{
    /// <summary>
    /// The program's start. It builds the window with the three screens, makes the sounds ready
    /// and plays them through MCI.
    /// </summary>
    internal static class ClsMain
    {
        #region "画面"

        internal static UclEntry oUclEntry;       // タイトル画面
        internal static UclMain oUclMain;         // プレイ画面
        internal static UclResults oUclResults;   // 結果画面

        #endregion

        #region "起動"

        [STAThread]
        static void Main()
        {
            Application.Run(InitializeForm());
        }

        // ウィンドウと画面を作り、タイトル画面を表示する
        internal static Form InitializeForm()
        {
            Form oForm = new Form();
            oForm.FormBorderStyle = FormBorderStyle.FixedSingle;
            oForm.MaximizeBox = false;
            oForm.Text = "ToriGet";

            oUclEntry = new UclEntry();
            oUclMain = new UclMain();
            oUclResults = new UclResults();

            // プレイ画面と結果画面は隠しておく
            oUclMain.Hide();
            oUclResults.Hide();
            oForm.Controls.AddRange(new Control[] { oUclEntry, oUclMain, oUclResults });

            // 効果音と BGM をプログラムのフォルダの res に書き出して開く
            Directory.CreateDirectory(Application.StartupPath + @"\res");
            foreach (string sName in new[] { "bgmm", "bgms", "choice", "hit", "miss", "select" })
            {
                // The leading backslash is needed because MciExec appends this path to the startup
                // folder and takes the text after the last backslash as the alias, so "\res\hit"
                // is opened as alias "hit".
                string sFile = @"\res\" + sName;
                File.WriteAllBytes(Application.StartupPath + sFile, (byte[])Resources.ResourceManager.GetObject(sName));
                MciExec("open", sFile);
            }

            oUclEntry.InitializeShow();
            return oForm;
        }

        #endregion

        #region "サウンド"

        // sFile (\res\名前) の音を MCI で操作する
        // open: 開く / play: 頭から1回再生 / repeat: stop までループ再生 / stop: 停止
        internal static void MciExec(string sCmd, string sFile)
        {
            // 別名はファイル名
            string sAlias = sFile.Substring(sFile.LastIndexOf('\\') + 1);
            string sMci;

            switch (sCmd)
            {
                case "open":
                    // The path is quoted so a startup folder with spaces stays one argument, and
                    // mpegvideo is the device type used for every sound opened here.
                    sMci = "open \"" + Application.StartupPath + sFile + "\" type mpegvideo alias " + sAlias;
                    break;
                case "play":
                    sMci = "play " + sAlias + " from 0";
                    break;
                case "repeat":
                    sMci = "play " + sAlias + " repeat";
                    break;
                default:
                    // Any other command is passed through with the alias, e.g. stop on "\res\bgmm"
                    // sends "stop bgmm".
                    sMci = sCmd + " " + sAlias;
                    break;
            }

            NativeMethods.MciSendString(sMci, null, 0, IntPtr.Zero);
        }

        #endregion
    }
}
