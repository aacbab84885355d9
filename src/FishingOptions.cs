namespace MyCard
{
    /// <summary>
    ///     钓鱼游戏的设置
    /// </summary>
    public static class FishingOptions
    {
        /// <summary>
        ///     饵料牌与鱼牌点数相加要等于的值
        /// </summary>
        public static int PointValue { get; set; } = 14;

        /// <summary>
        ///     牌点大于此值的牌(大小王)不放入牌堆
        /// </summary>
        public static int MaxPointValue { get; set; } = 13;

        /// <summary>
        ///     每方饵料区发牌的张数
        /// </summary>
        public static int Bait { get; set; } = 5;

        /// <summary>
        ///     开局时池塘中鱼的张数
        /// </summary>
        public static int InitPondFish { get; set; } = 4;

        /// <summary>
        ///     计算机的水平：1 为简单，其他为较强
        /// </summary>
        public static int ComputerLevel { get; set; } = 2;

        /// <summary>
        ///     动画每一帧停留的毫秒数
        /// </summary>
        public static int FlashSpeed { get; set; } = 20;
    }
}
