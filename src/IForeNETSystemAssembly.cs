/*
 * Declares COM dual interfaces for system assembly names. One is an enumerator that hands out
 * names one at a time and can be cloned. Another is a name that can be cloned, formatted under
 * display flags or read as a plain name. The third is a reference that holds a string form, a file
 * path, a file flag and a name.
 */
#pragma warning disable CS0108 // Hides inherited member.
namespace Dorlalix.P5.Interop.ForeNet
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("ACE46319-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IForeNETSystemAssemblyEnum
	{
		[DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IForeNETSystemAssemblyEnum Clone();

		/// <summary>
		/// GetNext takes no arguments, so the enumerator keeps its own position between calls.
		/// </summary>
		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IForeNETSystemAssemblyName GetNext();
	}

	[ComImport]
	[Guid("ACE4631A-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IForeNETSystemAssemblyName
	{
		[DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IForeNETSystemAssemblyName Clone();

		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Finalize();

		/// <summary>
		/// ComAliasName records the type-library alias of the flags enum, so the parameter stays
		/// typed as that enum rather than as a plain integer.
		/// </summary>
		[DispId(108)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.BStr)]
		string GetDisplayName([ComAliasName("Dorlalix.P5.Interop.ForeNet.SystemAssemblyNameDisplayFlags"), In] SystemAssemblyNameDisplayFlags DisplayFlags);

		[DispId(110)]
		string Name
		{
			[DispId(110)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}

	[ComImport]
	[Guid("ACE46331-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IForeNETSystemAssemblyReference
	{
		[DispId(102)]
		string AsString
		{
			[DispId(102)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;

			[DispId(102)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		/// <summary>
		/// IsFile has only a getter, unlike AsString, FilePath and SystemName, which can all be
		/// set.
		/// </summary>
		[DispId(104)]
		bool IsFile
		{
			[DispId(104)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(106)]
		string FilePath
		{
			[DispId(106)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;

			[DispId(106)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		[DispId(108)]
		IForeNETSystemAssemblyName SystemName
		{
			[DispId(108)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;

			[DispId(108)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : MarshalAs(UnmanagedType.Interface), In]
			set;
		}
	}
}
#pragma warning restore CS0108
