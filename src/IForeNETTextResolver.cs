/*
 * Declares an IUnknown-only COM interface, with no IDispatch, whose single method turns a module
 * passed as IUnknown and an options value into a string.
 */
#pragma warning disable CS0108 // Hides inherited member.
namespace Dorlalix.P5.Interop.ForeNet
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using Dorlalix.P5.Interop.Forms;

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)]
	[Guid("ACE46337-23ED-4036-9FF0-064D455EFE48")]
	public interface IForeNETTextResolver
	{
		/// <summary>
		/// Options is passed in and out, so the call may change it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.BStr)]
		string Resolve([MarshalAs(UnmanagedType.IUnknown), In] object Module, [In, Out] ref int Options);
	}
}
#pragma warning restore CS0108
