/*
 * Wraps a creatable COM object that implements the event-argument interfaces. Its only member,
 * Create, passes across COM an event name as a BSTR and two runtime object instances as interface
 * pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet;

[ComImport]
[Guid("ACE4632C-23ED-4036-9FF0-064D455EFE48")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class NetControlBoxEventArgsClass : INetControlBoxEventArgs, NetControlBoxEventArgs
{
    [DispId(-6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Create([In][MarshalAs(UnmanagedType.BStr)] string EventName, [In][MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeObjectInstance Sender, [In][MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeObjectInstance E);
}
