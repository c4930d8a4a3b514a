/*
 * Checks that the event provider behind each _Event interface connects handlers to a platform
 * object's connection points. A handler that is added hears its event, with its arguments and ref
 * results. It stops hearing it once removed, and no sink or COM reference is left behind. Each
 * test makes a PlatformObject, gets a provider through PlatformObject.Events, adds and removes
 * handlers, and fires events with Raise, which calls every sink advised at that moment. The
 * connection point's Advised, References and Lookups counters show what the provider holds.
 * AddAndDrop covers providers that are finalized rather than emptied by hand.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using DalraVan;
using DalraVan.Stubs;
using Xunit;

public class EventProviderTests
{
    /// <summary>
    /// Passes only when the provider has unadvised every sink and released every COM reference
    /// taken on the objects that FindConnectionPoint handed out.
    /// </summary>
    private static void AssertReleased(ConnectionPoint point)
    {
        Assert.Equal(0, point.Advised);
        Assert.Equal(0, point.References);
    }

    // Adds a handler through a provider on a thread of its own, so that no stack holds the provider
    // after it, and lets the garbage collector finalize it. The connection point's wrapper is kept
    // alive, since Mono aborts on a call to a wrapper that it has finalized first.
    private static void AddAndDrop<TEvent>(PlatformObject source, Action<TEvent> add)
    {
        object wrapper = null;
        var thread = new Thread(() =>
        {
            TEvent events = PlatformObject.Events<TEvent>(source);
            add(events);
            // Stored in the variable captured from the outer method, so the wrapper stays
            // reachable after the thread ends and only the provider itself becomes garbage.
            wrapper = events.GetType().GetField("m_ConnectionPoint", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(events);
        });
        thread.Start();
        thread.Join();
        // Collect queues the unreachable provider for finalization, and WaitForPendingFinalizers
        // blocks until its finalizer has run, so the AssertReleased after a call sees whatever
        // that finalizer unadvised and released.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.KeepAlive(wrapper);
    }

    // The six jobs: a handler added through an _Event interface hears its event until it is removed.

    [Fact]
    public void PlatformEvents()
    {
        var platform = new PlatformObject();
        var events = PlatformObject.Events<IORWPlatformEvents_Event>(platform);
        var got = new List<bool>();
        // Records the cancel value that the sink passed in, then sets it; the assignment travels
        // back through the sink to the variable given to Raise.
        IORWPlatformEvents_PlatformBeforeQuitEventHandler handler = (ref bool cancel) => { got.Add(cancel); cancel = true; };

        events.add_PlatformBeforeQuit(handler);
        bool quitCancelled = false;
        platform.Raise<IORWPlatformEvents>(s => s.PlatformBeforeQuit(ref quitCancelled));
        // True only if the handler's assignment reached the caller through the connection point.
        Assert.True(quitCancelled);

        events.remove_PlatformBeforeQuit(handler);
        bool again = false;
        platform.Raise<IORWPlatformEvents>(s => s.PlatformBeforeQuit(ref again));
        Assert.False(again);
        // One entry, false: the handler ran once, on the first raise, and saw the caller's
        // starting value.
        Assert.Equal(new[] { false }, got);
        AssertReleased(platform.Point<IORWPlatformEvents>());
    }

    [Fact]
    public void ApplicationEvents()
    {
        var application = new PlatformObject();
        var events = PlatformObject.Events<IORWPApplicationEvents_Event>(application);
        var workspace = new object();
        var got = new List<object>();
        IORWPApplicationEvents_WorkspaceBeforeSaveEventHandler handler = (object wp, bool saveAs, ref bool cancel) =>
        {
            got.Add(wp);
            got.Add(saveAs);
            cancel = true;
        };

        events.add_WorkspaceBeforeSave(handler);
        bool saveCancelled = false;
        application.Raise<IORWPApplicationEvents>(s => s.WorkspaceBeforeSave(workspace, true, ref saveCancelled));
        Assert.True(saveCancelled);

        events.remove_WorkspaceBeforeSave(handler);
        bool again = false;
        application.Raise<IORWPApplicationEvents>(s => s.WorkspaceBeforeSave(workspace, false, ref again));
        Assert.False(again);
        // saveAs is true from the first raise; the second raise, with false, found no sink after
        // the removal.
        Assert.Equal(new object[] { workspace, true }, got);
        AssertReleased(application.Point<IORWPApplicationEvents>());
    }

    [Fact]
    public void WorkspaceEvents()
    {
        var workspace = new PlatformObject();
        var events = PlatformObject.Events<IORWPWorkspaceEvents_Event>(workspace);
        var window = new object();
        var got = new List<object>();
        IORWPWorkspaceEvents_WindowResizeEventHandler handler = (win, resizeType) => { got.Add(win); got.Add(resizeType); };

        events.add_WindowResize(handler);
        // 3u reaches the handler as a uint; the expected list compares boxed values, so a boxed
        // int 3 would not match.
        workspace.Raise<IORWPWorkspaceEvents>(s => s.WindowResize(window, 3u));
        events.remove_WindowResize(handler);
        workspace.Raise<IORWPWorkspaceEvents>(s => s.WindowResize(window, 4u));

        Assert.Equal(new object[] { window, 3u }, got);
        AssertReleased(workspace.Point<IORWPWorkspaceEvents>());
    }

    [Fact]
    public void WindowEvents()
    {
        var window = new PlatformObject();
        var events = PlatformObject.Events<IORWPWindowEvents_Event>(window);
        int calls = 0;
        IORWPWindowEvents_BeforeCloseEventHandler handler = (ref bool cancel) => { calls++; cancel = true; };

        events.add_BeforeClose(handler);
        bool closeCancelled = false;
        window.Raise<IORWPWindowEvents>(s => s.BeforeClose(ref closeCancelled));
        Assert.True(closeCancelled);

        events.remove_BeforeClose(handler);
        bool again = false;
        window.Raise<IORWPWindowEvents>(s => s.BeforeClose(ref again));
        Assert.False(again);
        Assert.Equal(1, calls);
        AssertReleased(window.Point<IORWPWindowEvents>());

        // A second provider over the same object is dropped with a handler still added; the
        // assertion after it shows that the provider's finalizer unadvised and released.
        AddAndDrop<IORWPWindowEvents_Event>(window, e => e.add_BeforeClose(handler));
        AssertReleased(window.Point<IORWPWindowEvents>());
    }

    [Fact]
    public void ToolbarEvents()
    {
        var toolbar = new PlatformObject();
        var events = PlatformObject.Events<IORWPBarEvents_Event>(toolbar);
        int shown = 0;
        IORWPBarEvents_ShowEventHandler handler = () => shown++;

        events.add_Show(handler);
        toolbar.Raise<IORWPBarEvents>(s => s.Show());
        events.remove_Show(handler);
        toolbar.Raise<IORWPBarEvents>(s => s.Show());

        Assert.Equal(1, shown);
        AssertReleased(toolbar.Point<IORWPBarEvents>());

        // As with the window events, finalizing a provider that still holds a handler must leave
        // the toolbar's point empty.
        AddAndDrop<IORWPBarEvents_Event>(toolbar, e => e.add_Show(handler));
        AssertReleased(toolbar.Point<IORWPBarEvents>());
    }

    [Fact]
    public void MacroBarDataEvents()
    {
        var macroBar = new PlatformObject();
        var events = PlatformObject.Events<IORWPMacroBarDataEvents_Event>(macroBar);
        var got = new List<string>();
        IORWPMacroBarDataEvents_MacroErrorEventHandler handler = (text, offset, length, message) =>
            got.Add(text + "|" + offset + "|" + length + "|" + message);

        events.add_MacroError(handler);
        // Offset 9 and length 3 mark "1OO" inside the text; the handler joins all four arguments
        // with "|" so that order and values are checked together.
        macroBar.Raise<IORWPMacroBarDataEvents>(s => s.MacroError("BUY MSFT 1OO", 9, 3, "not a number"));
        events.remove_MacroError(handler);
        macroBar.Raise<IORWPMacroBarDataEvents>(s => s.MacroError("SELL", 0, 4, "no symbol"));

        Assert.Equal(new[] { "BUY MSFT 1OO|9|3|not a number" }, got);
        AssertReleased(macroBar.Point<IORWPMacroBarDataEvents>());

        // The same finalization rule holds for the macro bar's provider.
        AddAndDrop<IORWPMacroBarDataEvents_Event>(macroBar, e => e.add_MacroError(handler));
        AssertReleased(macroBar.Point<IORWPMacroBarDataEvents>());
    }

    // The rules that the jobs rest on.

    [Fact]
    public void ConnectionPointIsHeldWhileAnyHandlerIsAddedAndLookedUpAgainAfterTheLastIsRemoved()
    {
        var window = new PlatformObject();
        var events = PlatformObject.Events<IORWPWindowEvents_Event>(window);
        var point = window.Point<IORWPWindowEvents>();
        var got = new List<string>();
        IORWPWindowEvents_ResizeEventHandler first = t => got.Add("first " + t);
        IORWPWindowEvents_ResizeEventHandler second = t => got.Add("second " + t);

        events.add_Resize(first);
        events.add_Resize(second);
        events.remove_Resize(first);
        window.Raise<IORWPWindowEvents>(s => s.Resize(5));
        Assert.Equal(new[] { "second 5" }, got);
        // After two adds and one remove, one sink is still advised and References is not zero, so
        // the provider still holds the connection point.
        Assert.Equal(1, point.Advised);
        Assert.NotEqual(0, point.References);

        events.remove_Resize(second);
        AssertReleased(point);
        // Both adds were served by a single lookup of the connection point.
        Assert.Equal(1, point.Lookups);

        events.add_Resize(first);
        window.Raise<IORWPWindowEvents>(s => s.Resize(6));
        Assert.Equal(new[] { "second 5", "first 6" }, got);
        // Adding again after the last removal looked the point up a second time, so the provider
        // had let go of it once emptied.
        Assert.Equal(2, point.Lookups);
        events.remove_Resize(first);
    }

    [Fact]
    public void HandlerAddedTwiceRunsTwiceAndNeedsTwoRemoves()
    {
        var macroBar = new PlatformObject();
        var events = PlatformObject.Events<IORWPMacroBarDataEvents_Event>(macroBar);
        var point = macroBar.Point<IORWPMacroBarDataEvents>();
        int calls = 0;
        IORWPMacroBarDataEvents_HistoryChangedEventHandler handler = type => calls++;

        events.add_HistoryChanged(handler);
        events.add_HistoryChanged(handler);
        // A new lambda is a different delegate from handler, so this remove matches nothing and
        // both adds still run: calls reaches 2.
        events.remove_HistoryChanged(type => calls++);
        macroBar.Raise<IORWPMacroBarDataEvents>(s => s.HistoryChanged(1));
        Assert.Equal(2, calls);

        events.remove_HistoryChanged(handler);
        macroBar.Raise<IORWPMacroBarDataEvents>(s => s.HistoryChanged(1));
        // One remove took away only one of the two adds: 2 + 1 = 3.
        Assert.Equal(3, calls);
        Assert.Equal(1, point.Advised);

        events.remove_HistoryChanged(handler);
        AssertReleased(point);
        // A remove when nothing is advised does nothing: it does not throw, and the counts stay at
        // zero.
        events.remove_HistoryChanged(handler);
        AssertReleased(point);
    }

    [Fact]
    public void SinkForwardsOnlyItsOwnEvent()
    {
        var application = new PlatformObject();
        var events = PlatformObject.Events<IORWPApplicationEvents_Event>(application);
        int calls = 0;
        IORWPApplicationEvents_WindowBeforeCloseEventHandler handler = (object wp, object win, ref bool cancel) => { calls++; cancel = false; };
        events.add_WindowBeforeClose(handler);

        bool cancelled = true;
        // A different method of the same source interface: the WindowBeforeClose sink must ignore
        // it, so the handler never sets cancelled to false.
        application.Raise<IORWPApplicationEvents>(s => s.WorkspaceBeforeClose(new object(), ref cancelled));
        // Left advised, the provider's destructor could run after Mono has finalized the connection
        // point's wrapper, and Mono aborts the process on such a call instead of throwing.
        events.remove_WindowBeforeClose(handler);

        Assert.True(cancelled);
        Assert.Equal(0, calls);
    }

    [Fact]
    public void DisposeReleasesWhatIsStillAdvisedExceptOnTheWorkspaceProvider()
    {
        var platform = new PlatformObject();
        var platformEvents = PlatformObject.Events<IORWPlatformEvents_Event>(platform);
        int calls = 0;
        platformEvents.add_PlatformOnQuit(() => calls++);
        platformEvents.add_EntitlementsChanged(() => calls++);
        ((IDisposable)platformEvents).Dispose();
        // Dispose has unadvised both handlers, so this raise finds no sink.
        platform.Raise<IORWPlatformEvents>(s => s.PlatformOnQuit());
        Assert.Equal(0, calls);
        AssertReleased(platform.Point<IORWPlatformEvents>());

        var toolbar = new PlatformObject();
        var toolbarEvents = PlatformObject.Events<IORWPBarEvents_Event>(toolbar);
        toolbarEvents.add_Show(() => calls++);
        toolbarEvents.add_Hide(() => calls++);
        ((IDisposable)toolbarEvents).Dispose();
        // Dispose also released the references that the provider held on the toolbar's point.
        AssertReleased(toolbar.Point<IORWPBarEvents>());
        toolbarEvents.add_Show(() => calls++);
        // Adding after Dispose still works, and it takes a fresh lookup, so Lookups is 2.
        Assert.Equal(2, toolbar.Point<IORWPBarEvents>().Lookups);

        var workspace = new PlatformObject();
        var workspaceEvents = PlatformObject.Events<IORWPWorkspaceEvents_Event>(workspace);
        workspaceEvents.add_Activate(() => calls++);
        ((IDisposable)workspaceEvents).Dispose();
        // The workspace provider's Dispose left the handler advised, so Activate still runs it.
        // calls goes from 0 to 1, since no earlier raise reached a handler.
        workspace.Raise<IORWPWorkspaceEvents>(s => s.Activate());
        Assert.Equal(1, calls);
        Assert.Equal(1, workspace.Point<IORWPWorkspaceEvents>().Advised);
    }

    [Fact]
    public void ProviderOverAnObjectThatIsNoConnectionPointContainerFailsAtOnce()
    {
        // Activator.CreateInstance wraps the constructor's exception in TargetInvocationException.
        // The inner InvalidCastException shows that the provider's constructor casts its source to
        // a connection point container and fails before any handler is added.
        var e = Assert.Throws<TargetInvocationException>(() => PlatformObject.Events<IORWPWindowEvents_Event>(new object()));
        Assert.IsType<InvalidCastException>(e.InnerException);
    }
}
