// Working replacement of the framework: notifications, written from what src/ calls.
namespace NationalInstruments.InstrumentFramework
{
    /// <summary>
    /// Holds an instrument's notifications; NotificationType and NotificationDescription tell of the held one.
    /// </summary>
    public interface IInstrumentNotificationCollection
    {
        NotificationType NotificationType { get; }
        string NotificationDescription { get; }
        void Add(INotification notification);
        void Clear();
    }

    /// <summary>
    /// Watches a notification collection.
    /// </summary>
    public interface IInstrumentNotificationCollectionObserver
    {
    }

    /// <summary>
    /// A notification of some type, with a description.
    /// </summary>
    public interface INotification
    {
        NotificationType NotificationType { get; }
        string Description { get; }
    }

    /// <summary>
    /// The kinds of notification; None when none is held.
    /// </summary>
    public enum NotificationType
    {
        None,
        Error
    }
}
