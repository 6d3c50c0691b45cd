namespace Dorlalix.P5.Interop.ForeNet
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Контейнер для платформы .NET.</summary>
    [Guid("ACE46334-23ED-4036-9FF0-064D455EFE48"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IForeNETAppDomain : IForeNETRuntimeObject
    {
        /// <summary>Метод <see cref="M:System.AppDomain.Finalize" />.</summary>
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Finalize();
        
        /// <summary>Возвращает домен как экземпляр объекта.</summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        IForeNETRuntimeObjectInstance AsObject();
        
        /// <summary>Метод <see cref="M:System.AppDomain.GetType" />.</summary>
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IForeNETRuntimeType GetType();

        /// <summary>Тип домена.</summary>
        [ComAliasName("Dorlalix.P5.Interop.ForeNet.ForeNETAppDomainCategory")]
        [DispId(0x66)]
        ForeNETAppDomainCategory Category { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] [return: ComAliasName("Dorlalix.P5.Interop.ForeNet.ForeNETAppDomainCategory")] get; }
        /// <summary>Среда выполнения.</summary>
        [DispId(0x68)]
        IForeNETRuntime Runtime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
