// Working replacement of the framework, written from what src/ calls.
namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// The context a work sequencer runs in.
    /// </summary>
    public sealed class RunModeInformation
    {
    }
}
