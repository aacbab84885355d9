namespace MyCard
{
    /// <summary>
    ///     花色，值即计分：方块1分 梅花2分 红桃3分 黑桃4分
    /// </summary>
    public enum CardFaceType
    {
        Diamond = 1, //方块
        Club = 2, //梅花
        Heart = 3, //红桃
        Spade = 4 //黑桃
    }

    /// <summary>
    ///     普通扑克牌：图片 0 到 51 为四种花色各 13 张，52、53 为小王、大王
    /// </summary>
    public class NormalCard : Card
    {
        public NormalCard()
        {
        }

        public NormalCard(int cardImageIndex) : base(cardImageIndex)
        {
        }

        /// <summary>
        ///     牌点：A 为 1 … K 为 13，小王 14，大王 15
        /// </summary>
        public int FaceNum => _cardImageIndex < 52 ? _cardImageIndex % 13 + 1 : _cardImageIndex - 38;

        public CardFaceType FaceType => (CardFaceType)(_cardImageIndex / 13 + 1);
    }
}
