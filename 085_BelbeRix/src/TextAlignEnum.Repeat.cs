/*
 * Horizontal text alignment options; Left is 0 and so is the default value.
 */
namespace BelbeRix;

public enum TextAlignEnum
{
    Left = 0,
    Center = 1,
    Right = 2,
}
