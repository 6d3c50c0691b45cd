// The host's part for the control box's events: it creates the event provider as the runtime does
// for a COM object, subscribes through INetControlBoxEvents_Event and has the control box raise
// events.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.ForeNet;
using Dorlalix.P5.Interop.Stubs;

ControlBox box = new ControlBox();
ComEventInterfaceAttribute eventInterface = typeof(INetControlBoxEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
INetControlBoxEvents_Event events = (INetControlBoxEvents_Event)Activator.CreateInstance(eventInterface.EventProvider, box);

INetControlBoxEvents_OnClickEventHandler onClick = (sender, args) =>
    Console.WriteLine($"  OnClick handler: sender is the control box: {sender == box}, args: {args?.ToString() ?? "null"}");
INetControlBoxEvents_OnKeyDownEventHandler onKeyDown = (sender, args) =>
    Console.WriteLine($"  OnKeyDown handler: sender is the control box: {sender == box}, args: {args?.ToString() ?? "null"}");

void Raise(string eventName)
{
    Console.WriteLine($"raise {eventName}");
    box.Raise(eventName, null);
}

events.OnClick += onClick;
events.OnKeyDown += onKeyDown;
Console.WriteLine($"OnClick and OnKeyDown attached, sinks: {box.SinkCount}");
Raise("OnClick");
Raise("OnKeyDown");
Raise("OnDblClick");

events.OnClick -= onClick;
Console.WriteLine($"OnClick detached, sinks: {box.SinkCount}");
Raise("OnClick");
Raise("OnKeyDown");

((IDisposable)events).Dispose();
Console.WriteLine($"provider disposed, sinks: {box.SinkCount}");
