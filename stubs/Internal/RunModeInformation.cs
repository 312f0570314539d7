// Working replacement of the framework.
namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// The context a work sequencer runs in.
    /// </summary>
    public sealed class RunModeInformation
    {
    }
}
