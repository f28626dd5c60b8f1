using System;
using InterfaceManager;
using InterfaceManagerLib;

namespace InterfaceManagerExample
{
    /// <summary>
    /// Subscribes to the six events of the InterfaceManager component (its stand-in) through the event provider,
    /// fires each, then removes one of two handlers of an event and fires it again.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            CommandInterface component = new CommandInterface();
            _ICommandInterfaceEvents_EventProvider provider = new _ICommandInterfaceEvents_EventProvider(component);
            _ICommandInterfaceEvents_Event events = provider;

            events.TestEvent += () => Console.WriteLine("TestEvent: received");
            events.SaxStatusMessage += message => Console.WriteLine("SaxStatusMessage handler 1: " + message);
            _ICommandInterfaceEvents_SaxStatusMessageEventHandler second = message => Console.WriteLine("SaxStatusMessage handler 2: " + message);
            events.SaxStatusMessage += second;
            events.SaxDataChanged += () => Console.WriteLine("SaxDataChanged: received");
            events.SaxRefreshDownloadProgress += progress => Console.WriteLine("SaxRefreshDownloadProgress: " + progress + "%");
            events.SaxLoadProgress += progress => Console.WriteLine("SaxLoadProgress: " + progress + "%");
            events.SaxRemoteNotify += () => Console.WriteLine("SaxRemoteNotify: received");

            Console.WriteLine("-- the component fires each event");
            component.FireTestEvent();
            component.FireSaxStatusMessage("connected");
            component.FireSaxDataChanged();
            component.FireSaxRefreshDownloadProgress(40);
            component.FireSaxLoadProgress(75);
            component.FireSaxRemoteNotify();

            Console.WriteLine("-- handler 2 removed from SaxStatusMessage; the component fires it again");
            events.SaxStatusMessage -= second;
            component.FireSaxStatusMessage("still connected");

            // Under Mono the stand-in is no COM object: Marshal.ReleaseComObject, which Dispose and the finalizer
            // call on the connection point, refuses it with an ArgumentException (see README).
            GC.SuppressFinalize(provider);
        }
    }
}
