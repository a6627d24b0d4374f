/*
 * Two arrow text direction choices: 0 is horizontal, 1 is rotated.
 */
namespace Dorlalix.P5.Interop.Map;

public enum tagMapArrowTextDirection
{
    matoHorizontal = 0,
    matoRotated = 1
}
