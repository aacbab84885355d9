using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static MyCard.Tests.Game;

namespace MyCard.Tests
{
    /// <summary>
    ///     The jobs of the game, played in its window through GamePlace4Fishing.
    /// </summary>
    public class GameJobTests
    {
        private const int D = 0, C = 1, H = 2, S = 3; // 方块 梅花 红桃 黑桃

        [Fact]
        public void StartDealsAGameAndStartsTheTurnWorker()
        {
            using (var g = new Game())
            {
                Assert.Equal(5, g.MyBait.GetNormalCardList().Count);
                Assert.All(g.MyBait.GetNormalCardList(), c => Assert.True(c.IsFace));
                Assert.Equal(5, g.CompBait.GetNormalCardList().Count);
                Assert.All(g.CompBait.GetNormalCardList(), c => Assert.False(c.IsFace));
                Assert.Equal(4, g.Pond.GetNormalCardList().Count);
                Assert.Equal("底牌38张", g.Text("lbCardCount"));
                Assert.Equal("1.使饵料牌与鱼牌点数相加等于 14", g.Text("lbGZ1"));
                Assert.Equal("0分", g.Text("lbMyCask"));
                Assert.Equal("0分", g.Text("lbCompCask"));
                Assert.True(g.Get<System.ComponentModel.BackgroundWorker>("bwSignControl").IsBusy);
            }
        }

        [Fact]
        public void ALeftClickSelectsMyBaitAndAnotherClearsIt()
        {
            using (var g = new Game())
            {
                var bait = g.MyBait.GetNormalCardList();
                Press(bait[0], MouseButtons.Left);
                Press(bait[1], MouseButtons.Left);
                Assert.True(bait[0].IsSelected && bait[1].IsSelected);
                Assert.Equal(0, bait[0].Top); // 10 pixels above the row at 10
                Press(bait[0], MouseButtons.Left);
                Assert.False(bait[0].IsSelected);
                Assert.Equal(10, bait[0].Top);
            }
        }

        [Fact]
        public void FishingFromThePondTakesBaitAndFishIntoMyCask()
        {
            using (var g = new Game())
            {
                g.Deal(new[] { Index(D, 5), Index(C, 4), Index(S, 13), Index(S, 12), Index(S, 11) },
                    new[] { Index(D, 2) }, new[] { Index(H, 5), Index(H, 1) }, new int[0], new int[0],
                    new[] { Index(D, 9), Index(D, 10), Index(D, 8) });
                Press(g.MyBait.GetNormalCardList()[0], MouseButtons.Left);
                Press(g.MyBait.GetNormalCardList()[1], MouseButtons.Left);
                Press(g.Pond.GetNormalCardList()[0], MouseButtons.Left);
                WaitUntil(() => g.Pond.GetNormalCardList().Count == 2 && Indices(g.Pond)[1] == Index(D, 2));
                g.WaitForMyTurn();

                Assert.Equal(new[] { Index(C, 4), Index(D, 5), Index(H, 5) }, Indices(g.MyCask));
                Assert.Equal("6分", g.Text("lbMyCask"));
                Assert.Equal(new[] { Index(S, 13), Index(S, 12), Index(S, 11), Index(D, 8), Index(D, 10) },
                    Indices(g.MyBait));
                // The computer could fish nothing, so it played its card and took the last one dealt.
                Assert.Equal(new[] { Index(H, 1), Index(D, 2) }, Indices(g.Pond));
                Assert.Equal(new[] { Index(D, 9) }, Indices(g.CompBait));
                Assert.Equal("底牌0张", g.Text("lbCardCount"));
                // The flying card was drawn on the window's thread, so a later animation can reach it.
                Assert.False(g.Get<Control>("normalCardXLY").InvokeRequired);
            }
        }

        [Fact]
        public void FishingFromTheComputersCaskTakesItsTopCard()
        {
            using (var g = new Game())
            {
                g.Deal(new[] { Index(D, 5), Index(S, 13) }, new[] { Index(D, 13) }, new[] { Index(D, 12) },
                    new int[0], new[] { Index(S, 3), Index(H, 9) }, new[] { Index(D, 7), Index(D, 6) });
                Press(g.MyBait.GetNormalCardList()[0], MouseButtons.Left);
                Press(g.CompCask.GetNormalCardList()[1], MouseButtons.Left);
                WaitUntil(() => g.MyCask.GetNormalCardList().Count == 2);
                g.WaitForMyTurn();

                Assert.Equal(new[] { Index(D, 5), Index(H, 9) }, Indices(g.MyCask));
                Assert.Equal(new[] { Index(S, 3) }, Indices(g.CompCask));
                Assert.Equal("4分", g.Text("lbMyCask"));
                Assert.Equal("4分", g.Text("lbCompCask"));
                Assert.Equal(new[] { Index(S, 13), Index(D, 6) }, Indices(g.MyBait));
            }
        }

        [Fact]
        public void AWrongCatchMovesNothing()
        {
            using (var g = new Game())
            {
                g.Deal(new[] { Index(D, 5), Index(S, 13) }, new[] { Index(D, 13) }, new[] { Index(H, 5) },
                    new int[0], new int[0], new[] { Index(D, 7) });
                Press(g.MyBait.GetNormalCardList()[0], MouseButtons.Left);
                Press(g.Pond.GetNormalCardList()[0], MouseButtons.Left);
                var workCard = g.CompCask.Controls.OfType<WorkareaCard>().Single();
                Press(workCard, MouseButtons.Left);
                Pump(100);

                Assert.False(g.Get<System.ComponentModel.BackgroundWorker>("bwPlayerFishing").IsBusy);
                Assert.Equal(new[] { Index(H, 5) }, Indices(g.Pond));
                Assert.Equal(new[] { Index(D, 5), Index(S, 13) }, Indices(g.MyBait));
                Assert.True(g.MyBait.GetNormalCardList()[0].IsSelected);
                Assert.Empty(g.MyCask.GetNormalCardList());
                Assert.Equal(new[] { Index(D, 13) }, Indices(g.CompBait));
            }
        }

        [Fact]
        public void ARightClickPlaysMyBaitCardToThePond()
        {
            using (var g = new Game())
            {
                g.Deal(new[] { Index(D, 5), Index(C, 6), Index(S, 13) }, new[] { Index(D, 2) }, new[] { Index(H, 1) },
                    new int[0], new int[0], new[] { Index(D, 9), Index(D, 7) });
                var target = g.Pond.NextCardLocation;
                Press(g.MyBait.GetNormalCardList()[2], MouseButtons.Left);
                Press(g.MyBait.GetNormalCardList()[0], MouseButtons.Right);
                WaitUntil(() => g.Pond.GetNormalCardList().Count == 3);
                g.WaitForMyTurn();

                Assert.Equal(new[] { Index(H, 1), Index(D, 5), Index(D, 2) }, Indices(g.Pond));
                Assert.Equal(target, g.Pond.GetNormalCardList()[1].Location);
                Assert.Equal(new[] { Index(C, 6), Index(S, 13), Index(D, 7) }, Indices(g.MyBait));
                // Playing a card clears the selection of the bait that stays.
                Assert.All(g.MyBait.GetNormalCardList(), c => Assert.False(c.IsSelected));
                Assert.Equal(new[] { Index(D, 9) }, Indices(g.CompBait));
            }
        }

        [Theory]
        [InlineData(1, new[] { 9, 3 }, new[] { 2, 16 })] // 方块10 方块4 | 方块3 梅花4
        [InlineData(2, new[] { 16, 2, 19 }, new[] { 9 })] // 梅花4 方块3 梅花7 | 方块10
        public void TheComputerFishesByItsLevelThenTheTurnIsMine(int level, int[] compCask, int[] compBait)
        {
            using (var g = new Game(level))
            {
                // Level 1 takes the first single bait for a pond card; level 2 the largest group.
                g.Deal(new[] { Index(S, 13), Index(S, 12) },
                    new[] { Index(D, 3), Index(C, 4), Index(D, 10) }, new[] { Index(C, 7), Index(D, 4) },
                    new int[0], new int[0], new int[0]);
                Press(g.MyBait.GetNormalCardList()[0], MouseButtons.Right);
                WaitUntil(() => g.CompCask.GetNormalCardList().Count > 0);
                g.WaitForMyTurn();

                Assert.Equal(compCask, Indices(g.CompCask));
                Assert.Equal(compBait, Indices(g.CompBait));
                Assert.True(g.Get<Control>("gbMyBait").Enabled);
            }
        }

        [Fact]
        public void TheComputerFirstTakesMyLastFishWithItsLargestGroup()
        {
            using (var g = new Game())
            {
                g.Deal(new[] { Index(S, 13), Index(S, 12) }, new[] { Index(D, 3), Index(D, 5), Index(D, 8) },
                    new[] { Index(C, 6) }, new[] { Index(S, 1), Index(H, 6) }, new int[0], new int[0]);
                Press(g.MyBait.GetNormalCardList()[0], MouseButtons.Right);
                WaitUntil(() => g.CompCask.GetNormalCardList().Count > 0);
                g.WaitForMyTurn();

                Assert.Equal(new[] { Index(D, 5), Index(D, 3), Index(H, 6) }, Indices(g.CompCask));
                Assert.Equal(new[] { Index(S, 1) }, Indices(g.MyCask));
                Assert.Equal(new[] { Index(D, 8) }, Indices(g.CompBait));
                Assert.Equal(new[] { Index(C, 6), Index(S, 13) }, Indices(g.Pond));
            }
        }

        [Fact]
        public void WithNoCatchTheComputerPlaysItsHighestCardAndSuitBreaksTies()
        {
            using (var g = new Game())
            {
                g.Deal(new[] { Index(S, 13), Index(S, 12) }, new[] { Index(D, 9), Index(S, 9), Index(C, 2) },
                    new int[0], new int[0], new int[0], new int[0]);
                Press(g.MyBait.GetNormalCardList()[0], MouseButtons.Right);
                WaitUntil(() => g.Pond.GetNormalCardList().Count == 2);
                g.WaitForMyTurn();

                Assert.Equal(new[] { Index(S, 13), Index(S, 9) }, Indices(g.Pond));
                Assert.Equal(new[] { Index(D, 9), Index(C, 2) }, Indices(g.CompBait));
            }
        }

        [Fact]
        public void EachCaskShowsItsPointsBySuitOnly()
        {
            using (var g = new Game())
            {
                g.Deal(new[] { Index(S, 13) }, new[] { Index(D, 2) }, new int[0],
                    new[] { Index(S, 1), Index(H, 13), Index(C, 5), Index(D, 12) }, new[] { Index(S, 2), Index(S, 7) },
                    new int[0]);

                Assert.Equal("10分", g.Text("lbMyCask"));
                Assert.Equal("8分", g.Text("lbCompCask"));
            }
        }

        [Theory]
        [InlineData("llbMyCask", "cbMyCask")]
        [InlineData("llbCompCask", "cbCompCask")]
        public void TheViewLinkShowsEveryCardOfTheCaskFaceUp(string link, string cask)
        {
            using (var g = new Game())
            {
                var indices = Enumerable.Range(0, 52).ToArray();
                g.Deal(new[] { Index(S, 13) }, new[] { Index(D, 2) }, new int[0], indices, indices, new int[0]);
                NormalCard[] shown = null;
                Rectangle area = Rectangle.Empty;
                AnswerNextWindow(window =>
                {
                    var browser = ((frmShowCaskInfo)window).MyCardBrowser;
                    shown = browser.GetNormalCardList().ToArray();
                    area = browser.ClientRectangle;
                    window.Close();
                });
                var linkLabel = g.Get<LinkLabel>(link);
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(linkLabel, new object[] { new LinkLabelLinkClickedEventArgs(linkLabel.Links[0]) });

                Assert.Equal(indices, shown.Select(c => c.CardImageIndex));
                Assert.All(shown, c => Assert.True(c.IsFace && area.Contains(c.Bounds)));
                Assert.Equal(52, shown.Select(c => c.Location).Distinct().Count());
                Assert.Equal(52, g.Get<CardBrowser>(cask).GetNormalCardList().Count);
            }
        }

        /// <summary>
        ///     I play my last card; the computer, holding no catch, plays out its two; the game ends.
        /// </summary>
        private static string PlayToTheEnd(Game g, int[] myCask, int[] compCask, DialogResult answer)
        {
            g.Deal(new[] { Index(D, 2) }, new[] { Index(D, 3), Index(C, 3) }, new int[0], myCask, compCask,
                new int[0]);
            string message = null;
            AnswerNextWindow(window =>
            {
                message = (string)window.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(window);
                window.DialogResult = answer;
            });
            Press(g.MyBait.GetNormalCardList()[0], MouseButtons.Right);
            WaitUntil(() => message != null);
            g.WaitForMyTurn();
            return message;
        }

        [Fact]
        public void MorePointsWinAndYesStartsANewGame()
        {
            using (var g = new Game())
            {
                var message = PlayToTheEnd(g, new[] { Index(S, 13) }, new int[0], DialogResult.Yes);

                Assert.StartsWith("恭喜", message);
                Assert.Equal("底牌38张", g.Text("lbCardCount"));
                Assert.Equal(5, g.MyBait.GetNormalCardList().Count);
                Assert.Equal(5, g.CompBait.GetNormalCardList().Count);
                Assert.Equal("0分", g.Text("lbMyCask"));
            }
        }

        [Fact]
        public void ATieIsGameOverAndNoLeavesTheGameEnded()
        {
            using (var g = new Game())
            {
                var message = PlayToTheEnd(g, new[] { Index(D, 1) }, new[] { Index(D, 4) }, DialogResult.No);

                Assert.StartsWith("谁也不是吃素的", message);
                Assert.False(g.Get<bool>("GameIsRuning"));
                Assert.Empty(g.MyBait.GetNormalCardList());
                Assert.Equal(new[] { Index(D, 2), Index(C, 3), Index(D, 3) }, Indices(g.Pond));
            }
        }

        [Fact]
        public void ACallerCanDealAndRedrawThroughThePublicMembers()
        {
            using (var g = new Game())
            {
                var allCard = g.Get<System.Collections.Generic.List<NormalCard>>("AllCard");
                g.Place.InitCards(2);
                Assert.Equal(104, allCard.Count);
                g.Place.InitCards(1, 15);
                Assert.Equal(54, allCard.Count);
                g.Place.ToSender();
                Assert.Equal("底牌92张", g.Text("lbCardCount"));
                var own = new CardBrowser();
                g.Place.FromSender(own, 3);
                Assert.Equal(3, own.GetNormalCardList().Count);
                Assert.Equal("底牌89张", g.Text("lbCardCount"));

                CardsParmHelper.CurrBackIndex = 60;
                g.Place.RefreshBackImage();
                var back = new NormalCard(60);
                back.ShowFace();
                CardsParmHelper.CurrBackIndex = 56;
                Assert.All(g.CompBait.GetNormalCardList(), c => Assert.Same(back.Image, c.Image));

                g.Place.StartNewGame = true;
                Assert.Equal("底牌38张", g.Text("lbCardCount"));
                Assert.Equal(4, g.Pond.GetNormalCardList().Count);
            }
        }
    }
}
