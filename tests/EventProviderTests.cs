/*
 * Tests the event provider against AaoServer from the client side: handlers are added and removed
 * through server.Events, events are fired with server.Raise, and each handler appends a formatted
 * entry to received. Assertions then compare received with the expected entries. They read
 * server.Advised and server.References to learn how many sinks are connected and whether the
 * connection point is still held. xUnit builds a new instance of the class for each test, so every
 * test starts with a fresh server, an empty log and no sinks, and Dispose runs after each test.
 */
using System;
using System.Collections.Generic;
using Interop.AAO;
using Xunit;

public class EventProviderTests : IDisposable
{
    private readonly AaoServer server = new AaoServer();
    private readonly List<string> received = new List<string>();

    // As a client does: the connection point is released before the test's domain unloads.
    public void Dispose()
    {
        ((IDisposable)server.Events).Dispose();
    }

    /// <summary>
    /// Builds each entry from the name and then the arguments, joined with commas inside
    /// parentheses, each turned into text by string.Join. For example, "DriverSampleInfo2" with
    /// "b23" and AAO_ENUM_BATCHFLAG_END becomes "DriverSampleInfo2(b23,AAO_ENUM_BATCHFLAG_END)".
    /// </summary>
    private void Log(string name, params object[] args)
    {
        received.Add(name + "(" + string.Join(",", args) + ")");
    }

    [Fact]
    public void EachEventReachesOnlyTheHandlerAddedForIt()
    {
        _IAAO_Events_Event events = server.Events;
        events.add_AAOEventHardwareProfile(a => Log("HardwareProfile", a));
        events.add_AAOEventInstrumentStatus((a, b, c) => Log("InstrumentStatus", a, b, c));
        events.add_AAOEventBatchStartTime(a => Log("BatchStartTime", a));
        events.add_AAOEventSampleDuration(a => Log("SampleDuration", a));
        events.add_AAOEventSampleChangeStatus(a => Log("SampleChangeStatus", a));
        events.add_AAOEventDeleteBatch(a => Log("DeleteBatch", a));
        events.add_AAOEventDeleteSample(a => Log("DeleteSample", a));
        events.add_AAOEventInsertBatch(a => Log("InsertBatch", a));
        events.add_AAOEventManualSync(a => Log("ManualSync", a));
        events.add_AAOEventMoveBatch(a => Log("MoveBatch", a));
        events.add_AAOEventQueueStatus(a => Log("QueueStatus", a));
        events.add_AAOEventQueueSnapshot(a => Log("QueueSnapshot", a));
        events.add_AAOEventSampleStartTime(a => Log("SampleStartTime", a));
        events.add_AAOEventStartTimeCount(a => Log("StartTimeCount", a));
        events.add_AAOEventMSAcquisitionStatus(a => Log("MSAcquisitionStatus", a));
        events.add_AAOEventDriverSyncMsg((a, b) => Log("DriverSyncMsg", a, b));
        events.add_AAOEventMethodInfo((a, b) => Log("MethodInfo", a, b));
        events.add_AAOEventRawMSStatus(a => Log("RawMSStatus", a));
        events.add_AAOEventMSErrorMsg(a => Log("MSErrorMsg", a));
        events.add_AAOEventMSTic((a, b, c, d) => Log("MSTic", a, b, c, d));
        events.add_AAOEventDriverSampleInfo(a => Log("DriverSampleInfo", a));
        events.add_AAOEventVendorConfigData(a => Log("VendorConfigData", a));
        events.add_AAOEventDriverSampleInfo2((a, b) => Log("DriverSampleInfo2", a, b));
        events.add_AAOEventMethodInfo2((a, b, c) => Log("MethodInfo2", a, b, c));
        events.add_AAOEventProjectChange(a => Log("ProjectChange", a));
        events.add_AAOEventMethodRequested((a, b) => Log("MethodRequested", a, b));
        events.add_AAOEventMSScanData((a, b, c, d, e, f) => Log("MSScanData", a, b, c, d, e, f));
        events.add_AAOEventMSSourceID(a => Log("MSSourceID", a));
        // One add per event, 28 in all, and the assertion expects one sink per add.
        Assert.Equal(28, server.Advised);

        // The lambda runs once per sink and makes all 28 calls each time, 28 × 28 = 784 calls.
        // Each sink forwards only the call that matches its own handler, so received gets exactly
        // 28 entries.
        server.Raise(e =>
        {
            e.AAOEventHardwareProfile("hw");
            e.AAOEventInstrumentStatus("LC1", AAO_ENUM_DEVSTATUS.AAO_ENUM_DEVSTATUS_READY, 50);
            e.AAOEventBatchStartTime("b3");
            e.AAOEventSampleDuration("d4");
            e.AAOEventSampleChangeStatus("c5");
            e.AAOEventDeleteBatch("b6");
            e.AAOEventDeleteSample("s7");
            e.AAOEventInsertBatch("b8");
            e.AAOEventManualSync("m9");
            e.AAOEventMoveBatch("b10");
            e.AAOEventQueueStatus("q11");
            e.AAOEventQueueSnapshot("q12");
            e.AAOEventSampleStartTime("t13");
            e.AAOEventStartTimeCount("t14");
            e.AAOEventMSAcquisitionStatus("a15");
            e.AAOEventDriverSyncMsg(AAO_ENUM_DRIVERSYNCMSG.AAO_ENUM_DRIVERSYNCMSG_INJECT, "p16");
            e.AAOEventMethodInfo("m.dam", "d17");
            e.AAOEventRawMSStatus("r18");
            e.AAOEventMSErrorMsg("hot");
            e.AAOEventMSTic(AAO_ENUM_MSTICEVENT.AAO_ENUM_MSACQDATAEVENTS_SCANDATA, 1.5, 0.5, 200);
            e.AAOEventDriverSampleInfo("i21");
            e.AAOEventVendorConfigData("v22");
            e.AAOEventDriverSampleInfo2("b23", AAO_ENUM_BATCHFLAG.AAO_ENUM_BATCHFLAG_END);
            e.AAOEventMethodInfo2("n.dam", "d24", "h24");
            e.AAOEventProjectChange("proj");
            e.AAOEventMethodRequested(1, "req.dam");
            e.AAOEventMSScanData(AAO_ENUM_MSSCANDATAEVENT.AAO_ENUM_MSSCANDATAEVENTS_SCANEND, 2.5, 1.0, 300, 4096, "scan");
            e.AAOEventMSSourceID(7);
        });

        // There is one entry per sink, in the order the sinks are visited, and the assertion
        // expects that to be the order of the add calls.
        Assert.Equal(new[]
        {
            "HardwareProfile(hw)", "InstrumentStatus(LC1,AAO_ENUM_DEVSTATUS_READY,50)", "BatchStartTime(b3)",
            "SampleDuration(d4)", "SampleChangeStatus(c5)", "DeleteBatch(b6)", "DeleteSample(s7)", "InsertBatch(b8)",
            "ManualSync(m9)", "MoveBatch(b10)", "QueueStatus(q11)", "QueueSnapshot(q12)", "SampleStartTime(t13)",
            "StartTimeCount(t14)", "MSAcquisitionStatus(a15)", "DriverSyncMsg(AAO_ENUM_DRIVERSYNCMSG_INJECT,p16)",
            "MethodInfo(m.dam,d17)", "RawMSStatus(r18)", "MSErrorMsg(hot)",
            "MSTic(AAO_ENUM_MSACQDATAEVENTS_SCANDATA,1.5,0.5,200)", "DriverSampleInfo(i21)", "VendorConfigData(v22)",
            "DriverSampleInfo2(b23,AAO_ENUM_BATCHFLAG_END)", "MethodInfo2(n.dam,d24,h24)", "ProjectChange(proj)",
            "MethodRequested(1,req.dam)", "MSScanData(AAO_ENUM_MSSCANDATAEVENTS_SCANEND,2.5,1,300,4096,scan)",
            "MSSourceID(7)",
        }, received);
    }

    [Fact]
    public void RemovedHandlerReceivesNoMoreWhileAnotherStillDoes()
    {
        // Held in a variable so that both removes below pass the same delegate that both adds were
        // given.
        _IAAO_Events_AAOEventMSErrorMsgEventHandler error = m => Log("MSErrorMsg", m);
        server.Events.add_AAOEventMSErrorMsg(error);
        server.Events.add_AAOEventMSErrorMsg(error);
        server.Events.add_AAOEventProjectChange(p => Log("ProjectChange", p));

        // Two sinks held the error handler and one held ProjectChange. One remove leaves one error
        // sink, so "a" is logged once for each event.
        server.Events.remove_AAOEventMSErrorMsg(error);
        RaiseErrorAndProject("a");
        // The second remove drops the last error sink, so "b" reaches only ProjectChange and
        // Advised ends at 1.
        server.Events.remove_AAOEventMSErrorMsg(error);
        RaiseErrorAndProject("b");

        Assert.Equal(new[] { "MSErrorMsg(a)", "ProjectChange(a)", "ProjectChange(b)" }, received);
        Assert.Equal(1, server.Advised);
    }

    [Fact]
    public void LastRemovalReleasesTheConnectionPointAndALaterAddConnectsAgain()
    {
        _IAAO_Events_AAOEventMSErrorMsgEventHandler error = m => Log("MSErrorMsg", m);
        server.Events.add_AAOEventMSErrorMsg(error);
        server.Events.remove_AAOEventMSErrorMsg(error);
        // With the only handler removed, no sinks remain and the connection point holds no
        // references.
        Assert.Equal(0, server.Advised);
        Assert.Equal(0, server.References);

        // A later add connects again. "again" reaches only the error handler, since no
        // ProjectChange handler was added, so no ProjectChange entry appears.
        server.Events.add_AAOEventMSErrorMsg(error);
        RaiseErrorAndProject("again");

        Assert.Equal(new[] { "MSErrorMsg(again)" }, received);
        Assert.Equal(1, server.Advised);
    }

    [Fact]
    public void RemovingAHandlerThatWasNeverAddedChangesNothing()
    {
        _IAAO_Events_AAOEventMSErrorMsgEventHandler error = m => Log("MSErrorMsg", m);
        // Nothing has been added yet; the remove must neither throw nor advise anything.
        server.Events.remove_AAOEventMSErrorMsg(error);
        Assert.Equal(0, server.Advised);

        server.Events.add_AAOEventProjectChange(p => Log("ProjectChange", p));
        // A ProjectChange sink now exists but holds a different handler, so this remove leaves it
        // in place.
        server.Events.remove_AAOEventMSErrorMsg(error);
        RaiseErrorAndProject("x");

        Assert.Equal(new[] { "ProjectChange(x)" }, received);
        Assert.Equal(1, server.Advised);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkAndReleasesTheConnectionPoint()
    {
        server.Events.add_AAOEventMSErrorMsg(m => Log("MSErrorMsg", m));
        server.Events.add_AAOEventProjectChange(p => Log("ProjectChange", p));

        ((IDisposable)server.Events).Dispose();
        // Raised after Dispose: Raise finds no sinks, so received stays empty. The class Dispose
        // then runs once more after this test, on the provider that is already disposed.
        RaiseErrorAndProject("late");

        Assert.Empty(received);
        Assert.Equal(0, server.Advised);
        Assert.Equal(0, server.References);
    }

    /// <summary>
    /// Raises MSErrorMsg and then ProjectChange with the same value on every sink advised at that
    /// moment; each sink logs only the event it holds a handler for.
    /// </summary>
    private void RaiseErrorAndProject(string value)
    {
        server.Raise(e =>
        {
            e.AAOEventMSErrorMsg(value);
            e.AAOEventProjectChange(value);
        });
    }
}
