// Stand-in for the platform's Dorlalix.P5.Interop.Fore interop assembly, which can't be had here:
// only the types that the ForeNet library names, with no members.
namespace Dorlalix.P5.Interop.Fore;

/// <summary>An object of the platform's language.</summary>
public interface IForeObject { }

/// <summary>The callback of a build.</summary>
public interface IForeCallbackInfo { }

/// <summary>The context a runtime object lives in.</summary>
public interface ForeRuntimeContext { }
