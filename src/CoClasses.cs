/*
 * Declares managed wrappers for native COM classes and two enums used with them. Each class is
 * marked ComImport, so `new` asks COM to create the coclass identified by its Guid, and every
 * extern method is forwarded by the runtime to that native object instead of running a managed
 * body. Four factory classes expose the same IMetabaseObjectFactory members. The assembly class
 * hands out app domains selected by ForeNETAppDomainCategory, and the serializer writes
 * assemblies, modules and forms to streams or files and creates loaders over a stream or file plus
 * a metabase. No state is held on the managed side; it all lives in the COM objects.
 */
using Dorlalix.P5.Interop.Metabase;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet
{
	/// <summary>
	/// FCanCreate with ClassInterfaceType.None means the coclass can be created directly but gets
	/// no generated class interface, so callers reach it through IMetabaseObjectFactory or its
	/// coclass interface. The Guid must match the registered native class or creation fails.
	/// </summary>
	[ComImport]
	[Guid("ACE4632E-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ExecuteForeNetMethodScheduledTaskFactoryClass : IMetabaseObjectFactory, ExecuteForeNetMethodScheduledTaskFactory
	{
		/// <summary>
		/// The outer object goes across as a raw IUnknown and the result comes back as a plain
		/// object, so callers cast it to the interface they need; a cast to an interface the native
		/// object does not support throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object CreateInstance([In] [MarshalAs(UnmanagedType.IUnknown)] object Outer);

		/// <summary>
		/// SpecialName marks this as the getter of a parameterized COM property, which C# cannot
		/// express as a property, so it is called as an ordinary method with the desired value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern int get_Option([In] int Desired);

		/// <summary>
		/// Both descriptors are marshaled as COM interface pointers, and the answer is computed
		/// entirely by the native factory from the options and the two descriptors.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern bool get_ParentAllowed([In] int Options, [In] [MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Current, [In] [MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Parent);

		/// <summary>
		/// Returns whatever parameters object the native factory produces, wrapped as
		/// IMetabaseUpdateObjectExParams; nothing here caches it between calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMetabaseUpdateObjectExParams CreateUpdateExParams();
	}

	/// <summary>
	/// Values are implicit: Runtime is 0, Compile 1 and Intellisense 2. get_AppDomain sends them as
	/// plain integers, so inserting or reordering members would change which domain the native side
	/// returns.
	/// </summary>
	[Guid("ACE46335-23ED-4036-9FF0-064D455EFE48")]
	public enum ForeNETAppDomainCategory
	{
		foneapdocaRuntime,
		foneapdocaCompile,
		foneapdocaIntellisense
	}

	/// <summary>
	/// Unlike the factories, this coclass carries DispIds, so late-bound IDispatch callers locate
	/// its members by those numbers rather than by vtable position.
	/// </summary>
	[ComImport]
	[Guid("ACE46318-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ForeNETAssemblyClassClass : IForeNETAssemblyClass, ForeNETAssemblyClass
	{
		/// <summary>
		/// DispId 102 is the identifier late-bound callers use; renumbering it would break them
		/// even though early-bound calls keep working.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(102)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IForeNETSystemAssemblyEnum CreateSystemAssemblyEnum();

		/// <summary>
		/// ComAliasName only records the type-library alias of the parameter type; the category is
		/// sent as its underlying integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(110)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IForeNETAppDomain get_AppDomain([In] [ComAliasName("Dorlalix.P5.Interop.ForeNet.ForeNETAppDomainCategory")] ForeNETAppDomainCategory Category);

		/// <summary>
		/// FRestricted hides this method from macro and scripting clients. Both keys are passed as
		/// unsigned 32-bit values under the OKEY alias, and the result is a plain int from the
		/// native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(112)]
		public virtual extern int GetVersion([In] int Options, [In] [ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")] uint kMetabase, [In] [ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")] uint kAssembly);
	}

	/// <summary>
	/// Has the same four members as the other factory classes; they differ only in Guid and the
	/// coclass interface they implement.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("ACE46315-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ForeNETAssemblyFactoryClass : IMetabaseObjectFactory, ForeNETAssemblyFactory
	{
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object CreateInstance([In] [MarshalAs(UnmanagedType.IUnknown)] object Outer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern int get_Option([In] int Desired);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern bool get_ParentAllowed([In] int Options, [In] [MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Current, [In] [MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Parent);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMetabaseUpdateObjectExParams CreateUpdateExParams();
	}

	/// <summary>
	/// Same factory member set again, bound to a different native class through its Guid.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("ACE46314-23ED-4036-9FF0-064D455EFE48")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class ForeNETFormFactoryClass : IMetabaseObjectFactory, ForeNETFormFactory
	{
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object CreateInstance([In] [MarshalAs(UnmanagedType.IUnknown)] object Outer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern int get_Option([In] int Desired);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_ParentAllowed([In] int Options, [In] [MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Current, [In] [MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Parent);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern IMetabaseUpdateObjectExParams CreateUpdateExParams();
	}

    /// <summary>
    /// Members below fonemaopLoad are distinct powers of two, so options are combined with | and
    /// tested with &amp;. For example, fonemaopAst | fonemaopNoResources gives 2 + 32 = 34. There
    /// is no Flags attribute, so ToString prints a combined value like 34 as a bare number.
    /// </summary>
    [Guid("ACE46332-23ED-4036-9FF0-064D455EFE48")]
    public enum ForeNETMakeOptions
	{
		/// <summary>
		/// fonemaopNone is 0 and fonemaopLoad implicitly takes 1, the lowest bit.
		/// </summary>
		fonemaopNone,
		fonemaopLoad,
		fonemaopAst = 2,
		fonemaopNoUpToDate = 4,
		fonemaopStopSemantic = 8,
		fonemaopNoMetabaseReferences = 16,
		fonemaopNoResources = 32,
		fonemaopParserSyntax = 64,
		fonemaopIsUtilCall = 128,
		fonemaopParserSyntaxMember = 256,
		fonemaopNoCodesources = 512,
		fonemaopGetInfoOnly = 1024,
        fonemaopResourceNameByLocale = 2048,
	}

	/// <summary>
	/// Module factory with the same members and marshaling as the other factories.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("ACE46305-23ED-4036-9FF0-064D455EFE48")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ForeNETModuleFactoryClass : IMetabaseObjectFactory, ForeNETModuleFactory
	{
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object CreateInstance([In] [MarshalAs(UnmanagedType.IUnknown)] object Outer);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_Option([In] int Desired);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern bool get_ParentAllowed([In] int Options, [In] [MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Current, [In] [MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Parent);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern IMetabaseUpdateObjectExParams CreateUpdateExParams();
	}

	/// <summary>
	/// Offers three variants for each of assemblies, modules and forms: a Stream through
	/// ForeIOStreamMarshaler, a Stream through ForeIStreamMarshaler, or a file name. The same three
	/// sources are available for creating loaders, and DispIds are grouped by object kind: 20s,
	/// 25s, 30s and 40s.
	/// </summary>
	[Guid("ACE48083-23ED-4036-9FF0-064D455EFE48")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ForeNETSerializerClass : IForeNETSerializer, ForeNETSerializer
	{
		/// <summary>
		/// The named custom marshaler converts the managed Stream into the native stream type at
		/// the moment of the call, so the Stream must still be writable when the native side writes
		/// to it.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SaveAssembly([In] [MarshalAs(UnmanagedType.Interface)] IForeNETAssembly Assembly, [In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIOStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Writer);

		/// <summary>
		/// Same operation as SaveAssembly, but the Stream goes through ForeIStreamMarshaler
		/// instead. FRestricted keeps this variant away from scripting clients.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(21)]
		public virtual extern void SaveAssemblyToStreamStd([In] [MarshalAs(UnmanagedType.Interface)] IForeNETAssembly Assembly, [In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Writer);

		/// <summary>
		/// The file name is sent as a BSTR, and the native object opens and writes the file itself.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SaveAssemblyToFile([In] [MarshalAs(UnmanagedType.Interface)] IForeNETAssembly Assembly, [In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Module counterpart of SaveAssembly, using the same ForeIOStreamMarshaler conversion for
		/// the writer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(25)]
		public virtual extern void SaveModule([In] [MarshalAs(UnmanagedType.Interface)] IForeNETModule Module, [In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIOStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Writer);

		/// <summary>
		/// Restricted variant of SaveModule that routes the Stream through ForeIStreamMarshaler.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(26)]
		public virtual extern void SaveModuleToStreamStd([In] [MarshalAs(UnmanagedType.Interface)] IForeNETModule Module, [In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Writer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(27)]
		public virtual extern void SaveModuleToFile([In] [MarshalAs(UnmanagedType.Interface)] IForeNETModule Module, [In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Form counterpart of SaveAssembly, using the same ForeIOStreamMarshaler conversion for
		/// the writer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(30)]
		public virtual extern void SaveForm([In] [MarshalAs(UnmanagedType.Interface)] IForeNETForm Form, [In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIOStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Writer);

		/// <summary>
		/// Restricted variant of SaveForm that routes the Stream through ForeIStreamMarshaler.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(31)]
		public virtual extern void SaveFormToStreamStd([In] [MarshalAs(UnmanagedType.Interface)] IForeNETForm Form, [In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Writer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(32)]
		public virtual extern void SaveFormToFile([In] [MarshalAs(UnmanagedType.Interface)] IForeNETForm Form, [In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// The returned loader is built by the native object from the converted reader stream and
		/// the given metabase interface, so both need to remain usable while the loader is in use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(40)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IForeNETSerializerLoader CreateLoader([In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIOStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Reader, [In] [MarshalAs(UnmanagedType.Interface)] IMetabase Metabase);

		/// <summary>
		/// Restricted counterpart of CreateLoader that converts the reader through
		/// ForeIStreamMarshaler.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(41)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern IForeNETSerializerLoader CreateLoaderStd([In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Reader, [In] [MarshalAs(UnmanagedType.Interface)] IMetabase Metabase);

		/// <summary>
		/// File-based loader: the path is sent as a BSTR, and the native side opens the file and
		/// pairs it with the metabase.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern IForeNETSerializerLoader CreateLoaderFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] [MarshalAs(UnmanagedType.Interface)] IMetabase Metabase);
	}
}
