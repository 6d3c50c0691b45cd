namespace Dorlalix.P5.Interop.ForeNet
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>.NET-сборка (PE-файл) сущности «<see cref="T:Dorlalix.P5.Interop.ForeNet.ForeNETAssemblyClass" /> .NET-сборка (PE-файл)» системной модели «<see cref="T:Dorlalix.P5.Interop.ForeNet.ForeNETSystemModelClass" /> Платформа .NET (описание сборок)».</summary>
    [Guid("ACE46304-23ED-4036-9FF0-064D455EFE48"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IForeNETAssembly
    {
        /// <summary>Коллекция модулей сборки.</summary>
        [DispId(202)]
        IForeNETAssemblyModules Modules { [DispId(202), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>Коллекция ссылок сборки.</summary>
        [DispId(204)]
        IForeNETAssemblyReferences References { [DispId(204), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>.Создает аргумент сборки и инициализирует значениями системных переменных.</summary>
        /// <returns>Аргумент сборки и инициализирует значениями системных переменных.</returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(206), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IForeNETMakeArgs CreateMakeArgs();
        
        /// <summary>Определяет, что компиляция сборки закончена успешно</summary>
        /// <param name="Recursive">Определяет, учитывать ли анализ компиляции ссылок, при определении компиляции сборки.</param>
        /// <returns>Если <c>true</c>, то компиляция закончена успешно</returns>
        [DispId(208), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsUpToDate([In] bool Recursive);
        
        /// <summary>Определяет, что перекомпиляция выполнена успешно</summary>
        /// <param name="Args">Аргументы сборки.</param>
        /// <returns>
        ///   <para>Если <c>true</c>, то компиляция закончена успешно</para>
        /// </returns>
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool MakeUpToDate([In, MarshalAs(UnmanagedType.Interface)] IForeNETMakeArgs Args = null);
        
        /// <summary>Список системных сборок.</summary>
        [DispId(212)]
        IList<string> SystemAssemblies { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(212)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeStringListMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] get; }
        /// <summary>.Возвращает или задает признак, определяющий возможность отключить загрузку сборки с диска (временно для расширений).</summary>
        [DispId(214)]
        bool IsExternal { [DispId(214), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(214), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        
        /// <summary>Загружает внешнюю сборку.</summary>
        /// <param name="FileName">Полное имя файла сборки.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(216)]
        void LoadExternal([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>PE-заголовок сборки (компилятор .Net 2.0)</summary>
        [DispId(218)]
        int AssemblyTarget { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(218)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(218)] [param: In] set; }
        
        /// <summary>Возвращает файл сборки.</summary>
        /// <param name="Category">Категория.</param>
        /// <param name="Options">Опции.</param>
        /// <returns>Файл сборки.</returns>
        [IndexerName("AssemblyFile"), DispId(230)]
        string this[[In] int Category, [In] int Options] { [DispId(230), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        /// <summary>Определяет, что перекомпиляция выполнена успешно</summary>
        /// <param name="Args">Аргументы сборки.</param>
        /// <returns>Отметка времени результата.</returns>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(232), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        DateTime MakeD([In, MarshalAs(UnmanagedType.Interface)] IForeNETMakeArgs Args);
        
        /// <summary>Определяет, что компиляция сборки закончена успешно</summary>
        /// <param name="Recursive">Определяет, учитывать ли анализ компиляции ссылок, при определении компиляции сборки.</param>
        /// <param name="Args">Аргументы сборки.</param>
        /// <returns>Отметка времени результата.</returns>
        [DispId(234), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        DateTime IsUpToDateD([In] bool Recursive, [In, MarshalAs(UnmanagedType.Interface)] IForeNETMakeArgs Args);
        
        /// <summary>Сохраняет файл компоновки, в том числе файлы ресурсов.</summary>
        /// <param name="SourceFile">Исходный файл компоновки.</param>
        /// <param name="FileName">Имя файла.</param>
        /// <param name="bExternal">Флаг внешности сборки.</param>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(236)]
        DateTime SaveContentD([In, MarshalAs(UnmanagedType.BStr)] string SourceFile, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool bExternal);
        
        /// <summary>Подготавливает объект и вложенные файлы для обновления.</summary>
        /// <param name="Args">Аргументы сборки.</param>
        /// <param name="dTimestamp">
        ///   <para>Значение, определяющее минимальное время доступности объекта (если задано меньше фактического времени, не учитывается).</para>
        /// </param>
        /// <returns>Значение, определяющее максимальную время доступности объекта.</returns>
        [DispId(238), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        DateTime PrepareD([In, MarshalAs(UnmanagedType.Interface)] IForeNETMakeArgs Args, [In] DateTime dTimestamp);
        
        /// <summary>Определяет, что перекомпиляция выполнена успешно</summary>
        /// <param name="Args">Аргументы сборки.</param>
        /// <returns>Отметка времени результата.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(240)]
        DateTime MakeUpToDateD([In, MarshalAs(UnmanagedType.Interface)] IForeNETMakeArgs Args);
        
        /// <summary>Выполняет подготовительную сборку.</summary>
        [DispId(242), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Run();
        
        /// <summary>Сохранение объекта во внешний файл.</summary>
        /// <param name="FileName">Имя файла.</param>
        [DispId(244), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveExternal([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>Создает аргумент сборки для вложенного вызова.</summary>
        /// <param name="Outer">Аргумент внешней сборки.</param>
        /// <returns>Аргумент вложенной сборки.</returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(246), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IForeNETMakeArgs CreateNestedMakeArgs([In, MarshalAs(UnmanagedType.Interface)] IForeNETMakeArgs Outer);
        
        /// <summary>Инициализирует сборку для компоновки.</summary>
        [DispId(247), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitAssembly();

        /// <summary>Входная точка сборки.</summary>
        [DispId(248)]
        string EntryPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(248)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(248)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>Возвращает или задаёт пространство имен (namespace) по умолчанию.</summary>
        [DispId(249)]
        string DefaultNamespace { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(249)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(249)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
