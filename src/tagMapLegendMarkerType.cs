/*
 * Five legend marker shapes with explicit values 0 to 4.
 */
namespace Dorlalix.P5.Interop.Map;

public enum tagMapLegendMarkerType
{
    mlmtRectangle = 0,
    mlmtRhombus = 1,
    mlmtTriangleUp = 2,
    mlmtTriangleDown = 3,
    mlmtCircle = 4
}
