/*
 * Displays a playing card as a control. Its image switches between a face, taken from the shared
 * image table in CardsParmHelper by index, and the current back image. Construction fixes the size
 * to the shared card size and clips the corners with a Region; reading CardsParmHelper there runs
 * its static constructor, which loads all 66 images. Selecting the card either turns on the
 * inherited border or, in offset style, lifts the card and plays a sound, and deselecting undoes
 * that.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Media;
using System.Windows.Forms;
using MyCard.Properties;

namespace MyCard
{
    public class Card : PicBox
    {
        /// <summary>
        /// One player per card; its Stream is set to the Selected resource each time an offset
        /// selection happens.
        /// </summary>
        private readonly SoundPlayer _gameSoundPlayer = new SoundPlayer();
        protected int _cardImageIndex;
        protected bool _isFace = true;
        private int _mark = -1;
        private CardBrowser _ownerBrowser;
        /// <summary>
        /// Negative so that adding it moves the card up: with Y = 100, selecting gives 90 and
        /// deselecting subtracts it to give 100 again.
        /// </summary>
        private int _selectedOffsetY = -10;
        private CardSelectedStyle _selectedStyle;
        private bool _isSelected;

        protected Card()
        {
            BackColor = Color.Transparent;
            Size = CardsParmHelper.CardImageSize;
            Region = GetCardRegion(Size);
            Location = new Point(0, 0);
        }

        public Card(int cardFaceImageIndex) : this()
        {
            _cardImageIndex = cardFaceImageIndex;
        }

        public int CardImageIndex
        {
            get => _cardImageIndex;
            set => _cardImageIndex = value;
        }

        public CardBrowser OwnerBrowser
        {
            get => _ownerBrowser;
            set => _ownerBrowser = value;
        }

        public int Mark
        {
            get => _mark;
            set => _mark = value;
        }

        public bool IsFace => _isFace;

        public CardSelectedStyle SelectedStyle //设置卡片被选中时显示的样式
        {
            get => _selectedStyle;
            set => _selectedStyle = value;
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Guards against repeating a change: without it, setting true twice in Offset
                // style would lift the card 20 pixels instead of 10 and play the sound again.
                if (_isSelected == value)
                    return; //此卡片的选中状态没有变化里面直接返回,不进行重绘

                _isSelected = value;
                if (_isSelected) // 当前要选中此卡片
                {
                    if (_selectedStyle == CardSelectedStyle.Border)
                    {
                        Border = true;
                    }
                    else if (_selectedStyle == CardSelectedStyle.Offset)
                    {
                        Border = false;
                        Location = new Point(Location.X, Location.Y + _selectedOffsetY);
                        _gameSoundPlayer.Stream = Resources.Selected;
                        _gameSoundPlayer.Play(); //播放选牌音效
                    }
                    else
                    {
                        Border = false;
                    }
                }
                else // 去除此卡片的选中状态
                {
                    if (_selectedStyle == CardSelectedStyle.Border)
                    {
                        Border = false;
                    }
                    else if (_selectedStyle == CardSelectedStyle.Offset)
                    {
                        Border = false;
                        Location = new Point(Location.X, Location.Y - _selectedOffsetY);
                    }
                    else
                    {
                        Border = false;
                    }
                }
            }
        }

        public void ShowFace()
        {
            // Valid indexes run 0 to 65, the 66 slots filled by CreateCardsImages; any other
            // index, such as -1 or 66, shows slot 54 instead.
            if (_cardImageIndex >= 0 && _cardImageIndex <= 65)
                Image = CardsParmHelper.CardImages[_cardImageIndex];
            else //对应图片未找到时，显示问号图片
                Image = CardsParmHelper.CardImages[54];
            _isFace = true;
        }

        public void ShowBack()
        {
            // CurrBackIndex is not range-checked, so it must stay within 0 to 65 or this indexing
            // throws.
            Image = CardsParmHelper.CardImages[CardsParmHelper.CurrBackIndex];
            _isFace = false;
        }

        private Region GetCardRegion(Size size) //设置卡片的Region属性，使卡片去掉四角，突出部分透明
        {
            var corner = 2;
            var graphicsPath = new GraphicsPath();

            // Octagon that cuts 2 pixels off each corner; for 71 by 96 the points run (0,2),
            // (2,0), (69,0), (71,2) and so on, and the last point repeats the first.
            var points = new Point[] //path点集
            {
                new Point(0, corner), new Point(corner, 0), new Point(size.Width - corner, 0), new Point(size.Width, corner),
                new Point(size.Width, size.Height - corner), new Point(size.Width - corner, size.Height),
                new Point(corner, size.Height), new Point(0, size.Height - corner), new Point(0, corner)
            };
            graphicsPath.AddPolygon(points);

            // The path is disposed once the Region has been built from it.
            using (graphicsPath) return new Region(graphicsPath);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            Name = "Card";
            Size = new Size(71, 96);
            ResumeLayout(false);
        }
    }
}
