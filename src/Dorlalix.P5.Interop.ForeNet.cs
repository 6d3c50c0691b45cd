/*
 * Declares COM interop contracts for an unmanaged runtime. A runtime object yields assemblies. An
 * assembly yields types by name, forms and its own Run. Methods are called through argument lists
 * that are built, filled by index and passed to Invoke. Every interface is ComImport, so its
 * members have no managed body and each call goes through the COM object's vtable in declaration
 * order. Every interface derived from IForeNETRuntimeObject restates its base members first,
 * because .NET interop does not lay base members into a derived interface's vtable. Values cross
 * as VARIANTs (object marked UnmanagedType.Struct) and strings as BSTRs.
 */
namespace Dorlalix.P5.Interop.ForeNet
{
    using Dorlalix.P5.Interop.Fore;
    using Dorlalix.P5.Interop.Forms;
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Extends the object-instance contract with Show, ShowDialog and ShowH, whose slots follow the
    /// six restated members in the same order as IForeNETRuntimeObjectInstance.
    /// </summary>
    [ComImport, TypeLibType(4160), Guid("ACE46330-23ED-4036-9FF0-064D455EFE48")]
    public interface IForeNETRuntimeForm : IForeNETRuntimeObjectInstance
    {
        /// <summary>
        /// Finalize, AsObject and GetType repeat the slots of IForeNETRuntimeObject with its
        /// DispIds 0x34, 0x36 and 0x38. Removing or reordering any member shifts every later vtable
        /// slot, so calls would land on the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void Finalize();

        /// <summary>
        /// FRestricted hides the member from type-library browsers.
        /// It still holds a vtable slot and must stay.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeObjectInstance AsObject();

        /// <summary>
        /// Called on a variable of this interface type, GetType hides object.GetType, so it reaches
        /// the COM method and returns an IForeNETRuntimeType rather than a System.Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeType GetType();

        /// <summary>
        /// Args is a params array, so callers may list arguments directly. The array crosses as a
        /// SAFEARRAY of VARIANTs, and the VARIANT result comes back as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object InvokeMethod([MarshalAs(UnmanagedType.BStr), In] string Name, [In] params object[] Args);

        /// <summary>
        /// Type is a read-only property on DispId 100, separate from the GetType method on 0x38,
        /// though both return IForeNETRuntimeType.
        /// </summary>
        [DispId(100)]
        IForeNETRuntimeType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        /// <summary>
        /// Restricted like AsObject; the getter hands back a VARIANT converted to a managed object.
        /// </summary>
        [DispId(0x65)]
        object NativeVariant { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get; }

        /// <summary>
        /// Optional with DefaultParameterValue(null) lets C# callers omit Parent, in which case a
        /// null interface pointer is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
        void Show([MarshalAs(UnmanagedType.Interface), In, Optional, DefaultParameterValue(null)] IWin32Window Parent);

        /// <summary>
        /// Takes the same optional Parent as Show; the int result is passed back from the native
        /// call unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(122)]
        int ShowDialog([MarshalAs(UnmanagedType.Interface), In, Optional, DefaultParameterValue(null)] IWin32Window Parent);

        /// <summary>
        /// Takes a raw window handle instead of an IWin32Window. In COM interop the bool crosses as
        /// a VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x7c)]
        int ShowH([In] bool bDialog, [In] IntPtr hWnd);
    }

    /// <summary>
    /// Adds InvokeMethod, Type and NativeVariant after the three base slots; IForeNETRuntimeForm
    /// repeats these six in this exact order before its own members.
    /// </summary>
    [ComImport, Guid("ACE46322-23ED-4036-9FF0-064D455EFE48"), TypeLibType(4160)]
    public interface IForeNETRuntimeObjectInstance : IForeNETRuntimeObject
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void Finalize();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeObjectInstance AsObject();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeType GetType();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object InvokeMethod([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] params object[] Args);

        [DispId(100)]
        IForeNETRuntimeType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        [DispId(0x65)]
        object NativeVariant { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get; }
    }

    /// <summary>
    /// Carries a read-write Flags value and a Types collection; instances come from
    /// IForeNETRuntime.CreateBinding.
    /// </summary>
    [ComImport, Guid("ACE46325-23ED-4036-9FF0-064D455EFE48"), TypeLibType(4160)]
    public interface IForeNETRuntimeMethodBinding : IForeNETRuntimeObject
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void Finalize();

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeObjectInstance AsObject();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeType GetType();

        /// <summary>
        /// The getter and setter share DispId 0x66 as the get and put of one property. ComAliasName
        /// records the type-library alias for the enum, which crosses as its underlying integer.
        /// </summary>
        [ComAliasName("Dorlalix.P5.Interop.ForeNet.MethodBindingFlags"), DispId(0x66)]
        MethodBindingFlags Flags { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        [return: ComAliasName("Dorlalix.P5.Interop.ForeNet.MethodBindingFlags")]
        get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        [param: In, ComAliasName("Dorlalix.P5.Interop.ForeNet.MethodBindingFlags")]
        set; }

        /// <summary>
        /// Read-only; the collection is the one sized by the TypeCount passed to CreateBinding.
        /// </summary>
        [DispId(0x68)]
        IForeNETRuntimeTypes Types { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
    }

    /// <summary>
    /// Wraps a callable method with its Name, owning Type, an argument-list factory and Invoke.
    /// </summary>
    [ComImport, TypeLibType(4160), Guid("ACE46321-23ED-4036-9FF0-064D455EFE48")]
    public interface IForeNETRuntimeMethod : IForeNETRuntimeObject
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void Finalize();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeObjectInstance AsObject();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeType GetType();

        [DispId(100)]
        IForeNETRuntimeType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        [DispId(0x65)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }

        /// <summary>
        /// The signatures support this sequence: CreateArgs, fill values through the args indexer,
        /// then Invoke with the target instance. If Args is omitted, a null interface pointer is
        /// passed. The result comes back as an object instance, not a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeObjectInstance Invoke([In, MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeObjectInstance Instance, [In, MarshalAs(UnmanagedType.Interface), Optional, DefaultParameterValue(null)] IForeNETRuntimeMethodArgs Args);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeMethodArgs CreateArgs();
    }

    /// <summary>
    /// Reached through the runtime's indexer or get_Assembly; gives types by name, forms by name,
    /// its owning Runtime and Run.
    /// </summary>
    [ComImport, Guid("ACE4631D-23ED-4036-9FF0-064D455EFE48"), TypeLibType(4160)]
    public interface IForeNETRuntimeAssembly : IForeNETRuntimeObject
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void Finalize();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeObjectInstance AsObject();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeType GetType();

        [DispId(0x65)]
        IForeNETRuntime Runtime { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        [DispId(0x68)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }

        /// <summary>
        /// IndexerName("Type") gives the indexer the metadata name Type, so late-bound callers see
        /// Type(Name) while C# callers write assembly[name].
        /// </summary>
        [IndexerName("Type"), DispId(0x6a)]
        IForeNETRuntimeType this[[In, MarshalAs(UnmanagedType.BStr)] string Name] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf2)]
        void Run();

        /// <summary>
        /// Both accessors are restricted and share DispId 0x6c. The setter passes an
        /// IForeNETAssembly interface pointer.
        /// </summary>
        [DispId(0x6c)]
        IForeNETAssembly Assembly { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6c)]
        [param: In, MarshalAs(UnmanagedType.Interface)]
        set; }

        /// <summary>
        /// SpecialName marks this as the getter of a parameterized property. C# cannot declare
        /// named indexed properties, so callers invoke get_Form as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(110)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeForm get_Form([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// Adds stream save and load, Clear and a read-write Text to the content contract.
    /// </summary>
    [ComImport, Guid("ACE46307-23ED-4036-9FF0-064D455EFE48"), TypeLibType(4160)]
    public interface IForeNETModuleContent : IForeNETContent
    {
        /// <summary>
        /// The return value and pStream both go through the custom marshaler named in MarshalType,
        /// which converts between Stream and the native form. That type is resolved by its
        /// assembly-qualified name, so its assembly must be loadable at call time. Omitting
        /// arguments passes a null stream and Options 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")]
        Stream SaveStd([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf"), In, Optional, DefaultParameterValue(null)] Stream pStream, [DefaultParameterValue(0), In, Optional] int Options);

        /// <summary>
        /// Unlike SaveStd, pStream is required here; only Options defaults to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void LoadStd([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf"), In] Stream pStream, [Optional, DefaultParameterValue(0), In] int Options);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void Clear();

        /// <summary>
        /// The getter and setter share DispId 102 and cross as BSTRs.
        /// </summary>
        [DispId(102)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall), DispId(102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; [MethodImpl(MethodImplOptions.InternalCall), DispId(102)]
        [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
    }

    /// <summary>
    /// An indexed argument list with a Count, VARIANT values, runtime-object values and restricted
    /// argument names.
    /// </summary>
    [ComImport, Guid("ACE46323-23ED-4036-9FF0-064D455EFE48"), TypeLibType(4160)]
    public interface IForeNETRuntimeMethodArgs : IForeNETRuntimeObject
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void Finalize();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeObjectInstance AsObject();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeType GetType();

        [DispId(100)]
        IForeNETRuntimeMethod Method { [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        [DispId(0x66)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        get; }

        /// <summary>
        /// DispId 0 is DISPID_VALUE, so Value is the default member for late-bound callers. Both
        /// get and set cross as VARIANTs.
        /// </summary>
        [IndexerName("Value"), DispId(0)]
        object this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [param: In, MarshalAs(UnmanagedType.Struct)]
        set; }

        /// <summary>
        /// The get_ and set_ pair share DispId 0x68 as one indexed property that passes runtime
        /// objects as interfaces instead of VARIANTs. The getter must stay before the setter to
        /// keep vtable order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeObject get_ValueObject([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68)]
        void set_ValueObject([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IForeNETRuntimeObject Result);

        /// <summary>
        /// Restricted getter of an indexed ArgName property, returning a BSTR for the given index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ArgName([In] int Index);
    }

    /// <summary>
    /// Root of the hierarchy. Its three DispIds are reused unchanged by every interface that
    /// restates these members.
    /// </summary>
    [ComImport, TypeLibType(4160), Guid("ACE46320-23ED-4036-9FF0-064D455EFE48")]
    public interface IForeNETRuntimeObject
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void Finalize();

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeObjectInstance AsObject();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeType GetType();
    }

    /// <summary>
    /// The entry object: it resolves assemblies, converts between VARIANTs and runtime objects, and
    /// creates argument lists and bindings.
    /// </summary>
    [ComImport, TypeLibType(4160), Guid("ACE4631C-23ED-4036-9FF0-064D455EFE48")]
    public interface IForeNETRuntime : IForeNETRuntimeObject
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void Finalize();

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeObjectInstance AsObject();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeType GetType();

        /// <summary>
        /// A two-key indexer, named SystemAssembly in metadata, that looks up an assembly by Name
        /// within a ForeRuntimeContext; C# callers write runtime[name, context].
        /// </summary>
        [IndexerName("SystemAssembly"), DispId(0x66)]
        IForeNETRuntimeAssembly this[[MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Interface), In] ForeRuntimeContext Context] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        /// <summary>
        /// Same result type as the indexer, but keyed by an IForeNETAssembly object instead of a
        /// name, and called as a method because of SpecialName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x67)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeAssembly get_Assembly([In, MarshalAs(UnmanagedType.Interface)] IForeNETAssembly Assembly, [In, MarshalAs(UnmanagedType.Interface)] ForeRuntimeContext Context);

        /// <summary>
        /// VariantToObject and ObjectToVariant convert in opposite directions between a VARIANT and
        /// an IForeNETRuntimeObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeObject VariantToObject([MarshalAs(UnmanagedType.Struct), In] object Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ObjectToVariant([MarshalAs(UnmanagedType.Interface), In] IForeNETRuntimeObject Object);

        /// <summary>
        /// Takes an explicit ArgCount, whereas IForeNETRuntimeMethod.CreateArgs takes none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeMethodArgs CreateArgs([In] int ArgCount);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeMethodBinding CreateBinding([In] int TypeCount);

        /// <summary>
        /// Read-only; returns the IForeNETAppDomain interface as-is.
        /// </summary>
        [DispId(0x72)]
        IForeNETAppDomain AppDomain { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
    }
}
