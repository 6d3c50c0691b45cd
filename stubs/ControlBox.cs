// Stand-in for the platform's control box COM object, which can't be had here: a plain managed
// source of the control box's events through a connection point, for the example and the tests.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Dorlalix.P5.Interop.Stubs;

/// <summary>
/// Hands out one connection point, for the IID of INetControlBoxEvents, and calls that interface
/// on every sink advised there.
/// </summary>
public sealed class ControlBox : IConnectionPointContainer, IConnectionPoint
{
    /// <summary>
    /// The IID of INetControlBoxEvents, the control box's outgoing interface.
    /// </summary>
    private static readonly Guid EventsIid = new Guid("ACE4632A-23ED-4036-9FF0-064D455EFE48");

    private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

    private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();

    private int m_LastCookie;

    /// <summary>
    /// How many sinks are advised.
    /// </summary>
    public int SinkCount => m_Sinks.Count;

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
    {
        if (riid != EventsIid)
        {
            throw new COMException("The control box has no connection point for this interface.", CONNECT_E_NOCONNECTION);
        }
        ppCP = this;
    }

    public void Advise(object pUnkSink, out int pdwCookie)
    {
        pdwCookie = ++m_LastCookie;
        m_Sinks.Add(pdwCookie, pUnkSink);
    }

    public void Unadvise(int dwCookie)
    {
        if (!m_Sinks.Remove(dwCookie))
        {
            throw new COMException("No sink is advised under this cookie.", CONNECT_E_NOCONNECTION);
        }
    }

    /// <summary>
    /// Calls the INetControlBoxEvents method of that name on every sink, with the control box as
    /// Sender and the given arguments.
    /// </summary>
    public void Raise(string EventName, object Args)
    {
        foreach (object sink in new List<object>(m_Sinks.Values))
        {
            Type events = Array.Find(sink.GetType().GetInterfaces(), i => i.GUID == EventsIid);
            events.GetMethod(EventName).Invoke(sink, new[] { this, Args });
        }
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

    public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();

    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();

    public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
}
