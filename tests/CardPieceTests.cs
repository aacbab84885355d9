using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MyCard.Tests.Game;

namespace MyCard.Tests
{
    /// <summary>
    ///     The pieces a card game is built from: cards, their images and their collection.
    /// </summary>
    public class CardPieceTests
    {
        private static System.Drawing.Image Face(int index)
        {
            var card = new NormalCard(index);
            card.ShowFace();
            return card.Image;
        }

        [Theory]
        [InlineData(0, 1, CardFaceType.Diamond)] // 方块A
        [InlineData(25, 13, CardFaceType.Club)] // 梅花K
        [InlineData(30, 5, CardFaceType.Heart)] // 红桃5
        [InlineData(39, 1, CardFaceType.Spade)] // 黑桃A
        public void ANormalCardReadsRankAndSuitFromItsImage(int index, int faceNum, CardFaceType faceType)
        {
            var card = new NormalCard(index);
            Assert.Equal(faceNum, card.FaceNum);
            Assert.Equal(faceType, card.FaceType);
        }

        [Fact]
        public void TheJokersRankAboveKingSoTheDeckLeavesThemOut()
        {
            Assert.True(new NormalCard(52).FaceNum > 13);
            Assert.True(new NormalCard(53).FaceNum > 13);
        }

        [Fact]
        public void ShowFaceFallsBackToTheQuestionMarkAndShowBackUsesTheSharedBack()
        {
            var card = new NormalCard(70);
            card.ShowFace();
            Assert.Same(Face(54), card.Image);
            Assert.NotSame(Face(53), card.Image);
            Assert.True(card.IsFace);

            CardsParmHelper.CurrBackIndex = 58;
            card.ShowBack();
            CardsParmHelper.CurrBackIndex = 56;
            Assert.Same(Face(58), card.Image);
            Assert.False(card.IsFace);
        }

        [Fact]
        public void TheHelperGivesTheBackIndicesAndTheWorkAndQuestionImages()
        {
            Assert.Equal(Enumerable.Range(56, 8), CardsParmHelper.CardBackImages());
            Assert.Equal(CardsParmHelper.CardImageSize, CardsParmHelper.GetWorkareaCardsImage().Size);
            Assert.Equal(CardsParmHelper.CardImageSize, CardsParmHelper.GetQuestionCardsImage().Size);
        }

        [Fact]
        public void TheCollectionSortsBySuitOrByRankAndRemoves()
        {
            var collection = new NormalCardCollections();
            foreach (var index in new[] { 40, 12, 1, 27 }) // 黑桃2 方块K 方块2 红桃2
                collection.AddCard(new NormalCard(index));

            collection.SortCardByFaceType();
            Assert.Equal(new[] { 1, 12, 27, 40 }, collection.GetCardList().Select(c => c.CardImageIndex));
            collection.SortCardByFaceNum();
            Assert.Equal(new[] { 1, 27, 40, 12 }, collection.GetCardList().Select(c => c.CardImageIndex));

            var first = collection.GetCardList()[0];
            Assert.True(collection.RemoveCard(first));
            Assert.False(collection.RemoveCard(first));
            Assert.Equal(3, collection.GetCardList().Count);
        }

        [Fact]
        public void AWorkCardRaisesCardMouseDown()
        {
            var workCard = new WorkareaCard();
            MouseEventArgs pressed = null;
            workCard.CardMouseDown += (s, e) => pressed = e;
            Press(workCard, MouseButtons.Right);
            Assert.Equal(MouseButtons.Right, pressed.Button);
        }
    }
}
