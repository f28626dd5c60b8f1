using System;
using System.Runtime.InteropServices;
namespace InterfaceManagerLib
{
    /// <summary>
    /// The event (sink) interface of the InterfaceManager component: the component calls one method per event
    /// on every sink advised at its connection point.
    /// </summary>
    [Guid("53FA35CE-4B5D-4665-81CE-D357E39B36DC")]
    public interface _ICommandInterfaceEvents
    {
        void TestEvent();
        void SaxStatusMessage(string message);
        void SaxDataChanged();
        void SaxRefreshDownloadProgress(int progress);
        void SaxLoadProgress(int progress);
        void SaxRemoteNotify();
    }

    /// <summary>
    /// The component's events as .NET events; _ICommandInterfaceEvents_EventProvider implements them.
    /// </summary>
    [ComEventInterface(typeof(_ICommandInterfaceEvents), typeof(_ICommandInterfaceEvents_EventProvider))]
    public interface _ICommandInterfaceEvents_Event
    {
        event _ICommandInterfaceEvents_TestEventEventHandler TestEvent;
        event _ICommandInterfaceEvents_SaxStatusMessageEventHandler SaxStatusMessage;
        event _ICommandInterfaceEvents_SaxDataChangedEventHandler SaxDataChanged;
        event _ICommandInterfaceEvents_SaxRefreshDownloadProgressEventHandler SaxRefreshDownloadProgress;
        event _ICommandInterfaceEvents_SaxLoadProgressEventHandler SaxLoadProgress;
        event _ICommandInterfaceEvents_SaxRemoteNotifyEventHandler SaxRemoteNotify;
    }

    public delegate void _ICommandInterfaceEvents_TestEventEventHandler();
    public delegate void _ICommandInterfaceEvents_SaxStatusMessageEventHandler(string message);
    public delegate void _ICommandInterfaceEvents_SaxDataChangedEventHandler();
    public delegate void _ICommandInterfaceEvents_SaxRefreshDownloadProgressEventHandler(int progress);
    public delegate void _ICommandInterfaceEvents_SaxLoadProgressEventHandler(int progress);
    public delegate void _ICommandInterfaceEvents_SaxRemoteNotifyEventHandler();
}
