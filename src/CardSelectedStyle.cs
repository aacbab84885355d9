namespace MyCard
{
    /// <summary>
    ///     卡片被选中时显示的样式
    /// </summary>
    public enum CardSelectedStyle
    {
        None,
        Border,
        Offset
    }
}
