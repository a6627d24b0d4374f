/*
 * Three arrow shape choices with explicit values 0 to 2.
 */
namespace Dorlalix.P5.Interop.Map;

public enum tagMapArrowShape
{
    mlatWire = 0,
    mlatSimple = 1,
    mlatTailed = 2
}
