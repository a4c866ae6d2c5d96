/*
 * Shows the client side of the server's events: handlers are added and removed through
 * server.Events, and each server.Raise reaches only the handlers still added at that moment.
 */
using System;
using Interop.AAO;

// Subscribes to two of the server's events through the stand-in in stubs/, has it raise them,
// unsubscribes one, raises again and disposes.
static class Program
{
    static void Main()
    {
        AaoServer server = new AaoServer();
        _IAAO_Events_Event events = server.Events;
        _IAAO_Events_AAOEventInstrumentStatusEventHandler status = (device, state, method) =>
            Console.WriteLine("InstrumentStatus: " + device + " " + state + " " + method);
        events.add_AAOEventInstrumentStatus(status);
        events.add_AAOEventMSErrorMsg(message => Console.WriteLine("MSErrorMsg: " + message));
        // Two adds advise two sinks, so Advised prints 2 here.
        Console.WriteLine("advised " + server.Advised + ", references " + server.References);

        server.Raise(e => e.AAOEventInstrumentStatus("LC1", AAO_ENUM_DEVSTATUS.AAO_ENUM_DEVSTATUS_READY, 50));
        server.Raise(e => e.AAOEventMSErrorMsg("source too hot"));

        events.remove_AAOEventInstrumentStatus(status);
        Console.WriteLine("removed InstrumentStatus: advised " + server.Advised);
        // No sink holds an InstrumentStatus handler any more, so this FAULT status prints nothing,
        // while the MSErrorMsg raise on the next line still prints.
        server.Raise(e => e.AAOEventInstrumentStatus("LC1", AAO_ENUM_DEVSTATUS.AAO_ENUM_DEVSTATUS_FAULT, 0));
        server.Raise(e => e.AAOEventMSErrorMsg("source cooled"));

        ((IDisposable)events).Dispose();
        Console.WriteLine("disposed: advised " + server.Advised + ", references " + server.References);
    }
}
