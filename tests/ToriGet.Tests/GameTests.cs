/*
 * xUnit tests that drive the real game through the screens held in ClsMain's static fields. Each
 * test builds the window with ClsMain.InitializeForm, then reaches private fields, controls and
 * protected On* event methods by reflection to click buttons and cards as a player would. Helpers
 * find controls by name and read the deck order so a test can pick matching or mismatched places.
 * A card's side is told by comparing its top-left pixel with the face-down image. The rules for
 * the results text are checked by calling ConvertResults directly under a chosen culture.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ToriGet.Properties;
using Xunit;

// 画面は ClsMain の静的フィールドで共有されるので、順に実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ToriGet.Tests
{
    public class GameTests
    {
        #region "補助"

        // プログラムと同じく起動し、ウィンドウを表示する
        static Form Start()
        {
            Form oForm = ClsMain.InitializeForm();
            oForm.Show();
            return oForm;
        }

        static T Get<T>(object oObj, string sName)
        {
            // Reads a private instance field by name; if the name is misspelt, GetField returns
            // null and the call throws, and if T is wrong, the cast throws.
            return (T)oObj.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oObj);
        }

        // コントロールのイベントを発生させる (OnClick など)
        static void Raise(Control oCtl, string sEvent)
        {
            // The On* methods are protected on Control, so reflection is used to fire them; e.g.
            // "Click" calls OnClick, which runs the handlers the screens attached to Click.
            typeof(Control).GetMethod("On" + sEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oCtl, new object[] { EventArgs.Empty });
        }

        static PictureBox Entry(string sName)
        {
            return Get<PictureBox>(ClsMain.oUclEntry, sName);
        }

        static PictureBox Card(int iPlace)
        {
            // Places are counted from 0 here, while the control names run from PctCard01, e.g.
            // place 9 is PctCard10.
            return Get<PictureBox>(ClsMain.oUclMain, "PctCard" + (iPlace + 1).ToString("00"));
        }

        static int[] Deck()
        {
            // Gives the bird at each place, so tests can find both cards of a bird with IndexOf
            // and LastIndexOf.
            return Get<ClsCard>(ClsMain.oUclMain, "_oCard")._iAry;
        }

        // メッセージループがアイドルになってから、その場所のカードをクリックする
        static void Turn(int iPlace)
        {
            // With no running message loop, Idle is raised by hand before each click, so code that
            // waits for the loop to go idle (as the results screen does for double-clicks) gets
            // that signal.
            Application.RaiseIdle(EventArgs.Empty);
            Raise(Card(iPlace), "Click");
        }

        static bool FaceDown(PictureBox oCard)
        {
            // Only the top-left pixel is compared with the yama image; a card counts as face-down
            // when the two colours match.
            return ((Bitmap)oCard.BackgroundImage).GetPixel(0, 0) == Resources.yama.GetPixel(0, 0);
        }

        // 1人でゲームを始め、ミスを iMisses 回してから全ペアを取る
        static void PlayGame(int iMisses)
        {
            Raise(Entry("PctPlaySingle"), "Click");
            int[] iDeck = Deck();
            // iOther is the first place holding a bird other than the one at place 0, so turning 0
            // and then iOther is a miss; since each bird appears twice, such a place exists.
            int iOther = Array.FindIndex(iDeck, iBird => iBird != iDeck[0]);
            for (int iCnt = 0; iCnt < iMisses; iCnt++)
            {
                Turn(0);
                Turn(iOther);
            }
            // Each bird's two places are then turned in bird order, which takes all twelve pairs
            // and so ends the game.
            for (int iBird = 0; iBird < 12; iBird++)
            {
                Turn(Array.IndexOf(iDeck, iBird));
                Turn(Array.LastIndexOf(iDeck, iBird));
            }
        }

        #endregion

        #region "ジョブ"

        [Fact]
        public void Start_OpensOnTitleScreen()
        {
            using (Form oForm = Start())
            {
                Assert.Equal(new Size(512, 259), oForm.ClientSize);
                Assert.True(ClsMain.oUclEntry.Visible);
                Assert.False(ClsMain.oUclMain.Visible);
                Assert.False(ClsMain.oUclResults.Visible);
            }
        }

        [Theory]
        [InlineData("PctPlaySingle", false, 1)]
        [InlineData("PctPlayDouble", false, 2)]
        [InlineData("PctSelect", false, 1)]
        [InlineData("PctSelect", true, 2)]
        public void Title_ClickStartsGameForThatManyPlayers(string sButton, bool iPointDouble, int iPlayers)
        {
            using (Start())
            {
                // PctSelect follows the hovered option: after MouseEnter on PctPlayDouble its Top
                // is 180 and clicking it starts two players, while without the hover it starts
                // one.
                if (iPointDouble)
                {
                    Raise(Entry("PctPlayDouble"), "MouseEnter");
                    Assert.Equal(180, Entry("PctSelect").Top);
                }

                Raise(Entry(sButton), "Click");

                Assert.False(ClsMain.oUclEntry.Visible);
                Assert.True(ClsMain.oUclMain.Visible);
                Assert.Equal(iPlayers, Get<int>(ClsMain.oUclMain, "_iPlayerSum"));
            }
        }

        [Fact]
        public void Deal_ShowsAllCardsFaceDownAndClickable()
        {
            using (Form oForm = Start())
            {
                Raise(Entry("PctPlaySingle"), "Click");

                Assert.Equal(new Size(630, 477), oForm.ClientSize);
                for (int iPlace = 0; iPlace < 24; iPlace++)
                {
                    Assert.True(Card(iPlace).Visible && Card(iPlace).Enabled && FaceDown(Card(iPlace)));
                }
                Assert.True(Get<PictureBox>(ClsMain.oUclMain, "PctPlayer1").Visible);
                Assert.False(Get<PictureBox>(ClsMain.oUclMain, "PctPlayer2").Visible);
            }
        }

        [Fact]
        public void Turn_PairStaysUpAndMissPassesTurn()
        {
            using (Start())
            {
                Raise(Entry("PctPlayDouble"), "Click");
                int[] iDeck = Deck();
                PictureBox oPlayer1 = Get<PictureBox>(ClsMain.oUclMain, "PctPlayer1");
                PictureBox oPlayer2 = Get<PictureBox>(ClsMain.oUclMain, "PctPlayer2");

                // 当たり: 場所 0 の鳥のペア
                int iTwin = Array.LastIndexOf(iDeck, iDeck[0]);
                Turn(0);
                Turn(iTwin);
                // A taken pair stays disabled and shows that bird's face from _oBase, and player 1
                // keeps the turn after the hit.
                Color oFace = Get<ClsCard>(ClsMain.oUclMain, "_oCard")._oBase[iDeck[0]].GetPixel(0, 0);
                foreach (int iPlace in new[] { 0, iTwin })
                {
                    Assert.False(Card(iPlace).Enabled);
                    Assert.Equal(oFace, ((Bitmap)Card(iPlace).BackgroundImage).GetPixel(0, 0));
                }
                Assert.True(oPlayer1.Visible);
                Assert.False(oPlayer2.Visible);

                // はずれ: 残りのうち違う鳥の2枚
                int iFirst = Enumerable.Range(1, 23).First(iPlace => iPlace != iTwin);
                int iSecond = Enumerable.Range(1, 23).First(iPlace => iPlace != iTwin && iDeck[iPlace] != iDeck[iFirst]);
                Turn(iFirst);
                Turn(iSecond);
                foreach (int iPlace in new[] { iFirst, iSecond })
                {
                    Assert.True(Card(iPlace).Enabled && FaceDown(Card(iPlace)));
                }
                Assert.False(oPlayer1.Visible);
                Assert.True(oPlayer2.Visible);
            }
        }

        [Fact]
        public void End_LastPairShowsResultsWithScore()
        {
            using (Start())
            {
                // One deliberate miss is made before all pairs are cleared, and the results text
                // is then expected to start with 98.
                PlayGame(1);

                Assert.False(ClsMain.oUclMain.Visible);
                Assert.True(ClsMain.oUclResults.Visible);
                Assert.StartsWith("98", Get<Label>(ClsMain.oUclResults, "LblMessage").Text);
            }
        }

        [Fact]
        public void Back_DoubleClickWhenIdleReturnsToTitle()
        {
            using (Form oForm = Start())
            {
                PlayGame(0);

                // 表示したばかりでアイドルになっていない間は戻らない
                Raise(ClsMain.oUclResults, "DoubleClick");
                Assert.True(ClsMain.oUclResults.Visible);

                Application.RaiseIdle(EventArgs.Empty);
                Raise(ClsMain.oUclResults, "DoubleClick");
                Assert.False(ClsMain.oUclResults.Visible);
                Assert.True(ClsMain.oUclEntry.Visible);
                Assert.Equal(new Size(512, 259), oForm.ClientSize);
            }
        }

        [Fact]
        public void Sound_StartWritesTheSoundFiles()
        {
            using (Start())
            {
                foreach (string sName in new[] { "bgmm", "bgms", "choice", "hit", "miss", "select" })
                {
                    Assert.Equal((byte[])Resources.ResourceManager.GetObject(sName), File.ReadAllBytes(Path.Combine(Application.StartupPath, "res", sName)));
                }
            }
        }

        #endregion

        #region "ルール"

        /// <summary>
        /// Going by the cases, each array holds the score, player 1's pairs, player 2's pairs and
        /// the player count. Only the message's first line is compared; in one-player games the
        /// bands are 100, 80 to 99, 50 to 79 and below 50.
        /// </summary>
        [Theory]
        [InlineData("ja-JP", new[] { 100, 12, 0, 1 }, "100てん。リバースした？")]
        [InlineData("ja-JP", new[] { 80, 12, 0, 1 }, "80てん。すごい！")]
        [InlineData("ja-JP", new[] { 79, 12, 0, 1 }, "79てん。もうちょい！")]
        [InlineData("ja-JP", new[] { 50, 12, 0, 1 }, "50てん。もうちょい！")]
        [InlineData("ja-JP", new[] { 49, 12, 0, 1 }, "49てん。ザンネン…")]
        [InlineData("en-US", new[] { 99, 12, 0, 1 }, "99point. Wow!")]
        [InlineData("ja-JP", new[] { 100, 7, 5, 2 }, "7ペアとったひとりめのかち！")]
        [InlineData("ja-JP", new[] { 100, 5, 7, 2 }, "7ペアとったふたりめのかち！")]
        [InlineData("ja-JP", new[] { 100, 6, 6, 2 }, "ひきわけ！")]
        [InlineData("en-US", new[] { 100, 5, 7, 2 }, "Got 7 pairs. Player 2 win.")]
        [InlineData("en-US", new[] { 100, 6, 6, 2 }, "Draw!")]
        public void Results_ScoreBandsAndWinner(string sCulture, int[] iResults, string sFirstLine)
        {
            CultureInfo oCulture = Thread.CurrentThread.CurrentCulture;
            // The message language follows CurrentCulture, so it is switched for the case and
            // restored in finally so later tests keep the original culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(sCulture);
            try
            {
                using (UclResults oResults = new UclResults())
                {
                    string sMessage = (string)typeof(UclResults).GetMethod("ConvertResults", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oResults, new object[] { iResults });
                    Assert.Equal(sFirstLine, sMessage.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0]);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = oCulture;
            }
        }

        [Fact]
        public void Deck_HoldsEachBirdTwiceShuffledUnlessSorted()
        {
            int[] iDeck = new ClsCard(false)._iAry;

            Assert.Equal(24, iDeck.Length);
            Assert.All(Enumerable.Range(0, 12), iBird => Assert.Equal(2, iDeck.Count(iCard => iCard == iBird)));
            Assert.NotEqual(iDeck, new ClsCard(false)._iAry);
            // Sorted keeps pairs side by side, with place p holding bird p / 2, e.g. places 4 and
            // 5 hold bird 2.
            Assert.Equal(Enumerable.Range(0, 24).Select(iPlace => iPlace / 2), new ClsCard(true)._iAry);
        }

        #endregion
    }
}
