// Working replacement of the framework.
namespace NationalInstruments.InstrumentFramework
{
    /// <summary>
    /// A notification of a given type and description.
    /// </summary>
    public sealed class Notification : INotification
    {
        public Notification(NotificationType notificationType, string description)
        {
            NotificationType = notificationType;
            Description = description;
        }

        #region INotification Implementation
        public NotificationType NotificationType { get; private set; }
        public string Description { get; private set; }
        #endregion
    }
}
