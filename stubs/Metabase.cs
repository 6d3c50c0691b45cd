// Stand-in for the platform's Dorlalix.P5.Interop.Metabase interop assembly, which can't be had
// here: only the types that the ForeNet library names, with no members but the factory's.
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Metabase;

/// <summary>A repository of objects.</summary>
public interface IMetabase { }

/// <summary>The description of a repository object.</summary>
public interface IMetabaseObjectDescriptor { }

/// <summary>The parameters of an extended object update.</summary>
public interface IMetabaseUpdateObjectExParams { }

/// <summary>What an object is created from.</summary>
public interface IMetabaseObjectCreateInfo { }

/// <summary>The context of a binding.</summary>
public interface IMetabaseBindContext { }

/// <summary>A client cache of objects.</summary>
public interface IMetabaseObjectC { }

/// <summary>
/// Creates the objects of one class; the four factory classes of the ForeNet library implement it.
/// </summary>
public interface IMetabaseObjectFactory
{
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object CreateInstance([In] [MarshalAs(UnmanagedType.IUnknown)] object Outer);

    int get_Option([In] int Desired);

    bool get_ParentAllowed([In] int Options, [In] [MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Current, [In] [MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Parent);

    [return: MarshalAs(UnmanagedType.Interface)]
    IMetabaseUpdateObjectExParams CreateUpdateExParams();
}
