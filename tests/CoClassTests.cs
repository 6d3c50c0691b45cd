/*
 * Checks by reflection that each coclass interface in CoClassInterfaces.cs names its class, is
 * implemented by it, extends the expected default interface and repeats that interface's GUID.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Metabase;
using Xunit;

namespace Dorlalix.P5.Interop.ForeNet.Tests;

public class CoClassTests
{
    [Fact]
    public void EveryCoClassInterfaceIsJoinedToItsClass()
    {
        // The coclass interface, its class and the class's default interface.
        Type[][] coClasses =
        {
            new[] { typeof(NetControlBox), typeof(NetControlBoxClass), typeof(INetControlBox) },
            new[] { typeof(NetControlBoxEventArgs), typeof(NetControlBoxEventArgsClass), typeof(INetControlBoxEventArgs) },
            new[] { typeof(ForeNETAssemblyClass), typeof(ForeNETAssemblyClassClass), typeof(IForeNETAssemblyClass) },
            new[] { typeof(ForeNETSerializer), typeof(ForeNETSerializerClass), typeof(IForeNETSerializer) },
            new[] { typeof(ForeNETAssemblyFactory), typeof(ForeNETAssemblyFactoryClass), typeof(IMetabaseObjectFactory) },
            new[] { typeof(ForeNETFormFactory), typeof(ForeNETFormFactoryClass), typeof(IMetabaseObjectFactory) },
            new[] { typeof(ForeNETModuleFactory), typeof(ForeNETModuleFactoryClass), typeof(IMetabaseObjectFactory) },
            new[] { typeof(ExecuteForeNetMethodScheduledTaskFactory), typeof(ExecuteForeNetMethodScheduledTaskFactoryClass), typeof(IMetabaseObjectFactory) },
        };
        foreach (Type[] types in coClasses)
        {
            Type coClassInterface = types[0], coClass = types[1], defaultInterface = types[2];
            // If the CoClass attribute is missing, GetCustomAttribute returns null and the test
            // fails with a NullReferenceException instead of an assertion message.
            Assert.Equal(coClass, coClassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
            // The class must implement its coclass interface, so an instance can be cast to it.
            Assert.True(coClassInterface.IsAssignableFrom(coClass));
            Assert.True(defaultInterface.IsAssignableFrom(coClassInterface));
            // The ?. lets a row pass when neither interface has a Guid attribute, because null
            // equals null. IMetabaseObjectFactory and the factory coclass interfaces in this
            // document have no Guid attribute. For the other rows, both GUIDs must be present and
            // equal.
            Assert.Equal(defaultInterface.GetCustomAttribute<GuidAttribute>()?.Value, coClassInterface.GetCustomAttribute<GuidAttribute>()?.Value);
        }
    }
}
