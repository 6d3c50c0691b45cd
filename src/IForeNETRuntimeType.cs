/*
 * Declares two COM dual interfaces, one over a runtime type and one over a list of types. A type
 * gives its assembly, its name and its methods by name, and it can create instances or forms,
 * invoke methods and test assignability. The list exposes a count and indexed access to types.
 * Every member is a runtime-implemented COM call: early-bound callers reach it by vtable slot and
 * late-bound callers by DispId. Finalize, AsObject and GetType are declared again ahead of the
 * rest and hide same-named inherited members, which is why CS0108 is silenced.
 */
#pragma warning disable CS0108 // Hides inherited member.
namespace Dorlalix.P5.Interop.ForeNet
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// A ComImport interface takes vtable slots only from the members declared in it, in source
	/// order. That is why the members repeated from the base interface come first, and why
	/// reordering or inserting members here would shift every later slot.
	/// </summary>
	[ComImport]
	[Guid("ACE4631E-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IForeNETRuntimeType : IForeNETRuntimeObject
	{
		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Finalize();

		/// <summary>
		/// FRestricted hides this member from macro-language callers of the type library, but it
		/// stays callable through this interface.
		/// </summary>
		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		IForeNETRuntimeObjectInstance AsObject();

		[DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IForeNETRuntimeType GetType();

		[DispId(100)]
		IForeNETRuntimeAssembly Assembly
		{
			[DispId(100)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(101)]
		string Name
		{
			[DispId(101)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// DispId 0 makes this the default member, so late-bound callers can index the type object
		/// directly by method name. IndexerName exposes it as Method rather than Item, and leaving
		/// out Binding passes null.
		/// </summary>
		[IndexerName("Method")]
		[DispId(0)]
		IForeNETRuntimeMethod this[
			[MarshalAs(UnmanagedType.BStr), In] string Name,
			[In, Optional, DefaultParameterValue(null), MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeMethodBinding Binding] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IForeNETRuntimeObjectInstance CreateInstance(
			[In, Optional, DefaultParameterValue(null), MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeMethodArgs Args,
			[In, Optional, DefaultParameterValue(null), MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeMethodBinding Binding);

		/// <summary>
		/// Returning object with UnmanagedType.Struct marshals the result as a VARIANT. Args is a
		/// params array, so the arguments travel as an array of objects.
		/// </summary>
		[DispId(105)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Struct)]
		object InvokeMethod([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Interface), In] IForeNETRuntimeObjectInstance Instance, [In] params object[] Args);

		[DispId(106)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IForeNETRuntimeObjectInstance CreateInstanceVar([In] params object[] Args);

		[DispId(108)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		IForeNETRuntimeForm CreateFormInstance();

		[DispId(109)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		bool IsAssignableFrom([MarshalAs(UnmanagedType.Interface), In] IForeNETRuntimeType c);

		[DispId(110)]
		string AssemblyQualifiedName
		{
			[DispId(110)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(111)]
		bool IsForm
		{
			[DispId(111)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			get;
		}
	}

	[ComImport]
	[Guid("ACE46327-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IForeNETRuntimeTypes : IForeNETRuntimeObject
	{
		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Finalize();

		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		IForeNETRuntimeObjectInstance AsObject();

		[DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IForeNETRuntimeType GetType();

		[DispId(102)]
		int Count
		{
			[DispId(102)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// With DispId 104 rather than 0, this indexer is not the dispatch default member. It can
		/// replace an entry as well as read one.
		/// </summary>
		[DispId(104)]
		IForeNETRuntimeType this[[In] int Index] { [DispId(104)] [MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.Interface)] get; [DispId(104)] [MethodImpl(MethodImplOptions.InternalCall)] [param : MarshalAs(UnmanagedType.Interface), In] set; }
	}
}
#pragma warning restore CS0108
