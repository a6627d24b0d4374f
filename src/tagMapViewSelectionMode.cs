/*
 * Selection display modes numbered 1 to 3; the default value 0 names no member.
 */
namespace Dorlalix.P5.Interop.Map;

public enum tagMapViewSelectionMode
{
    mvsmFill = 1,
    mvsmBorder = 2,
    mvsmFillAndArrow = 3
}
