/*
 * Four map visual types with explicit values 0 to 3.
 */
namespace Dorlalix.P5.Interop.Map;

public enum tagMapVisualType
{
    mvtArea = 0,
    mvtBar = 1,
    mvtPie = 2,
    mvtImage = 3
}
