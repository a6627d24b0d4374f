// Stand-in for the Dorlalix.P5.Interop.MsXml2 interop assembly, which is not part of this project.
namespace Dorlalix.P5.Interop.MsXml2
{
	public interface IXMLDOMElement { }
}
