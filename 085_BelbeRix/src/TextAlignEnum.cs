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
        // the names below are used by callers in this tree
        NoTextAlign = 3,
        RIGHT = Right,
    }
}
