/*
 * Shows the end-of-game screen: InitializeShow starts the looping music, builds a result message
 * with ConvertResults and types it into LblMessage one character at a time. A double-click on the
 * control or the label calls BacktoTitle, which hides this screen and reopens the entry screen
 * held by ClsMain. The flag _iApplicationPeek is set when the screen opens and cleared by the
 * application's Idle event, so double-clicks queued while the blocking typing loop ran are
 * ignored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ToriGet.Properties;

namespace ToriGet
{
    internal class UclResults : UserControl
    {
        #region "初期化"

        internal UclResults()
        {
            //デザイナ呼出のためのコール
            InitializeComponent();

            Application.Idle += Application_Idle;
        }

        #endregion

        /// <summary>
        /// True from the start of InitializeShow until the message loop next goes idle; while true,
        /// BacktoTitle does nothing.
        /// </summary>
        bool _iApplicationPeek = false;

        void Application_Idle(object sender, EventArgs e)
        {
            // Idle is raised only once the messages queued during the typing loop, including
            // double-clicks, have been handled, so clearing the flag here lets only later clicks
            // through.
            _iApplicationPeek = false;
        }

        #region "画面制御"

        //コントロールを閉じる
        internal void InitializeHide()
        {
            ClsMain.MciExec("stop", @"\res\bgms");

            BackgroundImage = null;

            LblMessage.Text = string.Empty;

            Hide();
            GC.Collect();
        }

        //コントロールを開く
        internal void InitializeShow(int[] iResults)
        {
            _iApplicationPeek = true;

            ClsMain.MciExec("repeat", @"\res\bgms");

            SuspendLayout();
            //FormのClientSizeを設定する前にコントロール初期化メソッドに入ると、
            //座標計算が狂うので、クライアントサイズを設定する
            this.FindForm().ClientSize = this.Size;

            //表示コントロールの初期表示
            BackgroundImage = Resources.bgi_results;

            LblMessage.Text = string.Empty;

            Show();
            ResumeLayout();
            //必ずフォーカスを取得する
            Focus();

            // 再描画する
            // 連続して処理していて、イベントキューを更新できていないときに使用する
            Refresh();

            //結果コメント生成とメッセージ表示
            var sMessage = ConvertResults(iResults);
            // Runs on the UI thread and returns only after the whole message has been typed, about
            // 50 ms per character.
            DrawMessageText(sMessage);
        }

        //取得点に応じたメッセージと名言（名言リストの中からランダム）
        string ConvertResults(int[] iResults)
        {
            // tsResult and tsResultEn must keep the same count and order, because both are read by
            // the same index. In item 6, {0} is the pair count and {1} is the winner label (item 9 or 10).
            string[] tsResult = { "てん。", "リバースした？", "すごい！", "もうちょい！", "ザンネン…", "ひきわけ！", "{0}ペアとった{1}のかち！", "そんなあなたに贈る言葉は、", "…戻るには画面をダブルクリック。", "ひとりめ", "ふたりめ" };
            // Items 0 to 4 are the score texts, 5 the draw text, 6 the pair-win format, 7 and 8
            // the closing lines, 9 and 10 the player labels.
            string[] tsResultEn = { "point. ", "Did you reverse?", "Wow!", "A little more!", "Too bad...", "Draw!", "Got {0} pairs. {1} win.", "I give the following words.", "...Double-click this window to return.", "Player 1", "Player 2" };

            string[] tsQuotes = { "覆水盆に返らず", "後は野となれ山となれ", "毒食らわば皿まで", "肉を切らせて骨を断つ", "時は金なり", "焼け石に水", "虎穴虎子", "塞翁が馬", "果報は寝て待て", "頭と尻尾はくれてやれ", "見切り千両", "人の行く裏に道あり花の山", "麦わら帽子は冬に買え", "名物に旨い物なし", "風が吹けば桶屋が儲かる", "玉石混淆", "一攫千金", "濡れ手で粟", "左団扇で暮らす", "人を呪わば穴二つ", "氏より育ち", "無沙汰は無事の便り", "逃がした魚は大きい" };
            // The English quote list has 5 entries against 23 Japanese ones; the random pick below
            // uses the length of whichever list was chosen.
            string[] tsQuotesEn = { "There is always light behind the clouds.", "Change before you have to.", "If you can dream it, you can do it.", "Love the life you live. Live the life you love.", "My life didn't please me, so I created my life." };

            //結果配列
            //item 0   点数
            //item 1   先手ペア数
            //item 2   後手ペア数
            //item 3   1/0 1点ゲーム時の勝ち数

            // 出力言語が日本語かそれ以外か
            int iLang = System.Globalization.CultureInfo.CurrentCulture.Name == "ja-JP" ? 0 : 1;

            //日本語または英語
            var sResult = iLang == 0 ? tsResult : tsResultEn;
            // Only the exact culture name ja-JP selects Japanese; every other culture, including
            // plain ja, gets the English lists.
            var sQuotes = iLang == 0 ? tsQuotes : tsQuotesEn;

            string sMessage = string.Empty;

            //1点ゲームか
            if (iResults[3] == 1)
            {
                //取得点。
                sMessage += iResults[0].ToString() + sResult[0];

                //満点時
                if (iResults[0] == 100)
                {
                    //リバースした？
                    sMessage = sMessage + sResult[1];
                }

                // Grades by score band: 100 gives item 1, 80 to 99 item 2, 50 to 79 item 3, below
                // 50 item 4; a score above 100 gets only the points text. For 85 in English this
                // yields "85point. Wow!".
                if ((80 <= iResults[0]) && (iResults[0] < 100))
                {
                    sMessage = sMessage + sResult[2];
                }

                if ((50 <= iResults[0]) && (iResults[0] < 80))
                {
                    sMessage = sMessage + sResult[3];
                }

                if (iResults[0] < 50)
                {
                    sMessage = sMessage + sResult[4];
                }
            }
            else
            {
                //引き分け
                if (iResults[1] == iResults[2])
                {
                    // Equal pair counts give the draw text; otherwise the larger count is
                    // formatted with its player's label, so 3 against 5 gives "Got 5 pairs. Player
                    // 2 win.".
                    sMessage = sMessage + sResult[5];
                }
                else if (iResults[1] < iResults[2])
                {
                    //item2（後手）の勝利
                    sMessage = sMessage + string.Format(sResult[6], iResults[2], sResult[10]);
                }
                else if (iResults[1] > iResults[2])
                {
                    //item1（先手）の勝利
                    sMessage = sMessage + string.Format(sResult[6], iResults[1], sResult[9]);
                }
            }

            //改行
            Random rnd = new Random();
            // The closing lines follow for both kinds of game: a newline, item 7, a random quote
            // wrapped in 「」, and item 8.
            sMessage += Environment.NewLine;

            //そんなあなたにおくることばは。
            sMessage = sMessage + sResult[7] + Environment.NewLine;

            //「」
            sMessage = sMessage + "「" + sQuotes[rnd.Next(sQuotes.Length)] + "」" + Environment.NewLine;

            //戻るにはダブルクリック。
            sMessage += sResult[8];
            return sMessage;
        }

        //メッセージ表示
        void DrawMessageText(string sMessage)
        {
            //最後に改行を追加し、.Lengthプロパティが
            //正しい値になるようにする
            sMessage = sMessage + Environment.NewLine;

            // Each pass shows one more character and repaints the label at once, since the
            // sleeping loop keeps the message queue from painting; a 60-character message takes
            // about 3 seconds.
            for (int ii = 0; ii < sMessage.Length; ii++)
            {
                LblMessage.Text = sMessage.Substring(0, ii + 1);

                Thread.Sleep(50);
                LblMessage.Refresh();
            }
        }
        #endregion

        //タイトルに戻り先攻後攻クリア
        void BacktoTitle()
        {
            //クリック時、リザルトが再描画中だと反応できないので
            //再描画中は操作を受け付けないようにする。
            if (_iApplicationPeek)
            {
                //なにもしない
            }
            else
            {
                // Hide must run first: both screens use the same bgms alias, so stopping after the
                // entry screen's repeat would silence the title music.
                InitializeHide();
                ClsMain.oUclEntry.InitializeShow();
            }
        }

        //画面ロード時
        private void UclResults_Load(object sender, EventArgs e)
        {
            //描画関連の設定
            // ・リサイズ時の再描画を有効化する
            SetStyle(ControlStyles.ResizeRedraw, true);
            // ・ダブルバッファリングを有効化する
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // ・アプリケーションによる描画を有効化する
            SetStyle(ControlStyles.UserPaint, true);
            // ・WM_PAINT メッセージを送信する前に、背景を透明に描画させる
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        //コントロールダブルクリック
        private void UclResults_DoubleClick(object sender, EventArgs e)
        {
            BacktoTitle();
        }

        //ラベルダブルクリック
        private void LblMessage_DoubleClick(object sender, EventArgs e)
        {
            BacktoTitle();
        }

        #region "コンポーネント"

        private Label LblMessage;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LblMessage = new Label();
            this.SuspendLayout();
            // 
            // LblMessage
            // 
            this.LblMessage.BackColor = Color.Transparent;
            this.LblMessage.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.LblMessage.Location = new Point(294, 25);
            this.LblMessage.Name = "LblMessage";
            this.LblMessage.Size = new Size(275, 165);
            this.LblMessage.TabIndex = 0;
            this.LblMessage.DoubleClick += new EventHandler(this.LblMessage_DoubleClick);
            // 
            // UclResults
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Resources.bgi_results;
            this.Controls.Add(this.LblMessage);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UclResults";
            this.Size = new Size(600, 216);
            this.Load += new EventHandler(this.UclResults_Load);
            this.DoubleClick += new EventHandler(this.UclResults_DoubleClick);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
