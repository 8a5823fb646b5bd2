namespace BelbeRix
{
    /// <summary>
    /// Left is 0 and is therefore the default alignment.
    /// </summary>
    public enum TextAlignEnum
    {
        Left,
        Center,
        Right,
    }
}
