/*
 * Subscribes handlers to every event of a CommandInterface through its event provider, fires each
 * event from the component, and checks that the handlers ran in firing order. It then removes one
 * of the two SaxLoadProgress handlers and checks that the other handler and the remaining events
 * still fire.
 */
using System;
using System.Collections.Generic;
using InterfaceManager;
using InterfaceManagerLib;
using Xunit;

namespace VALLAREX.Tests
{
    public class InterfaceManagerEventProviderTests
    {
        [Fact]
        public void EventsReachEverySubscribedHandlerAndRemovingOneUnadvisesOnlyItsSink()
        {
            CommandInterface component = new CommandInterface();
            _ICommandInterfaceEvents_EventProvider provider = new _ICommandInterfaceEvents_EventProvider(component);
            // Handlers are added through the event interface that the provider implements.
            _ICommandInterfaceEvents_Event events = provider;
            List<string> heard = new List<string>();

            events.TestEvent += () => heard.Add("Test");
            events.SaxStatusMessage += message => heard.Add("Status " + message);
            events.SaxDataChanged += () => heard.Add("DataChanged");
            events.SaxRefreshDownloadProgress += progress => heard.Add("Refresh " + progress);
            // Two handlers of one event, added after the other events' sinks, so removal walks past those.
            events.SaxLoadProgress += progress => heard.Add("Load1 " + progress);
            _ICommandInterfaceEvents_SaxLoadProgressEventHandler second = progress => heard.Add("Load2 " + progress);
            events.SaxLoadProgress += second;
            events.SaxRemoteNotify += () => heard.Add("RemoteNotify");

            component.FireTestEvent();
            component.FireSaxStatusMessage("ready");
            component.FireSaxDataChanged();
            component.FireSaxRefreshDownloadProgress(10);
            component.FireSaxLoadProgress(20);
            component.FireSaxRemoteNotify();
            // Both SaxLoadProgress handlers hear 20, in the order they were added.
            Assert.Equal(new[] { "Test", "Status ready", "DataChanged", "Refresh 10", "Load1 20", "Load2 20", "RemoteNotify" }, heard);

            heard.Clear();
            // Removal must find this exact delegate instance: Load1 still hears 30, and
            // RemoteNotify still fires, so the other events' sinks stay.
            events.SaxLoadProgress -= second;
            component.FireSaxLoadProgress(30);
            component.FireSaxRemoteNotify();
            Assert.Equal(new[] { "Load1 30", "RemoteNotify" }, heard);

            // Under Mono the stand-in is no COM object, so the finalizer's Marshal.ReleaseComObject would throw.
            GC.SuppressFinalize(provider);
        }
    }
}
