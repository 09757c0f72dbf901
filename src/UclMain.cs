/*
 * Runs one round of a 24-card pair-matching game for one or two players on a 6 by 4 grid of
 * picture boxes. InitializeShow resets the counters, starts the BGM and deals the cards face down.
 * Each card click goes through PicCard_Click, which flips the card with FlipCard and, on the
 * second card, hands off to SelectHit or SelectMiss. A busy flag is set on every click and on
 * show, and Application.Idle clears it; clicks that queue up while the UI thread sleeps therefore
 * find it set and are dropped. When the combined hit count reaches 12, SelectHit builds a score
 * array, calls InitializeHide and shows the results control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ToriGet
{
    // 定義関連
    internal class UclMain : UserControl
    {
        /// <summary>
        /// Name prefix that marks a card box. FlipCard reads the two digits after it as the card's
        /// position, so card names must stay in the form PctCard plus two digits.
        /// </summary>
        private const string C_PCTCARD = "PctCard";

        private PictureBox PctCard01;
        private PictureBox PctCard02;
        private PictureBox PctCard03;
        private PictureBox PctCard04;
        private PictureBox PctCard05;
        private PictureBox PctCard06;
        private PictureBox PctCard07;
        private PictureBox PctCard08;
        private PictureBox PctCard09;
        private PictureBox PctCard10;
        private PictureBox PctCard11;
        private PictureBox PctCard12;
        private PictureBox PctCard13;
        private PictureBox PctCard14;
        private PictureBox PctCard15;
        private PictureBox PctCard16;
        private PictureBox PctCard17;
        private PictureBox PctCard18;
        private PictureBox PctCard19;
        private PictureBox PctCard20;
        private PictureBox PctCard21;
        private PictureBox PctCard22;
        private PictureBox PctCard23;
        private PictureBox PctCard24;
        private PictureBox PctPlayer1;
        private PictureBox PctPlayer2;

        // 変数定義 ============
        ClsCard _oCard = null;                                // 表示するカードの検出に使用する
        readonly PictureBox[] _oHeldCard = new PictureBox[2]; // 選択したカードのオブジェクト
        readonly int[] _iHeldValue = new int[2];              // 選択したカードのデータ名
        /// <summary>
        /// Ranges over 0, 1 and 2. FlipCard writes slot count minus 1, so the count must be raised
        /// before each flip.
        /// </summary>
        int _iHeldCount = 0;                                  // カードを何枚選んだか
        int _iPlayerSum = 1;                                  // ゲームした人数
        int _iPlayer = 1;                                     // 現在プレイしているプレイヤー 1 か 2 か
        int _iAtariCnt1 = 0;                                  // 当たった枚数 (1P)
        int _iAtariCnt2 = 0;                                  // 当たった枚数 (2P)
        int _iHazureCnt1 = 0;                                 // 失敗した回数 (1P)
        int _iHazureCnt2 = 0;                                 // 失敗した回数 (2P)
        /// <summary>
        /// The constructor subscribes a handler that clears this on Application.Idle. Idle follows
        /// the handling of queued input, so any click already queued still sees the flag as true.
        /// </summary>
        bool _iApplicationPeek = false;                       // ウィンドウを見られているときの判定

        private IContainer components = null;

        internal UclMain()
        {
            InitializeComponent();

            Application.Idle += Application_Idle; // アイドル状態 ( 見られているかどうか ) のときにやること
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            _iApplicationPeek = false; // 見られてはいない
        }

        // このコントロールの姿を隠す
        // 多重呼出しは非対応
        internal void InitializeHide()
        {
            ClsMain.MciExec("stop", @"\res\bgmm"); // BGM のループ再生を停止

            _oCard = null; // 表示するカードの検出に使用する

            for (int _iCnt = 0; _iCnt < _iHeldValue.Length; _iCnt++)
            {
                _oHeldCard[_iCnt] = null;  // 選択したカードのオブジェクト
                _iHeldValue[_iCnt] = 0;    // 選択したカードのデータ名
            }

            _iHeldCount = 0;               // カードを何枚選んだか
            _iPlayerSum = 1;               // ゲームした人数
            _iPlayer = 1;                  // 現在プレイしているプレイヤー
            _iAtariCnt1 = 0;               // 当たった枚数 (1P)
            _iAtariCnt2 = 0;               // 当たった枚数 (2P)
            _iHazureCnt1 = 0;              // 失敗した回数 (1P)
            _iHazureCnt2 = 0;              // 失敗した回数 (2P)

            // 背景をクリア
            BackgroundImage = null;

            // The cast in foreach requires every child control to be a PictureBox.
            foreach (PictureBox _oObj in Controls)
            {
                _oObj.BackgroundImage = null;
                _oObj.Enabled = false;
                _oObj.Visible = false;
            }

            Hide(); // 自身を隠す

            GC.Collect(); // メモリ開放処理
        }

        // このコントロールの姿を見せる
        // 多重呼出しは非対応
        internal void InitializeShow(int iNumPlay)
        {
            // Set to true so that clicks queued during the blocking deal below are ignored until
            // the first idle.
            _iApplicationPeek = true; // 見ている状態にしておく

            SuspendLayout();

            _oCard = null; // 表示するカードの検出に使用する

            for (int _iCnt = 0; _iCnt < _iHeldValue.Length; _iCnt++)
            {
                _oHeldCard[_iCnt] = null;  // 選んだカードのオブジェクト
                _iHeldValue[_iCnt] = 0;    // 選んだカードのデータ名
            }

            _iHeldCount = 0;               // カードを何枚選んだか
            _iPlayerSum = iNumPlay;        // ゲームした人数
            _iPlayer = 1;                  // 現在プレイしているプレイヤー
            _iAtariCnt1 = 0;               // 当たった枚数 (1P)
            _iAtariCnt2 = 0;               // 当たった枚数 (2P)
            _iHazureCnt1 = 0;              // 失敗した回数 (1P)
            _iHazureCnt2 = 0;              // 失敗した回数 (2P)

            // Requires the control to be hosted on a form; it resizes that form's client area to
            // this control's 630 by 477.
            FindForm().ClientSize = Size;

            // 背景を表示
            BackgroundImage = Properties.Resources.bgi_main;

            PctPlayer1.BackgroundImage = Properties.Resources.player1;
            PctPlayer2.BackgroundImage = Properties.Resources.player2;

            PctPlayer1.Visible = false;
            PctPlayer2.Visible = false;

            Show(); // 自身を見えるようにする
            
            ResumeLayout();
            Focus(); // フォーカスを取る

            // Must exist before any click, since FlipCard reads positions and images from it.
            _oCard = new ClsCard(false); // カードを取得する

            // BGM をループ再生
            ClsMain.MciExec("repeat", @"\res\bgmm");

            PctPlayer1.Visible = true;  // 先行プレイヤーを見えるようにする

            Refresh();  // 画面更新

            foreach (PictureBox _oObj in Controls)
            {
                // The PctPlayer boxes fail this prefix test and are skipped. A child whose name is
                // shorter than the prefix would make Substring throw.
                if (_oObj.Name.Substring(0, C_PCTCARD.Length) == C_PCTCARD) // カードの場合
                {
                    _oObj.BackgroundImage = Properties.Resources.yama; // カードの裏面を表示
                    _oObj.Enabled = false;                             // クリックを使用不可にする
                    _oObj.Visible = true;                              // カードを表示する

                    _oObj.Refresh();       // カードを更新する
                    // With 24 cards this blocks the UI thread for about 1.2 seconds. The explicit
                    // Refresh above is what makes each card appear during that time.
                    Thread.Sleep(50);
                }
            }

            foreach (PictureBox _oObj in Controls)
            {
                if (_oObj.Name.Substring(0, C_PCTCARD.Length) == C_PCTCARD) // カードの場合
                {
                    // Cards become clickable only after all of them are dealt.
                    _oObj.Enabled = true;  // クリックを使用可能にする
                }
            }

            Refresh();       // 画面更新
        }

        // 選んだカードをめくるメソッド
        private void FlipCard(PictureBox oTarget)
        {
            // パラメータを名前から抽出
            int _iKeys = int.Parse(oTarget.Name.Substring(C_PCTCARD.Length, 2)) - 1;

            // The name "PctCard07" parses to 7, giving index 6. The value from _iAry at that index
            // is the pair identity, and _oBase maps that identity to the face image.
            _oHeldCard[_iHeldCount - 1] = oTarget; // 選んだカードの PictureBox を記録しておく
            _iHeldValue[_iHeldCount - 1] = _oCard._iAry[_iKeys]; // 押したカードの識別名を記録しておく

            oTarget.BackgroundImage = _oCard._oBase[_oCard._iAry[_iKeys]]; // 選んだカードをめくる
            oTarget.Enabled = false; // めくったカードはクリックを使用不可能にする
        }

        // 正解時のメソッド
        private bool SelectHit()
        {
            ClsMain.MciExec("play", @"\res\hit"); // SE 再生

            if (_iPlayer == 1) _iAtariCnt1++;
            if (_iPlayer == 2) _iAtariCnt2++;

            // 24 cards make 12 pairs, so a total of 12 hits ends the game. On a hit, the current
            // player keeps the turn.
            if (_iAtariCnt1 + _iAtariCnt2 == 12)
            {
                Thread.Sleep(500);

                ClsMain.MciExec("stop", @"\res\bgmm"); // BGM のループ再生を停止 

                // 点数を計算し、結果画面へ遷移
                int[] _iScore = new int[4];

                // Only player 1's misses are scored, at 2 points each from 100. For example, 5
                // misses give 90.
                _iScore[0] = _iHazureCnt1 * -2 + 100;
                _iScore[1] = _iAtariCnt1;
                _iScore[2] = _iAtariCnt2;
                _iScore[3] = _iPlayerSum;

                // This resets every counter, so the score array has to be filled before this call.
                InitializeHide();                              // 自身を初期化
                ClsMain.oUclResults.InitializeShow(_iScore);   // 結果コントロールを呼び出し

                return true;
            }
            else return false;
        }

        // 誤答時のメソッド
        private void SelectMiss()
        {
            ClsMain.MciExec("play", @"\res\miss"); // SE 再生

            Thread.Sleep(500);

            // Both slots are filled here because this runs only after the second flip. The 500 ms
            // sleep above keeps both faces visible before they turn back.
            for (int _iCnt = 0; _iCnt < _oHeldCard.Length; _iCnt++)
            {
                _oHeldCard[_iCnt].BackgroundImage = Properties.Resources.yama; // カードの裏面を表示
                _oHeldCard[_iCnt].Enabled = true;                              // クリックを使用可能にする
            }

            if (_iPlayer == 1)
            {
                _iHazureCnt1++;
            }
            if (_iPlayer == 2)
            {
                _iHazureCnt2++;
            }
            // In a one-player game the turn never changes, so player 2's counters stay at zero.
            if (_iPlayerSum == 2) // 人数が 2 人の場合
            {
                if (_iPlayer == 2) // 現在 2P の場合
                {
                    _iPlayer = 1;
                    PctPlayer1.Visible = true;
                    PctPlayer2.Visible = false;
                }
                else               // 現在 1P の場合
                {
                    _iPlayer = 2;
                    PctPlayer1.Visible = false;
                    PctPlayer2.Visible = true;
                }
            }
        }

        private void PicCard_Click(object sender, EventArgs e)
        {
            // 連続クリックを受け付けないため、処理中なら終える
            if (_iApplicationPeek)
            {
                return;
            }

            _iApplicationPeek = true;

            PictureBox _oTemp = (PictureBox)sender; // クリックしたカードを仮に控えておく

            // 使用不可のカードをクリックした場合
            if (_oTemp.Enabled == false)
            {
                // The flag stays true until the next idle, so this click still blocks others
                // queued behind it.
                return;
            }

            _iHeldCount++; // 選んだカードの枚数を増やす

            FlipCard(_oTemp);              // 選んだカードをめくる

            Thread.Sleep(100);
            if (_iHeldCount == 1)          // 一枚目をめくったとき
            {
                ClsMain.MciExec("play", @"\res\choice"); // SE 再生
                // Returns with the first card held and the count at 1; the next click completes
                // the pair.
                return;
            }

            // Forces the second face to paint before SelectHit or SelectMiss sleeps the UI thread.
            Refresh();                     // 画面更新

            if (_iHeldValue[0] == _iHeldValue[1])
            {
                if (SelectHit()) // 正解
                {
                    // InitializeHide has already cleared the held state.
                    return; // 全部めくったので後の処理を行わない
                }
            }
            else // 違う場合
            {
                SelectMiss(); // 誤答処理
            }

            // 一時保存用のものを初期化する
            for (int _iCnt = 0; _iCnt < _iHeldValue.Length; _iCnt++) // 選んだカードのオブジェクトを初期化
            {
                _oHeldCard[_iCnt] = null;
                _iHeldValue[_iCnt] = 0;
            }

            // Resetting the count lets the next click start a new pair at slot 0.
            _iHeldCount = 0; // 一時保存用の数を初期化する

            GC.Collect(); // メモリ開放処理
        }

        private void UclMain_Load(object sender, EventArgs e)
        {
            // コントロールのちらつき防止
            SetStyle(ControlStyles.ResizeRedraw, true);
            // Set at Load time, so the styles apply once the control is first loaded.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid: card n sits in row (n-1)/6 and column (n-1)%6, at x = 12 + 102 × column
        /// and y = 63 + 102 × row, each 96 pixels square with 6-pixel gaps. For example, card 8 is
        /// at (114, 165). Every card starts hidden and disabled, and all of them share
        /// PicCard_Click. The two player markers sit in the top strip at y = 12.
        /// </summary>
        private void InitializeComponent()
        {
            this.PctCard01 = new System.Windows.Forms.PictureBox();
            this.PctCard02 = new System.Windows.Forms.PictureBox();
            this.PctCard03 = new System.Windows.Forms.PictureBox();
            this.PctCard04 = new System.Windows.Forms.PictureBox();
            this.PctCard05 = new System.Windows.Forms.PictureBox();
            this.PctCard06 = new System.Windows.Forms.PictureBox();
            this.PctCard07 = new System.Windows.Forms.PictureBox();
            this.PctCard08 = new System.Windows.Forms.PictureBox();
            this.PctCard09 = new System.Windows.Forms.PictureBox();
            this.PctCard10 = new System.Windows.Forms.PictureBox();
            this.PctCard11 = new System.Windows.Forms.PictureBox();
            this.PctCard12 = new System.Windows.Forms.PictureBox();
            this.PctCard13 = new System.Windows.Forms.PictureBox();
            this.PctCard14 = new System.Windows.Forms.PictureBox();
            this.PctCard15 = new System.Windows.Forms.PictureBox();
            this.PctCard16 = new System.Windows.Forms.PictureBox();
            this.PctCard17 = new System.Windows.Forms.PictureBox();
            this.PctCard18 = new System.Windows.Forms.PictureBox();
            this.PctCard19 = new System.Windows.Forms.PictureBox();
            this.PctCard20 = new System.Windows.Forms.PictureBox();
            this.PctCard21 = new System.Windows.Forms.PictureBox();
            this.PctCard22 = new System.Windows.Forms.PictureBox();
            this.PctCard23 = new System.Windows.Forms.PictureBox();
            this.PctCard24 = new System.Windows.Forms.PictureBox();
            this.PctPlayer1 = new System.Windows.Forms.PictureBox();
            this.PctPlayer2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctPlayer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctPlayer2)).BeginInit();
            this.SuspendLayout();
            // 
            // PctCard01
            // 
            this.PctCard01.BackColor = System.Drawing.Color.White;
            this.PctCard01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard01.Enabled = false;
            this.PctCard01.Location = new System.Drawing.Point(12, 63);
            this.PctCard01.Name = "PctCard01";
            this.PctCard01.Size = new System.Drawing.Size(96, 96);
            this.PctCard01.TabIndex = 27;
            this.PctCard01.TabStop = false;
            this.PctCard01.Visible = false;
            this.PctCard01.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard02
            // 
            this.PctCard02.BackColor = System.Drawing.Color.White;
            this.PctCard02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard02.Enabled = false;
            this.PctCard02.Location = new System.Drawing.Point(114, 63);
            this.PctCard02.Name = "PctCard02";
            this.PctCard02.Size = new System.Drawing.Size(96, 96);
            this.PctCard02.TabIndex = 28;
            this.PctCard02.TabStop = false;
            this.PctCard02.Visible = false;
            this.PctCard02.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard03
            // 
            this.PctCard03.BackColor = System.Drawing.Color.White;
            this.PctCard03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard03.Enabled = false;
            this.PctCard03.Location = new System.Drawing.Point(216, 63);
            this.PctCard03.Name = "PctCard03";
            this.PctCard03.Size = new System.Drawing.Size(96, 96);
            this.PctCard03.TabIndex = 29;
            this.PctCard03.TabStop = false;
            this.PctCard03.Visible = false;
            this.PctCard03.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard04
            // 
            this.PctCard04.BackColor = System.Drawing.Color.White;
            this.PctCard04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard04.Enabled = false;
            this.PctCard04.Location = new System.Drawing.Point(318, 63);
            this.PctCard04.Name = "PctCard04";
            this.PctCard04.Size = new System.Drawing.Size(96, 96);
            this.PctCard04.TabIndex = 30;
            this.PctCard04.TabStop = false;
            this.PctCard04.Visible = false;
            this.PctCard04.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard05
            // 
            this.PctCard05.BackColor = System.Drawing.Color.White;
            this.PctCard05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard05.Enabled = false;
            this.PctCard05.Location = new System.Drawing.Point(420, 63);
            this.PctCard05.Name = "PctCard05";
            this.PctCard05.Size = new System.Drawing.Size(96, 96);
            this.PctCard05.TabIndex = 31;
            this.PctCard05.TabStop = false;
            this.PctCard05.Visible = false;
            this.PctCard05.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard06
            // 
            this.PctCard06.BackColor = System.Drawing.Color.White;
            this.PctCard06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard06.Enabled = false;
            this.PctCard06.Location = new System.Drawing.Point(522, 63);
            this.PctCard06.Name = "PctCard06";
            this.PctCard06.Size = new System.Drawing.Size(96, 96);
            this.PctCard06.TabIndex = 32;
            this.PctCard06.TabStop = false;
            this.PctCard06.Visible = false;
            this.PctCard06.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard07
            // 
            this.PctCard07.BackColor = System.Drawing.Color.White;
            this.PctCard07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard07.Enabled = false;
            this.PctCard07.Location = new System.Drawing.Point(12, 165);
            this.PctCard07.Name = "PctCard07";
            this.PctCard07.Size = new System.Drawing.Size(96, 96);
            this.PctCard07.TabIndex = 33;
            this.PctCard07.TabStop = false;
            this.PctCard07.Visible = false;
            this.PctCard07.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard08
            // 
            this.PctCard08.BackColor = System.Drawing.Color.White;
            this.PctCard08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard08.Enabled = false;
            this.PctCard08.Location = new System.Drawing.Point(114, 165);
            this.PctCard08.Name = "PctCard08";
            this.PctCard08.Size = new System.Drawing.Size(96, 96);
            this.PctCard08.TabIndex = 34;
            this.PctCard08.TabStop = false;
            this.PctCard08.Visible = false;
            this.PctCard08.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard09
            // 
            this.PctCard09.BackColor = System.Drawing.Color.White;
            this.PctCard09.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard09.Enabled = false;
            this.PctCard09.Location = new System.Drawing.Point(216, 165);
            this.PctCard09.Name = "PctCard09";
            this.PctCard09.Size = new System.Drawing.Size(96, 96);
            this.PctCard09.TabIndex = 35;
            this.PctCard09.TabStop = false;
            this.PctCard09.Visible = false;
            this.PctCard09.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard10
            // 
            this.PctCard10.BackColor = System.Drawing.Color.White;
            this.PctCard10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard10.Enabled = false;
            this.PctCard10.Location = new System.Drawing.Point(318, 165);
            this.PctCard10.Name = "PctCard10";
            this.PctCard10.Size = new System.Drawing.Size(96, 96);
            this.PctCard10.TabIndex = 36;
            this.PctCard10.TabStop = false;
            this.PctCard10.Visible = false;
            this.PctCard10.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard11
            // 
            this.PctCard11.BackColor = System.Drawing.Color.White;
            this.PctCard11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard11.Enabled = false;
            this.PctCard11.Location = new System.Drawing.Point(420, 165);
            this.PctCard11.Name = "PctCard11";
            this.PctCard11.Size = new System.Drawing.Size(96, 96);
            this.PctCard11.TabIndex = 37;
            this.PctCard11.TabStop = false;
            this.PctCard11.Visible = false;
            this.PctCard11.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard12
            // 
            this.PctCard12.BackColor = System.Drawing.Color.White;
            this.PctCard12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard12.Enabled = false;
            this.PctCard12.Location = new System.Drawing.Point(522, 165);
            this.PctCard12.Name = "PctCard12";
            this.PctCard12.Size = new System.Drawing.Size(96, 96);
            this.PctCard12.TabIndex = 38;
            this.PctCard12.TabStop = false;
            this.PctCard12.Visible = false;
            this.PctCard12.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard13
            // 
            this.PctCard13.BackColor = System.Drawing.Color.White;
            this.PctCard13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard13.Enabled = false;
            this.PctCard13.Location = new System.Drawing.Point(12, 267);
            this.PctCard13.Name = "PctCard13";
            this.PctCard13.Size = new System.Drawing.Size(96, 96);
            this.PctCard13.TabIndex = 39;
            this.PctCard13.TabStop = false;
            this.PctCard13.Visible = false;
            this.PctCard13.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard14
            // 
            this.PctCard14.BackColor = System.Drawing.Color.White;
            this.PctCard14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard14.Enabled = false;
            this.PctCard14.Location = new System.Drawing.Point(114, 267);
            this.PctCard14.Name = "PctCard14";
            this.PctCard14.Size = new System.Drawing.Size(96, 96);
            this.PctCard14.TabIndex = 40;
            this.PctCard14.TabStop = false;
            this.PctCard14.Visible = false;
            this.PctCard14.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard15
            // 
            this.PctCard15.BackColor = System.Drawing.Color.White;
            this.PctCard15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard15.Enabled = false;
            this.PctCard15.Location = new System.Drawing.Point(216, 267);
            this.PctCard15.Name = "PctCard15";
            this.PctCard15.Size = new System.Drawing.Size(96, 96);
            this.PctCard15.TabIndex = 41;
            this.PctCard15.TabStop = false;
            this.PctCard15.Visible = false;
            this.PctCard15.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard16
            // 
            this.PctCard16.BackColor = System.Drawing.Color.White;
            this.PctCard16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard16.Enabled = false;
            this.PctCard16.Location = new System.Drawing.Point(318, 267);
            this.PctCard16.Name = "PctCard16";
            this.PctCard16.Size = new System.Drawing.Size(96, 96);
            this.PctCard16.TabIndex = 42;
            this.PctCard16.TabStop = false;
            this.PctCard16.Visible = false;
            this.PctCard16.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard17
            // 
            this.PctCard17.BackColor = System.Drawing.Color.White;
            this.PctCard17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard17.Enabled = false;
            this.PctCard17.Location = new System.Drawing.Point(420, 267);
            this.PctCard17.Name = "PctCard17";
            this.PctCard17.Size = new System.Drawing.Size(96, 96);
            this.PctCard17.TabIndex = 43;
            this.PctCard17.TabStop = false;
            this.PctCard17.Visible = false;
            this.PctCard17.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard18
            // 
            this.PctCard18.BackColor = System.Drawing.Color.White;
            this.PctCard18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard18.Enabled = false;
            this.PctCard18.Location = new System.Drawing.Point(522, 267);
            this.PctCard18.Name = "PctCard18";
            this.PctCard18.Size = new System.Drawing.Size(96, 96);
            this.PctCard18.TabIndex = 44;
            this.PctCard18.TabStop = false;
            this.PctCard18.Visible = false;
            this.PctCard18.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard19
            // 
            this.PctCard19.BackColor = System.Drawing.Color.White;
            this.PctCard19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard19.Enabled = false;
            this.PctCard19.Location = new System.Drawing.Point(12, 369);
            this.PctCard19.Name = "PctCard19";
            this.PctCard19.Size = new System.Drawing.Size(96, 96);
            this.PctCard19.TabIndex = 47;
            this.PctCard19.TabStop = false;
            this.PctCard19.Visible = false;
            this.PctCard19.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard20
            // 
            this.PctCard20.BackColor = System.Drawing.Color.White;
            this.PctCard20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard20.Enabled = false;
            this.PctCard20.Location = new System.Drawing.Point(114, 369);
            this.PctCard20.Name = "PctCard20";
            this.PctCard20.Size = new System.Drawing.Size(96, 96);
            this.PctCard20.TabIndex = 48;
            this.PctCard20.TabStop = false;
            this.PctCard20.Visible = false;
            this.PctCard20.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard21
            // 
            this.PctCard21.BackColor = System.Drawing.Color.White;
            this.PctCard21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard21.Enabled = false;
            this.PctCard21.Location = new System.Drawing.Point(216, 369);
            this.PctCard21.Name = "PctCard21";
            this.PctCard21.Size = new System.Drawing.Size(96, 96);
            this.PctCard21.TabIndex = 49;
            this.PctCard21.TabStop = false;
            this.PctCard21.Visible = false;
            this.PctCard21.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard22
            // 
            this.PctCard22.BackColor = System.Drawing.Color.White;
            this.PctCard22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard22.Enabled = false;
            this.PctCard22.Location = new System.Drawing.Point(318, 369);
            this.PctCard22.Name = "PctCard22";
            this.PctCard22.Size = new System.Drawing.Size(96, 96);
            this.PctCard22.TabIndex = 50;
            this.PctCard22.TabStop = false;
            this.PctCard22.Visible = false;
            this.PctCard22.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard23
            // 
            this.PctCard23.BackColor = System.Drawing.Color.White;
            this.PctCard23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard23.Enabled = false;
            this.PctCard23.Location = new System.Drawing.Point(420, 369);
            this.PctCard23.Name = "PctCard23";
            this.PctCard23.Size = new System.Drawing.Size(96, 96);
            this.PctCard23.TabIndex = 51;
            this.PctCard23.TabStop = false;
            this.PctCard23.Visible = false;
            this.PctCard23.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctCard24
            // 
            this.PctCard24.BackColor = System.Drawing.Color.White;
            this.PctCard24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PctCard24.Enabled = false;
            this.PctCard24.Location = new System.Drawing.Point(522, 369);
            this.PctCard24.Name = "PctCard24";
            this.PctCard24.Size = new System.Drawing.Size(96, 96);
            this.PctCard24.TabIndex = 52;
            this.PctCard24.TabStop = false;
            this.PctCard24.Visible = false;
            this.PctCard24.Click += new System.EventHandler(this.PicCard_Click);
            // 
            // PctPlayer1
            // 
            this.PctPlayer1.BackColor = System.Drawing.Color.Transparent;
            this.PctPlayer1.Enabled = false;
            this.PctPlayer1.Location = new System.Drawing.Point(12, 12);
            this.PctPlayer1.Name = "PctPlayer1";
            this.PctPlayer1.Size = new System.Drawing.Size(198, 45);
            this.PctPlayer1.TabIndex = 45;
            this.PctPlayer1.TabStop = false;
            this.PctPlayer1.Visible = false;
            // 
            // PctPlayer2
            // 
            this.PctPlayer2.BackColor = System.Drawing.Color.Transparent;
            this.PctPlayer2.Enabled = false;
            this.PctPlayer2.Location = new System.Drawing.Point(420, 12);
            this.PctPlayer2.Name = "PctPlayer2";
            this.PctPlayer2.Size = new System.Drawing.Size(198, 45);
            this.PctPlayer2.TabIndex = 46;
            this.PctPlayer2.TabStop = false;
            this.PctPlayer2.Visible = false;
            // 
            // UclMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.PctCard01);
            this.Controls.Add(this.PctCard02);
            this.Controls.Add(this.PctCard03);
            this.Controls.Add(this.PctCard04);
            this.Controls.Add(this.PctCard05);
            this.Controls.Add(this.PctCard06);
            this.Controls.Add(this.PctCard07);
            this.Controls.Add(this.PctCard08);
            this.Controls.Add(this.PctCard09);
            this.Controls.Add(this.PctCard10);
            this.Controls.Add(this.PctCard11);
            this.Controls.Add(this.PctCard12);
            this.Controls.Add(this.PctCard13);
            this.Controls.Add(this.PctCard14);
            this.Controls.Add(this.PctCard15);
            this.Controls.Add(this.PctCard16);
            this.Controls.Add(this.PctCard17);
            this.Controls.Add(this.PctCard18);
            this.Controls.Add(this.PctCard19);
            this.Controls.Add(this.PctCard20);
            this.Controls.Add(this.PctCard21);
            this.Controls.Add(this.PctCard22);
            this.Controls.Add(this.PctCard23);
            this.Controls.Add(this.PctCard24);
            this.Controls.Add(this.PctPlayer1);
            this.Controls.Add(this.PctPlayer2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UclMain";
            this.Size = new System.Drawing.Size(630, 477);
            this.Load += new System.EventHandler(this.UclMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PctCard01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCard24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctPlayer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctPlayer2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
