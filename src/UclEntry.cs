/*
 * Shows the title screen with a one-player and a two-player button and a cursor marker that moves
 * between them on mouse entry. InitializeShow and InitializeHide bracket each visit, starting or
 * stopping the looping background music and loading or releasing the images. A click on either
 * button, or on the marker, passes the player count to PlayStart, which hides this screen and
 * opens the play screen through the instances held by ClsMain.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ToriGet.Properties;

namespace ToriGet
{
    internal class UclEntry : UserControl
    {
        #region "初期化"

        internal UclEntry()
        {
            //デザイナ呼出のためのコール
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Marker Top values for the two rows; each sits 12 pixels below its button's Top (114 + 12
        /// = 126, 168 + 12 = 180), and PctSelect_Click tells the rows apart by comparing against
        /// the first.
        /// </summary>
        readonly int[] iPosTop = { 126, 180 };

        #region "画面制御"

        //コントロールを閉じる
        internal void InitializeHide()
        {
            ClsMain.MciExec("stop", @"\res\bgms");

            BackgroundImage = null;
            this.PctPlaySingle.BackgroundImage = null;
            this.PctPlayDouble.BackgroundImage = null;
            this.PctSelect.BackgroundImage = null;

            PctSelect.Top = iPosTop[0];

            Hide();
            // Clearing the images first drops this control's references to the bitmaps before the
            // collection runs.
            GC.Collect();
        }

        //コントロールを開く
        internal void InitializeShow()
        {
            ClsMain.MciExec("repeat", @"\res\bgms");

            SuspendLayout();
            //FormのClientSizeを設定する前にコントロール初期化メソッドに入ると、
            //座標計算が狂うので、クライアントサイズを設定する
            this.FindForm().ClientSize = this.Size;

            //表示コントロールの初期表示
            BackgroundImage = Resources.bgi_start;
            this.PctPlaySingle.BackgroundImage = Resources.btn_play1;
            this.PctPlayDouble.BackgroundImage = Resources.btn_play2;
            this.PctSelect.BackgroundImage = Resources.mk_select;

            // The marker returns to the one-player row on each showing, whatever row was chosen
            // last time.
            PctSelect.Top = iPosTop[0];

            Show();
            ResumeLayout();
            //必ずフォーカスを取得する
            Focus();
        }

        //ゲーム開始
        void PlayStart(int iNumPlay)
        {
            //画面終了エフェクト再生
            ClsMain.MciExec("play", @"\res\select");
            // Blocks the UI thread for half a second so the effect is heard before the screen
            // changes.
            Thread.Sleep(500);

            //エントリ非表示
            ClsMain.oUclEntry.InitializeHide();

            //プレイ画面表示
            ClsMain.oUclMain.InitializeShow(iNumPlay);
        }

        #endregion

        // 画面ロード時
        private void UclEntry_Load(object sender, EventArgs e)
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

        //Play1シングルマウスエンター
        private void PctPlaySingle_MouseEnter(object sender, EventArgs e)
        {
            PctSelect.Top = iPosTop[0];
        }

        //Play2ダブルマウスエンター
        private void PctPlayDouble_MouseEnter(object sender, EventArgs e)
        {
            PctSelect.Top = iPosTop[1];
        }

        // Play1シングルクリック
        private void PctPlaySingle_Click(object sender, EventArgs e)
        {
            PlayStart(1);
        }

        // Play2ダブルクリック
        private void PctPlayDouble_Click(object sender, EventArgs e)
        {
            PlayStart(2);
        }

        // カーソルマーククリック
        private void PctSelect_Click(object sender, EventArgs e)
        {
            // Any Top other than the first row's value counts as the two-player row.
            if (PctSelect.Top == iPosTop[0])
            {
                //Play1シングル
                PlayStart(1);
            }
            else
            {
                //Play2ダブル
                PlayStart(2);
            }
        }

        #region "コンポーネント"

        private PictureBox PctSelect;
        private PictureBox PctPlayDouble;
        private PictureBox PctPlaySingle;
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
            this.PctSelect = new PictureBox();
            this.PctPlayDouble = new PictureBox();
            this.PctPlaySingle = new PictureBox();
            ((ISupportInitialize)(this.PctSelect)).BeginInit();
            ((ISupportInitialize)(this.PctPlayDouble)).BeginInit();
            ((ISupportInitialize)(this.PctPlaySingle)).BeginInit();
            this.SuspendLayout();
            // 
            // PctSelect
            // 
            this.PctSelect.BackColor = Color.Transparent;
            this.PctSelect.Location = new Point(125, 126);
            this.PctSelect.Name = "PctSelect";
            this.PctSelect.Size = new Size(26, 27);
            this.PctSelect.TabIndex = 8;
            this.PctSelect.TabStop = false;
            this.PctSelect.Click += new EventHandler(this.PctSelect_Click);
            // 
            // PctPlayDouble
            // 
            this.PctPlayDouble.BackColor = Color.Transparent;
            this.PctPlayDouble.Location = new Point(151, 168);
            this.PctPlayDouble.Name = "PctPlayDouble";
            this.PctPlayDouble.Size = new Size(240, 48);
            this.PctPlayDouble.TabIndex = 7;
            this.PctPlayDouble.TabStop = false;
            this.PctPlayDouble.Click += new EventHandler(this.PctPlayDouble_Click);
            this.PctPlayDouble.MouseEnter += new EventHandler(this.PctPlayDouble_MouseEnter);
            // 
            // PctPlaySingle
            // 
            this.PctPlaySingle.BackColor = Color.Transparent;
            this.PctPlaySingle.Location = new Point(151, 114);
            this.PctPlaySingle.Name = "PctPlaySingle";
            this.PctPlaySingle.Size = new Size(240, 48);
            this.PctPlaySingle.TabIndex = 6;
            this.PctPlaySingle.TabStop = false;
            this.PctPlaySingle.Click += new EventHandler(this.PctPlaySingle_Click);
            this.PctPlaySingle.MouseEnter += new EventHandler(this.PctPlaySingle_MouseEnter);
            // 
            // UclEntry
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.PctSelect);
            this.Controls.Add(this.PctPlayDouble);
            this.Controls.Add(this.PctPlaySingle);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new Padding(0);
            this.Name = "UclEntry";
            this.Size = new Size(512, 259);
            this.Load += new EventHandler(this.UclEntry_Load);
            ((ISupportInitialize)(this.PctSelect)).EndInit();
            ((ISupportInitialize)(this.PctPlayDouble)).EndInit();
            ((ISupportInitialize)(this.PctPlaySingle)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
