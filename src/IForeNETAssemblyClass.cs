namespace Dorlalix.P5.Interop.ForeNet
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>Интерфейс, определяющий сущность «.NET-сборка (PE-файл) (ForeNETAssemblyClass)» системной модели «Платформа .NET (описание сборок) (ForeNETSystemModelClass)».</summary>
    [Guid("ACE46317-23ED-4036-9FF0-064D455EFE48"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IForeNETAssemblyClass
    {
        /// <summary>Создает коллекцию для класса перечисления системных сборок в составе среды выполнения платформы .Net.</summary>
        /// <returns>Перечисляет системных сборок в составе среды выполнения платформы .Net.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETSystemAssemblyEnum CreateSystemAssemblyEnum();
        
        /// <summary>Доступ по категории.</summary>
        /// <param name="Category">Категория.</param>
        /// <returns>Домен приложений (<see cref="T:Dorlalix.P5.Interop.ForeNet.ForeNETAppDomainCategoryClass" /> Домен приложений).</returns>
        [DispId(110), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETAppDomain get_AppDomain([In, ComAliasName("Dorlalix.P5.Interop.ForeNet.ForeNETAppDomainCategory")] ForeNETAppDomainCategory Category);
        
        /// <summary>
        /// Возвращает версию сборок при компиляции, которая будет различная для разных Платформ .Net.</summary>
        /// <param name="Options">Признак ожидаемой платформы</param>
        /// <param name="kMetabase">Объект метабазы</param>
        /// <param name="kAssembly">Объект класса сборки</param>
        /// <returns>Версия сборок.</returns>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(112), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetVersion([In] int Options, [In, ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")] uint kMetabase, [In, ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")] uint kAssembly);
    }
}
