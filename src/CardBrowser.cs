using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MyCard
{
    /// <summary>
    ///     卡片区：存放一组卡片，按设置排列显示，并把鼠标点选交给使用者
    /// </summary>
    public class CardBrowser : UserControl
    {
        public delegate void CardOperComplete(Card aCard);

        public delegate void AfterShowDelegate();

        /// <summary>
        ///     Card lifts a selected card of the Offset style by this many pixels.
        /// </summary>
        private const int SelectedOffset = 10;

        private readonly NormalCardCollections _cards = new NormalCardCollections();
        private readonly WorkareaCard _workareaCard = new WorkareaCard();

        public CardBrowser()
        {
            _workareaCard.CardMouseDown += Card_MouseDown;
        }

        /// <summary>
        ///     左键点击卡片(或空卡片区的工作区卡片)
        /// </summary>
        public event CardOperComplete OperComplete;

        /// <summary>
        ///     右键点击卡片
        /// </summary>
        public event CardOperComplete OperCancel;

        /// <summary>
        ///     ShowCard 显示完毕
        /// </summary>
        public event AfterShowDelegate AfterShow;

        public Point FirstCardLocation { get; set; }
        public int HSpace { get; set; }
        public int VSpace { get; set; }
        public bool IsTiled { get; set; } //true 时只排一行
        public bool IsAllowCardOverride { get; set; } //true 时叠成一堆，最后一张在最上面
        public bool IsAllowShowWorkCard { get; set; } //没有卡片时显示工作区卡片
        public bool IsFace { get; set; }
        public bool IsMultiSelect { get; set; }
        public CardSelectedStyle SelectedStyle { get; set; }

        /// <summary>
        ///     下一张加入的卡片将要显示的位置
        /// </summary>
        public Point NextCardLocation => GetCardLocation(_cards.GetCardList().Count, _cards.GetCardList().Count + 1);

        public void AddCard(NormalCard aCard)
        {
            aCard.OwnerBrowser = this;
            aCard.MouseDown += Card_MouseDown;
            _cards.AddCard(aCard);
        }

        public void RemoveCardAt(int index)
        {
            _cards.GetCardList().RemoveAt(index);
        }

        public void ClearCard()
        {
            _cards.GetCardList().Clear();
        }

        public List<NormalCard> GetNormalCardList()
        {
            return _cards.GetCardList();
        }

        /// <summary>
        ///     计分：只算花色，黑桃4分 红桃3分 梅花2分 方块1分(即花色的值)
        /// </summary>
        public int GetPoints()
        {
            return _cards.GetCardList().Sum(aCard => (int)aCard.FaceType);
        }

        /// <summary>
        ///     按设置排列并显示所有卡片
        /// </summary>
        public void ShowCard()
        {
            var cardList = _cards.GetCardList();
            SuspendLayout();
            Controls.Clear();
            if (cardList.Count == 0 && IsAllowShowWorkCard)
            {
                _workareaCard.Location = FirstCardLocation;
                _workareaCard.ShowFace();
                Controls.Add(_workareaCard);
            }

            for (var i = 0; i < cardList.Count; i++)
            {
                var aCard = cardList[i];
                var location = GetCardLocation(i, cardList.Count);
                if (aCard.IsSelected && aCard.SelectedStyle == CardSelectedStyle.Offset)
                    location.Y -= SelectedOffset;
                aCard.Location = location;
                if (IsFace)
                    aCard.ShowFace();
                else
                    aCard.ShowBack();
                Controls.Add(aCard);
                aCard.BringToFront();
            }

            ResumeLayout();
            AfterShow?.Invoke();
        }

        /// <summary>
        ///     Spreads the cards from FirstCardLocation, HSpace pixels apart, and unless IsTiled in
        ///     further rows VSpace lower. More cards than fit close up, so each still shows a strip.
        /// </summary>
        private Point GetCardLocation(int index, int count)
        {
            if (IsAllowCardOverride)
                return FirstCardLocation;

            var cardSize = CardsParmHelper.CardImageSize;
            var room = Width - FirstCardLocation.X - cardSize.Width;
            var rows = IsTiled || VSpace <= 0 ? 1 : Math.Max(1, (Height - FirstCardLocation.Y - cardSize.Height) / VSpace + 1);
            var step = cardSize.Width + HSpace;
            var perRow = Math.Max(1, room / step + 1);
            if (count > perRow * rows)
            {
                perRow = (count + rows - 1) / rows;
                step = room / (perRow - 1);
            }

            return new Point(FirstCardLocation.X + index % perRow * step, FirstCardLocation.Y + index / perRow * VSpace);
        }

        private void Card_MouseDown(object sender, MouseEventArgs e)
        {
            var aCard = (Card)sender;
            if (e.Button == MouseButtons.Right)
            {
                OperCancel?.Invoke(aCard);
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (IsMultiSelect)
                    aCard.IsSelected = !aCard.IsSelected;
                else
                    foreach (var card in _cards.GetCardList())
                        card.IsSelected = card == aCard;
                OperComplete?.Invoke(aCard);
            }
        }
    }
}
