// Working replacement of the framework.
namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// Where a device's help comes from.
    /// </summary>
    public sealed class HelpSource
    {
    }
}
