/*
 * Scale setting comparison choices: 0 exact, 1 less, 2 greater.
 */
namespace Dorlalix.P5.Interop.Map;

public enum tagMapScaleSettingImpact
{
    msviExact = 0,
    msviLess = 1,
    msviGreater = 2
}
