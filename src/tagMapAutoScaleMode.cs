/*
 * Auto-scale modes: 0 is linear and 1 is uniform.
 */
namespace Dorlalix.P5.Interop.Map;

public enum tagMapAutoScaleMode
{
    masmLinear = 0,
    masmUniform = 1
}
