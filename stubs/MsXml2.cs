// Stand-in for the platform's Dorlalix.P5.Interop.MsXml2 interop assembly, which can't be had
// here: only the type that the ForeNet library names, with no members.
namespace Dorlalix.P5.Interop.MsXml2;

/// <summary>An XML element.</summary>
public interface IXMLDOMElement { }
