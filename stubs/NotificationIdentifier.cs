// Working replacement of the framework, written from what src/ calls.
namespace NationalInstruments.InstrumentFramework
{
    /// <summary>
    /// Identifies a notification in a collection.
    /// </summary>
    public sealed class NotificationIdentifier
    {
    }
}
