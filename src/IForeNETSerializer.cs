/*
 * Declares the COM interfaces for writing ForeNET assemblies, modules and forms and for creating
 * loaders that return them. The serializer writes each of the three kinds in three ways: to a
 * Stream through ForeIOStreamMarshaler, to a Stream through ForeIStreamMarshaler in the restricted
 * Std variants, or to a named file. Reading mirrors this. CreateLoader, CreateLoaderStd or
 * CreateLoaderFromFile each take a source and a metabase and return a loader, and that loader's
 * LoadAssembly, LoadModule or LoadForm returns the matching object.
 */
#pragma warning disable CS0108 // Hides inherited member.
namespace Dorlalix.P5.Interop.ForeNet
{
	using System;
	using System.IO;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using Dorlalix.P5.Interop.Metabase;

	[ComImport]
	[Guid("ACE48081-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IForeNETSerializer
	{
		/// <summary>
		/// The custom marshaler converts the managed Stream into the native stream that the COM
		/// side receives. The marshaler is named by a full strong-named type string, so that
		/// assembly must be loadable at run time and the string must match it exactly.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveAssembly([MarshalAs(UnmanagedType.Interface), In] IForeNETAssembly Assembly, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIOStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf"), In] Stream Writer);

		/// <summary>
		/// This does the same work as SaveAssembly but goes through ForeIStreamMarshaler instead of
		/// ForeIOStreamMarshaler. FRestricted keeps it away from macro-language callers of the type
		/// library.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SaveAssemblyToStreamStd([MarshalAs(UnmanagedType.Interface), In] IForeNETAssembly Assembly, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf"), In] Stream Writer);

		/// <summary>
		/// FileName crosses as a BSTR, so no stream marshaler is involved on this path.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveAssemblyToFile([MarshalAs(UnmanagedType.Interface), In] IForeNETAssembly Assembly, [MarshalAs(UnmanagedType.BStr), In] string FileName);

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveModule([MarshalAs(UnmanagedType.Interface), In] IForeNETModule Module, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIOStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf"), In] Stream Writer);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SaveModuleToStreamStd([MarshalAs(UnmanagedType.Interface), In] IForeNETModule Module, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf"), In] Stream Writer);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveModuleToFile([MarshalAs(UnmanagedType.Interface), In] IForeNETModule Module, [MarshalAs(UnmanagedType.BStr), In] string FileName);

		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveForm([MarshalAs(UnmanagedType.Interface), In] IForeNETForm Form, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIOStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf"), In] Stream Writer);

		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SaveFormToStreamStd([MarshalAs(UnmanagedType.Interface), In] IForeNETForm Form, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf"), In] Stream Writer);

		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveFormToFile([MarshalAs(UnmanagedType.Interface), In] IForeNETForm Form, [MarshalAs(UnmanagedType.BStr), In] string FileName);

		/// <summary>
		/// Here the Stream is a source to read from rather than a target. The metabase passed in
		/// goes to the loader call, and the returned loader also has a Metabase property that can
		/// be read or replaced.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IForeNETSerializerLoader CreateLoader([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIOStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf"), In] Stream Reader, [MarshalAs(UnmanagedType.Interface), In] IMetabase Metabase);

		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IForeNETSerializerLoader CreateLoaderStd([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf"), In] Stream Reader, [MarshalAs(UnmanagedType.Interface), In] IMetabase Metabase);

		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IForeNETSerializerLoader CreateLoaderFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [MarshalAs(UnmanagedType.Interface), In] IMetabase Metabase);
	}

	/// <summary>
	/// Metabase and Assembly can both be read and replaced, while CreateInfo is read-only. The Load
	/// methods take no arguments, so they work only from state given at creation or set through
	/// these properties.
	/// </summary>
	[ComImport]
	[Guid("ACE48082-23ED-4036-9FF0-064D455EFE48")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IForeNETSerializerLoader
	{
		[DispId(19)]
		IMetabase Metabase
		{
			[DispId(19)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;

			[DispId(19)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : MarshalAs(UnmanagedType.Interface), In]
			set;
		}

		[DispId(20)]
		IMetabaseObjectCreateInfo CreateInfo
		{
			[DispId(20)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(21)]
		IForeNETAssembly Assembly
		{
			[DispId(21)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;

			[DispId(21)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : MarshalAs(UnmanagedType.Interface), In]
			set;
		}

		/// <summary>
		/// Each of the three Load methods returns a different kind of object, so the caller must
		/// pick the one that fits the source.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IForeNETAssembly LoadAssembly();
		
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IForeNETModule LoadModule();

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IForeNETForm LoadForm();
	}
}
#pragma warning restore CS0108
