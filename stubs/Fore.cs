// Stand-in for the product's Dorlalix.P5.Interop.Fore interop assembly, which is not part of this project.
namespace Dorlalix.P5.Interop.Fore
{
	public interface IForeObject { }
}
