// Working replacement of the framework.
namespace NationalInstruments.InstrumentFramework
{
    /// <summary>
    /// Holds the last notification added until cleared.
    /// </summary>
    public sealed class InstrumentNotificationCollection : IInstrumentNotificationCollection
    {
        private INotification _notification;

        #region IInstrumentNotificationCollection Implementation
        public NotificationType NotificationType
        {
            get { return _notification?.NotificationType ?? NotificationType.None; }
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
