using Dorlalix.P5.Interop.Metabase;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet;

/// <summary>
/// The coclass interface of the control box: its default interface and its events.
/// </summary>
[ComImport]
[Guid("ACE46328-23ED-4036-9FF0-064D455EFE48")]
[CoClass(typeof(NetControlBoxClass))]
public interface NetControlBox : INetControlBox, INetControlBoxEvents_Event
{
}

/// <summary>
/// The coclass interface of the OnEvent arguments.
/// </summary>
[ComImport]
[Guid("ACE46329-23ED-4036-9FF0-064D455EFE48")]
[CoClass(typeof(NetControlBoxEventArgsClass))]
public interface NetControlBoxEventArgs : INetControlBoxEventArgs
{
}

/// <summary>
/// The coclass interface of the assembly class.
/// </summary>
[ComImport]
[Guid("ACE46317-23ED-4036-9FF0-064D455EFE48")]
[CoClass(typeof(ForeNETAssemblyClassClass))]
public interface ForeNETAssemblyClass : IForeNETAssemblyClass
{
}

/// <summary>
/// The coclass interface of the serializer.
/// </summary>
[ComImport]
[Guid("ACE48081-23ED-4036-9FF0-064D455EFE48")]
[CoClass(typeof(ForeNETSerializerClass))]
public interface ForeNETSerializer : IForeNETSerializer
{
}

/// <summary>
/// The factories' default interface is the platform's IMetabaseObjectFactory, whose IID no file
/// gives, so these four carry the CoClass attribute only.
/// </summary>
[CoClass(typeof(ForeNETAssemblyFactoryClass))]
public interface ForeNETAssemblyFactory : IMetabaseObjectFactory
{
}

[CoClass(typeof(ForeNETFormFactoryClass))]
public interface ForeNETFormFactory : IMetabaseObjectFactory
{
}

[CoClass(typeof(ForeNETModuleFactoryClass))]
public interface ForeNETModuleFactory : IMetabaseObjectFactory
{
}

[CoClass(typeof(ExecuteForeNetMethodScheduledTaskFactoryClass))]
public interface ExecuteForeNetMethodScheduledTaskFactory : IMetabaseObjectFactory
{
}
