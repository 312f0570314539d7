// Working replacement of the framework.
namespace NationalInstruments.InstrumentFramework
{
    /// <summary>
    /// Holds an instrument's notifications.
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
    /// A notification: its type and description.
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

    /// <summary>
    /// Identifies a notification.
    /// </summary>
    public enum NotificationIdentifier
    {
    }
}
