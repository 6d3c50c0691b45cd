/*
 * Drives the event provider named on INetControlBoxEvents_Event against a ControlBox and records
 * which handlers run. xUnit creates a new instance of this class for each test, so every test
 * starts with an empty ControlBox and an empty call list. SinkCount gives the number of sinks
 * advised on the box. The order of entries in calls shows the order in which sinks were reached,
 * which is ascending cookie order.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Forms;
using Dorlalix.P5.Interop.Stubs;
using Xunit;

namespace Dorlalix.P5.Interop.ForeNet.Tests;

public class EventProviderTests
{
    private readonly ControlBox box = new ControlBox();

    private readonly List<string> calls = new List<string>();

    /// <summary>
    /// Creates the provider named by the ComEventInterface attribute, as the runtime does for a COM
    /// object.
    /// </summary>
    private static INetControlBoxEvents_Event CreateProvider(object source)
    {
        // Reads the provider type from the attribute, so the tests use the same type that the
        // runtime would create.
        Type provider = typeof(INetControlBoxEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        // Activator.CreateInstance wraps any exception thrown by the constructor in a
        // TargetInvocationException; the last test unwraps it.
        return (INetControlBoxEvents_Event)Activator.CreateInstance(provider, source);
    }

    /// <summary>
    /// Handlers given as method groups compare equal across separate += and -=, unlike new lambdas.
    /// The remove tests depend on this.
    /// </summary>
    private void OnClick(object sender, MouseEventArgs args) => calls.Add("click");

    private void OnOtherClick(object sender, MouseEventArgs args) => calls.Add("other click");

    private void OnKeyDown(object sender, KeyEventArgs args) => calls.Add("key down");

    [Fact]
    public void HandlersOfTwoKindsReceiveOnlyTheirOwnEventsWithTheControlBoxAsSender()
    {
        INetControlBoxEvents_Event events = CreateProvider(box);
        List<object> senders = new List<object>();
        events.OnClick += (sender, args) => { senders.Add(sender); calls.Add("click"); };
        events.OnKeyDown += (sender, args) => { senders.Add(sender); calls.Add("key down"); };

        // Each raise reaches both sinks. The other event's sink has a null delegate for this
        // method and ignores the call, so calls gets one entry per raise.
        box.Raise("OnClick", null);
        box.Raise("OnKeyDown", null);

        Assert.Equal(new[] { "click", "key down" }, calls);
        Assert.All(senders, sender => Assert.Same(box, sender));
    }

    [Fact]
    public void TheFirstAddConnectsAndEachAddAdvisesItsOwnSink()
    {
        INetControlBoxEvents_Event events = CreateProvider(box);
        // No sink exists before the first +=.
        Assert.Equal(0, box.SinkCount);

        events.OnClick += OnClick;
        events.OnClick += OnClick;
        box.Raise("OnClick", null);

        Assert.Equal(2, box.SinkCount);
        // Adding one handler twice gives two sinks, so the handler runs once for each sink.
        Assert.Equal(new[] { "click", "click" }, calls);
    }

    [Fact]
    public void RemoveDropsOnlyTheFirstEqualHandlerAndUnadvisesItsCookie()
    {
        INetControlBoxEvents_Event events = CreateProvider(box);
        events.OnClick += OnClick;
        events.OnClick += OnOtherClick;
        events.OnClick += OnClick;

        // The expected order, "other click" then "click", holds only if the first-advised sink
        // (cookie 1) is the one unadvised. The remaining sinks, cookies 2 and 3, are raised in
        // ascending order.
        events.OnClick -= OnClick;
        box.Raise("OnClick", null);

        Assert.Equal(2, box.SinkCount);
        Assert.Equal(new[] { "other click", "click" }, calls);
    }

    [Fact]
    public void RemovingAHandlerThatWasNeverAddedChangesNothing()
    {
        INetControlBoxEvents_Event events = CreateProvider(box);
        // Removing a handler from a provider that has no sinks must neither throw nor advise one.
        events.OnClick -= OnClick;
        events.OnKeyDown += OnKeyDown;

        events.OnClick -= OnClick;
        // A new lambda equals no added delegate, so this remove must leave the key-down sink in
        // place.
        events.OnKeyDown -= (sender, args) => calls.Add("never added");
        box.Raise("OnKeyDown", null);

        Assert.Equal(1, box.SinkCount);
        Assert.Equal(new[] { "key down" }, calls);
    }

    [Fact]
    public void AnEventWithNoHandlerIsDroppedWithoutError()
    {
        INetControlBoxEvents_Event events = CreateProvider(box);
        events.OnClick += OnClick;

        box.Raise("OnDblClick", null);

        Assert.Empty(calls);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkLeftAndThrowsNothing()
    {
        INetControlBoxEvents_Event events = CreateProvider(box);
        events.OnClick += OnClick;
        events.OnKeyDown += OnKeyDown;

        ((IDisposable)events).Dispose();
        // After Dispose, a raise must reach no handler.
        box.Raise("OnClick", null);
        Assert.Equal(0, box.SinkCount);
        Assert.Empty(calls);

        // As after the last remove, the next add connects again.
        events.OnClick += OnClick;
        box.Raise("OnClick", null);
        Assert.Equal(new[] { "click" }, calls);
    }

    [Fact]
    public void AnObjectThatIsNoConnectionPointContainerFailsAtConstruction()
    {
        // new object() is not an IConnectionPointContainer. The expected failure is an
        // InvalidCastException from the provider's constructor, which arrives wrapped by
        // CreateInstance.
        TargetInvocationException failure = Assert.Throws<TargetInvocationException>(() => CreateProvider(new object()));

        Assert.IsType<InvalidCastException>(failure.InnerException);
    }
}
