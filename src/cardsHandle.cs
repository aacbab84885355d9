/*
 * Keeps the shared card settings. A static constructor fixes the card size and loads images a00 to
 * a65 from the assembly resources into one array, which Card reads through CardImages, while
 * CurrBackIndex picks which entry serves as the back. FlashStruct only carries a start point, an
 * end point and an image index.
 */
using System.Drawing;
using System.Resources;

namespace MyCard
{
    /// <summary>
    ///     闪烁结构体,用来定义闪烁信息
    /// </summary>
    public class FlashStruct
    {
        public Point FromPoint;
        public Point ToPoint;
        public int ImageIndex;

        /// <summary>
        ///     初始化FlashStruct类 的新实例
        /// </summary>
        /// <param name="aFromPoint">图片的开始的坐标</param>
        /// <param name="aToPoint">图片的目的坐标</param>
        /// <param name="aImageIndex">闪烁的图片的索引</param>
        public FlashStruct(Point aFromPoint, Point aToPoint, int aImageIndex)
        {
            FromPoint = aFromPoint;
            ToPoint = aToPoint;
            ImageIndex = aImageIndex;
        }

        /// <summary>
        /// Private so a FlashStruct can only be built with all three values supplied.
        /// </summary>
        private FlashStruct()
        {
        }
    }

    /// <summary>
    ///     提供有关卡片的静态，公共参数的半静态集合
    /// </summary>
    public class CardsParmHelper
    {
        #region 属性

        /// <summary>
        ///     装图片的静态数组
        /// </summary>
        private static Image[] cardImages;

        /// <summary>
        ///     卡片显示的大小
        /// </summary>
        public static readonly Size CardImageSize;

        /// <summary>
        ///     当前卡里背的索引
        /// </summary>
        private static int _currBackIndex = 56;

        /// <summary>
        ///     获取卡片图片组
        /// </summary>
        internal static Image[] CardImages => cardImages;

        #endregion

        public static int[] CardBackImages() //生成卡片背面图片编号
        {
            var result = new int[8];
            // Produces 56 through 63, the eight slots that follow the question-mark image at 54
            // and the workarea image at 55.
            for (var i = 0; i < 8; i++) result[i] = i + 56;
            return result;
        }

        /// <summary>
        ///     静态构造函数
        /// </summary>
        static CardsParmHelper()
        {
            CardImageSize = new Size(71, 96);
            // Runs on first use of the class, so the images are loaded before any Card can set its
            // Image.
            CreateCardsImages();
        }

        /// <summary>
        ///     为静态数组装入图片
        /// </summary>
        public static void CreateCardsImages()
        {
            var resManager =
                new ResourceManager("MyCard.Properties.Resources",
                    System.Reflection.Assembly.GetExecutingAssembly());

            // Calling this again replaces the whole array; every slot is assigned, but a missing
            // resource or one that is not an Image leaves null through the as cast.
            cardImages = new Image[66];
            for (var i = 0; i < 66; i++)
            {
                // Pads to two digits, so i = 7 gives a07 and i = 42 gives a42.
                var imageResourceName = $"a{i.ToString().PadLeft(2, '0')}";
                cardImages[i] = resManager.GetObject(imageResourceName) as Image;
            }
        }

        /// <summary>
        ///     获取卡片资源图片
        /// </summary>
        /// <returns>工作区卡片图片</returns>
        public static Image GetWorkareaCardsImage()
        {
            // Loads a55 straight from the resources with a new manager on each call rather than
            // reading the cached array.
            var resManager =
                new ResourceManager("MyCard.Properties.Resources",
                    System.Reflection.Assembly.GetExecutingAssembly());
            var image = resManager.GetObject("a55") as Image;

            return image;
        }

        /// <summary>
        ///     返回问号卡片图片
        /// </summary>
        /// <returns>问号卡片图片</returns>
        public static Image GetQuestionCardsImage()
        {
            var resManager =
                new ResourceManager("MyCard.Properties.Resources",
                    System.Reflection.Assembly.GetExecutingAssembly());
            var image = resManager.GetObject("a54") as Image;

            return image;
        }

        public static int CurrBackIndex
        {
            get => _currBackIndex;
            set => _currBackIndex = value;
        }
    }
}
