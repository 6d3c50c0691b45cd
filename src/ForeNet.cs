/*
 * Declares COM interop interfaces through which managed code calls into an unmanaged object model
 * of assemblies, modules, forms and their stored content. Every interface is ComImport with its
 * own GUID and flags 4160, which are FDual plus FDispatchable. Every member is InternalCall, so
 * the runtime forwards each call to the COM object by vtable slot. Derived interfaces redeclare
 * inherited members with new, in base order, ahead of their own members, because declaration order
 * fixes the vtable layout. Reordering, inserting or dropping a member shifts later slots and makes
 * calls land on the wrong native method. Streams, string lists and enumerators cross the boundary
 * through custom marshalers.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Fore;
using Dorlalix.P5.Interop.ForeSystem;
using Dorlalix.P5.Interop.Drawing;

namespace Dorlalix.P5.Interop.ForeNet
{
	/// <summary>
	/// A collection of assembly references, reachable by position, by OKEY key or by string id. It
	/// also derives from IEnumerable, so foreach works through the redeclared GetEnumerator.
	/// </summary>
	[ComImport]
	[Guid("ACE46312-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(4160)]
	public interface IForeNETAssemblyReferences : System.Collections.IEnumerable
	{
		[DispId(12)]
		int Count { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// DispId 0 makes this the default member, so late-bound callers can index the collection
		/// without naming the member.
		/// </summary>
		[DispId(0)]
		IForeNETAssemblyReference this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// DispId -4 is the standard new-enum slot, and the marshaler wraps the native IEnumVARIANT
		/// as an IEnumerator. It is restricted so that type-library browsers hide it, and new is
		/// needed because IEnumerable declares the same method.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		new System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// OKEY is a uint alias from the ForeSystem library, and ComAliasName keeps that type name
		/// in the type library.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IForeNETAssemblyReference FindByKey([In][ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")] uint Key);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IForeNETAssemblyReference FindById([In][MarshalAs(UnmanagedType.BStr)] string Id);

		/// <summary>
		/// Removal returns a bool rather than void, both here and in RemoveByKey, so the native
		/// side hands back an outcome for each call.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Remove([In] int Index);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool RemoveByKey([In][ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")] uint Key);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		/// <summary>
		/// Add takes an assembly object and returns the reference entry for it, so callers work
		/// with the returned object.
		/// </summary>
		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IForeNETAssemblyReference Add([In][MarshalAs(UnmanagedType.Interface)] IForeNETAssembly Value);
	}

	/// <summary>
	/// A form module, which extends IForeNETModule with LoadFormContent and SaveFormContent. The
	/// region repeats the four base members first, at the same DispIds, so their slots match
	/// IForeNETModule and the form-specific methods follow them.
	/// </summary>
	[ComImport]
	[Guid("ACE46303-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(4160)]
	public interface IForeNETForm : IForeNETModule
	{
		#region IForeNETModule implementation

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IForeNETModuleContent LoadModuleContent([In] int Options = 0);

		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SaveModuleContent([In][MarshalAs(UnmanagedType.Interface)] IForeNETModuleContent Value, [In] int Options = 0);

		[DispId(106)]
		IForeNETAssembly Assembly { [DispId(106), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(108)]
		string FormName
		{
			[DispId(108), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
			[DispId(108), MethodImpl(MethodImplOptions.InternalCall)] set;
		}
		#endregion

		/// <summary>
		/// Form content is loaded and saved at DispIds 202 and 204, which are separate from module
		/// content at 102 and 104, and Options defaults to 0.
		/// </summary>
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IForeNETFormContent LoadFormContent([In] int Options = 0);

		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveFormContent([In][MarshalAs(UnmanagedType.Interface)] IForeNETFormContent Value, [In] int Options = 0);
	}

	/// <summary>
	/// The base content contract serializes content to and from a stream and resets it. SaveStd and
	/// LoadStd are restricted, and both pass System.IO.Stream through ForeIStreamMarshaler.
	/// </summary>
	[ComImport]
	[Guid("ACE46306-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(4160)]
	public interface IForeNETContent
	{
		/// <summary>
		/// SaveStd both accepts an optional stream and returns one. pStream defaults to null and
		/// Options defaults to 0.
		/// </summary>
		[DispId(12)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler,Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")]
		System.IO.Stream SaveStd([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream pStream = null, [In] int Options = 0);

		[DispId(14)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadStd([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream pStream, [In] int Options = 0);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
	}

	/// <summary>
	/// Form content with Text and Form strings. It derives from IForeNETModuleContent, yet its
	/// region redeclares the three IForeNETContent members first, so those slots come before Text
	/// and Form in the vtable; keep this order.
	/// </summary>
	[ComImport]
	[Guid("ACE46308-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(4160)]
	public interface IForeNETFormContent : IForeNETModuleContent
	{
		#region IForeNETContent implementation

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")]
		new System.IO.Stream SaveStd([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream pStream = null, [In] int Options = 0);

		[DispId(14)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void LoadStd([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler,Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream pStream, [In] int Options = 0);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Clear();
		#endregion

		/// <summary>
		/// Text and Form use DispIds 102 and 202 and marshal as BStr in both directions.
		/// </summary>
		[DispId(102)]
		string Text
		{
			[DispId(102), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
			[DispId(102), MethodImpl(MethodImplOptions.InternalCall)] set;
		}

		[DispId(202)]
		string Form
		{
			[DispId(202), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
			[DispId(202), MethodImpl(MethodImplOptions.InternalCall)] set;
		}
	}

	/// <summary>
	/// Carries a callback, a message list, a builtin assembly table, a runtime, options, tagged
	/// objects, a text resolver, a module key and named parameters. Most members are restricted,
	/// which hides them from type-library browsers.
	/// </summary>
	[ComImport]
	[Guid("ACE46316-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(4160)]
	public interface IForeNETMakeArgs
	{
		[DispId(102)]
		IForeCallbackInfo Callback
		{
			[DispId(102), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.Interface)] get;
			[DispId(102), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)] set;
		}

		/// <summary>
		/// Both accessors use ForeStringListMarshaler to carry the IList&lt;string&gt; across the
		/// COM boundary.
		/// </summary>
		[DispId(104)]
		IList<string> Messages
		{
			[DispId(104), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeStringListMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] get;
			[DispId(104), MethodImpl(MethodImplOptions.InternalCall)][param: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeStringListMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] set;
		}

		/// <summary>
		/// The getter is public, while the setter is restricted.
		/// </summary>
		[DispId(106)]
		IForeNETBuiltinAssemblies BuiltinAssemblies
		{
			[DispId(106), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
			[DispId(106), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)] set;
		}

		[DispId(108)]
		IForeNETRuntime Runtime
		{
			[DispId(108), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.Interface)] get;
			[DispId(108), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)] set;
		}

		[DispId(110)]
		int Options
		{
			[DispId(110), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)] get;
			[DispId(110), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)] set;
		}

		/// <summary>
		/// An indexer keyed by a string tag. IndexerName gives it the member name Res, and values
		/// cross the boundary as IUnknown pointers.
		/// </summary>
		[DispId(112)]
		[IndexerName("Res")]
		object this[[In][MarshalAs(UnmanagedType.BStr)] string Tag]
		{
			[DispId(112), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.IUnknown)] get;
			[DispId(112), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][param: MarshalAs(UnmanagedType.IUnknown)] set;
		}

		[DispId(114)]
		IForeNETTextResolver TextResolver
		{
			[DispId(114), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.Interface)] get;
			[DispId(114), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)] set;
		}

		/// <summary>
		/// Outer has only a getter. CreateNested, at DispId 118, returns another IForeNETMakeArgs.
		/// </summary>
		[DispId(116)]
		IForeNETMakeArgs Outer
		{
			[DispId(116), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		[DispId(118)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IForeNETMakeArgs CreateNested();

		[DispId(120)]
		[ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")]
		uint ModuleSingleKey
		{
			[DispId(120), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")] get;
			[DispId(120), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][param: ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")] set;
		}

		/// <summary>
		/// Params is a named property that takes a Name argument. C# cannot declare such a
		/// property, so it appears as the SpecialName methods get_Params and set_Params, which
		/// share DispId 121. Values marshal as VARIANT, so any automation-compatible value fits.
		/// </summary>
		[SpecialName]
		[DispId(121), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		object get_Params([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[SpecialName]
		[DispId(121), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void set_Params([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Result);
	}

	/// <summary>
	/// A table of builtin assembly names, with a version string, a count, lookup by position, and
	/// two string maps between builtin names and system names.
	/// </summary>
	[ComImport]
	[Guid("ACE4632F-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(4160)]
	public interface IForeNETBuiltinAssemblies
	{
		[DispId(102)]
		string Version
		{
			[DispId(102), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
		}

		[DispId(12)]
		int Count
		{
			[DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// This is the default member (DispId 0), renamed BuiltinName, and it returns the builtin
		/// name at Index. get_SystemName, at DispId 14, returns the system name for the same Index.
		/// </summary>
		[DispId(0)]
		[IndexerName("BuiltinName")]
		string this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

		[SpecialName]
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_SystemName([In] int Index);

		/// <summary>
		/// SystemToBuiltin and BuiltinToSystem are parameterized properties exposed as SpecialName
		/// getters. Each takes one name as a BStr and returns the name in the other form.
		/// </summary>
		[SpecialName]
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_SystemToBuiltin([In][MarshalAs(UnmanagedType.BStr)] string Value);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_BuiltinToSystem([In][MarshalAs(UnmanagedType.BStr)] string Value);
	}

	/// <summary>
	/// The base module contract loads and saves module content, reads an Assembly, and gets or sets
	/// the form name. IForeNETForm copies these four members in this order, so any change here must
	/// be mirrored there.
	/// </summary>
	[ComImport]
	[TypeLibType(4160)]
	[Guid("ACE46302-23ED-4036-9FF0-064D455EFE48")]
	public interface IForeNETModule
	{
		[DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IForeNETModuleContent LoadModuleContent([In] int Options = 0);

		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveModuleContent([In][MarshalAs(UnmanagedType.Interface)] IForeNETModuleContent Value, [In] int Options = 0);

		[DispId(106)]
		IForeNETAssembly Assembly
		{
			[DispId(106)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(108)]
		string FormName
		{
			[DispId(108)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(108)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
}
