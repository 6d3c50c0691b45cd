namespace Dorlalix.P5.Interop.ForeNet
{
    using Dorlalix.P5.Interop.KeFore;
    using Dorlalix.P5.Interop.Metabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Задача конфигурации планировщика, выполняющий методы .Net.</summary>
    [Guid("ACE4632D-23ED-4036-9FF0-064D455EFE48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IExecuteForeNetMethodScheduledTask : IScheduledTask
    {
        /// <summary>Настройки.</summary>
        [DispId(12)]
        IScheduledTaskProperties Properties { [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>Создаёт новое событие выполнения задачи.</summary>
        /// <param name="Current">Время выполнения события.</param>
        /// <param name="Options">Опции выполнения задачи (временно не используется).</param>
        /// <param name="Second">Интервал повтора в секундах (временно не используется).</param>
        /// <returns>Новое событие с заданными опциями.</returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IScheduledInvoke CreateInvokeEvent([In] DateTime Current, [In] int Options = 0, [In] double Second = 0.0);
        
        /// <summary>Создаёт новое событие выполнения задачи.</summary>
        /// <param name="Context">Контекст предоставления системных параметров выполнения.</param>
        /// <param name="Current">Время выполнения события.</param>
        /// <param name="Options">Опции выполнения задачи (временно не используется).</param>
        /// <param name="Second">Интервал повтора в секундах (временно не используется).</param>
        /// <returns>Новое событие с заданными опциями.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IScheduledInvoke CreateInvokeEventC([In, MarshalAs(UnmanagedType.Interface)] IMetabaseBindContext Context, [In] DateTime Current, [In] int Options = 0, [In] double Second = 0.0);
        
        /// <summary>Возвращает результаты выполнения задачи.</summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IScheduledTaskResults GetResults();
        
        /// <summary>Вызывается при запуске задачи выполнения метода.</summary>
        /// <param name="Context">Контекст предоставления системных параметров выполнения.</param>
        /// <param name="Result">Результат выполнения. Может быть null.</param>
        /// <param name="ObjectC">Необязательный параметр, задающий клиентский кэш объектов.</param>
        [DispId(20), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnExecuteC([In, MarshalAs(UnmanagedType.Interface)] IMetabaseBindContext Context, [In, MarshalAs(UnmanagedType.Interface)] IScheduledTaskResult Result, [In, MarshalAs(UnmanagedType.Interface)] IMetabaseObjectC ObjectC);
        
        /// <summary>Текущее состояние задачи.</summary>
        [ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskState")]
        [DispId(22)]
        ScheduledTaskState State { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)] [return: ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskState")] get; }
        
        /// <summary>Очищает последние результаты.</summary>
        [DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetResults();

        /// <summary>Платформа .NET, сборка и метод которой будут вызваны при запуске задачи.</summary>
        [DispId(202)]
        IForeNETAssembly Assembly { [DispId(202), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(202), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>Тип класса .NET.</summary>
        [DispId(203)]
        string TypeName { [DispId(203), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(203), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>Имя метода .NET для вызова (с учётом регистра).</summary>
        [DispId(204)]
        string MethodName { [DispId(204), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(204), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
