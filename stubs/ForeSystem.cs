// Stand-in for the platform's Dorlalix.P5.Interop.ForeSystem interop assembly, which can't be had
// here: only the type that the ForeNet library names, with no members.
namespace Dorlalix.P5.Interop.ForeSystem;

/// <summary>An entity of a system model that has a name.</summary>
public interface INamedEntityModel { }
