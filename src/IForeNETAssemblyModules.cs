namespace Dorlalix.P5.Interop.ForeNet
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Коллекция модулей .NET-сборок</summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("ACE46310-23ED-4036-9FF0-064D455EFE48"), ComImport]
    public interface IForeNETAssemblyModules : System.Collections.IEnumerable
    {
        /// <summary>Return the number of items in the collection.</summary>
        [DispId(12)]
        int Count { [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>Return the entity object at a specified index (1-based).</summary><param name="Index">Item index (1-based).</param>
        /// <returns>Entity object at specified position.</returns>
        [DispId(0)]
        IForeNETAssemblyModule this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>Returns an interface that can be used to iterate over the items in the collection.</summary>
        /// <returns>Collection enumerator.</returns>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>Поиск элемента дерева по его уникальному идентификатору.</summary>
        /// <param name="Key">Уникальный идентификатор.</param>
        /// <returns>Найденный объект или null, если не найдено.</returns>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETAssemblyModule FindByKey([In, ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")] uint Key);

        /// <summary>Поиск элемента дерева по его идентификатору.</summary>
        /// <param name="Id">Идентификатор.</param>
        /// <returns>Найденный объект или null, если не найдено.</returns>
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETAssemblyModule FindById([In, MarshalAs(UnmanagedType.BStr)] string Id);
        
    }
}
