// Working replacement of the framework, written from what src/ calls.
namespace NationalInstruments.InstrumentFramework
{
    /// <summary>
    /// An instrument's notification collection: holds the last notification added until cleared.
    /// </summary>
    public sealed class InstrumentNotificationCollection : IInstrumentNotificationCollection
    {
        private INotification _notification;

        #region IInstrumentNotificationCollection Implementation
        public NotificationType NotificationType
        {
            get { return _notification == null ? NotificationType.None : _notification.NotificationType; }
        }

        public string NotificationDescription
        {
            get { return _notification?.Description; }
        }

        public void Add(INotification notification)
        {
            _notification = notification;
        }

        public void Clear()
        {
            _notification = null;
        }
        #endregion
    }
}
