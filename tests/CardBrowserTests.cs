using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MyCard.Tests.Game;

namespace MyCard.Tests
{
    /// <summary>
    ///     The layout, selection and work-card rules of a card area.
    /// </summary>
    public class CardBrowserTests
    {
        private static CardBrowser Browser(int width, int height, int count, CardSelectedStyle style = CardSelectedStyle.None)
        {
            var browser = new CardBrowser
            {
                Size = new Size(width, height), FirstCardLocation = new Point(0, 10), HSpace = 16, VSpace = 104,
                IsTiled = true, IsFace = true, SelectedStyle = style
            };
            for (var i = 0; i < count; i++)
                browser.AddCard(new NormalCard(i) { SelectedStyle = style });
            browser.ShowCard();
            return browser;
        }

        private static int[] Lefts(CardBrowser browser)
        {
            return browser.GetNormalCardList().Select(c => c.Left).ToArray();
        }

        [Fact]
        public void APileShowsItsLastCardOnTop()
        {
            var browser = Browser(71, 106, 3);
            browser.IsAllowCardOverride = true;
            browser.ShowCard();

            var cards = browser.GetNormalCardList();
            Assert.All(cards, c => Assert.Equal(new Point(0, 10), c.Location));
            Assert.Equal(0, browser.Controls.GetChildIndex(cards[2]));
            Assert.Equal(new Point(0, 10), browser.NextCardLocation);
        }

        [Fact]
        public void ARowSpreadsHSpaceApartAndClosesUpWhenFull()
        {
            var browser = Browser(422, 106, 5);
            Assert.Equal(new[] { 0, 87, 174, 261, 348 }, Lefts(browser));

            for (var i = 5; i < 9; i++)
                browser.AddCard(new NormalCard(i));
            browser.ShowCard();
            var lefts = Lefts(browser);
            Assert.Equal(lefts.OrderBy(x => x).Distinct(), lefts);
            Assert.True(lefts[8] + 71 <= 422);
            Assert.All(browser.GetNormalCardList(), c => Assert.Equal(10, c.Top));
        }

        [Fact]
        public void AnUntiledSpreadWrapsIntoRowsVSpaceLower()
        {
            var browser = Browser(502, 207, 5);
            browser.IsTiled = false;
            browser.HSpace = 30;
            browser.FirstCardLocation = Point.Empty;
            browser.ShowCard();
            Assert.Equal(new[] { 0, 101, 202, 303, 404 }, Lefts(browser));
            Assert.Equal(new Point(0, 104), browser.NextCardLocation);

            for (var i = 5; i < 30; i++)
                browser.AddCard(new NormalCard(i));
            browser.ShowCard();
            Assert.Equal(30, browser.GetNormalCardList().Select(c => c.Location).Distinct().Count());
            Assert.All(browser.GetNormalCardList(), c => Assert.Contains(c.Top, new[] { 0, 104 }));
        }

        [Fact]
        public void AnEmptyAreaShowsItsWorkCardAndPassesItsClickOn()
        {
            var browser = Browser(422, 106, 0);
            Assert.Empty(browser.Controls);

            browser.IsAllowShowWorkCard = true;
            browser.ShowCard();
            var workCard = browser.Controls.Cast<Control>().Single();
            Assert.IsType<WorkareaCard>(workCard);
            Assert.Equal(new Point(0, 10), workCard.Location);
            Card clicked = null;
            browser.OperComplete += c => clicked = c;
            Press(workCard, MouseButtons.Left);
            Assert.Same(workCard, clicked);
        }

        [Fact]
        public void MultiSelectTogglesEachCardWhileSingleSelectKeepsOnlyTheLast()
        {
            var browser = Browser(422, 106, 3);
            var cards = browser.GetNormalCardList();
            Card completed = null, cancelled = null;
            browser.OperComplete += c => completed = c;
            browser.OperCancel += c => cancelled = c;

            Press(cards[0], MouseButtons.Left);
            Press(cards[1], MouseButtons.Left);
            Assert.Equal(new[] { false, true, false }, cards.Select(c => c.IsSelected));
            Assert.Same(cards[1], completed);

            browser.IsMultiSelect = true;
            Press(cards[2], MouseButtons.Left);
            Press(cards[1], MouseButtons.Left);
            Assert.Equal(new[] { false, false, true }, cards.Select(c => c.IsSelected));

            Press(cards[0], MouseButtons.Right);
            Assert.Same(cards[0], cancelled);
            Assert.Same(cards[1], completed);
            Assert.False(cards[0].IsSelected);
        }

        [Fact]
        public void ARaisedCardStaysRaisedWhenTheAreaIsShownAgain()
        {
            var browser = Browser(422, 106, 2, CardSelectedStyle.Offset);
            browser.IsMultiSelect = true;
            var cards = browser.GetNormalCardList();
            Press(cards[1], MouseButtons.Left);
            browser.ShowCard();

            Assert.Equal(new[] { 10, 0 }, cards.Select(c => c.Top));
            Press(cards[1], MouseButtons.Left);
            Assert.Equal(10, cards[1].Top);
        }
    }
}
