// Stand-in for the product's Dorlalix.P5.Interop.Marshalers assembly, which is not part of this project:
// the marshaler that the Map declarations name; only the native engine's calls would use it.
namespace Dorlalix.P5.Interop.Marshalers
{
	public class ForeIStreamMarshaler { }
}
