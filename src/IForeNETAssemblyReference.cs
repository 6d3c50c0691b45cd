namespace Dorlalix.P5.Interop.ForeNet
{
    using Dorlalix.P5.Interop.ForeSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>.NET ссылка (DLL) — интерфейс, определяющий сущность «.NET-сборка (PE-файл) (ForeNETAssemblyClass)» системной модели «Платформа .NET (описание сборок) (ForeNETSystemModelClass)».</summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("ACE46311-23ED-4036-9FF0-064D455EFE48"), ComImport]
    public interface IForeNETAssemblyReference : INamedEntityModel
    {
        /// <summary>Уникальный идентификатор сборки (<see cref="T:Dorlalix.P5.Interop.ForeNet.ForeNETAssemblyClass" /> .NET-сборка (PE-файл)).</summary>
        [ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")]
        [DispId(10)]
        uint Key { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [return: ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")] get; }
        /// <summary>Идентификатор сборки (соответствует <see cref="P:Dorlalix.P5.Interop.Metabase.IMetabaseObjectDescriptor.Name" />).</summary>
        [DispId(11)]
        string Id { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>Имя сборки (соответствует свойству <see cref="P:Dorlalix.P5.Interop.Metabase.IMetabaseObjectDescriptor.DisplayName" />).</summary>
        [DispId(12)]
        string Name { [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>Сборка, на которую указывает ссылка.</summary>
        [DispId(102)]
        IForeNETAssembly Assembly { [DispId(102), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
