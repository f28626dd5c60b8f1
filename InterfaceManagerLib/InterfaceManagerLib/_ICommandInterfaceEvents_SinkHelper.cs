using System;
namespace InterfaceManagerLib
{
    /// <summary>
    /// One sink advised at the component's connection point for one added handler: the provider sets the cookie
    /// and the delegate of the event the handler was added to; each event the component fires calls that delegate.
    /// </summary>
    public sealed class _ICommandInterfaceEvents_SinkHelper : _ICommandInterfaceEvents
    {
        public int m_dwCookie;
        public _ICommandInterfaceEvents_TestEventEventHandler m_TestEventDelegate;
        public _ICommandInterfaceEvents_SaxStatusMessageEventHandler m_SaxStatusMessageDelegate;
        public _ICommandInterfaceEvents_SaxDataChangedEventHandler m_SaxDataChangedDelegate;
        public _ICommandInterfaceEvents_SaxRefreshDownloadProgressEventHandler m_SaxRefreshDownloadProgressDelegate;
        public _ICommandInterfaceEvents_SaxLoadProgressEventHandler m_SaxLoadProgressDelegate;
        public _ICommandInterfaceEvents_SaxRemoteNotifyEventHandler m_SaxRemoteNotifyDelegate;

        public void TestEvent()
        {
            if (m_TestEventDelegate != null)
                m_TestEventDelegate();
        }

        public void SaxStatusMessage(string message)
        {
            if (m_SaxStatusMessageDelegate != null)
                m_SaxStatusMessageDelegate(message);
        }

        public void SaxDataChanged()
        {
            if (m_SaxDataChangedDelegate != null)
                m_SaxDataChangedDelegate();
        }

        public void SaxRefreshDownloadProgress(int progress)
        {
            if (m_SaxRefreshDownloadProgressDelegate != null)
                m_SaxRefreshDownloadProgressDelegate(progress);
        }

        public void SaxLoadProgress(int progress)
        {
            if (m_SaxLoadProgressDelegate != null)
                m_SaxLoadProgressDelegate(progress);
        }

        public void SaxRemoteNotify()
        {
            if (m_SaxRemoteNotifyDelegate != null)
                m_SaxRemoteNotifyDelegate();
        }
    }
}
