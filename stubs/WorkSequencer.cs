// Working replacement of the framework, written from what src/ calls.
using NationalInstruments.InstrumentFramework.Internal;

namespace NationalInstruments.InstrumentFramework
{
    /// <summary>
    /// Creates work sequencers.
    /// </summary>
    public static class WorkSequencer
    {
        public static SynchronousWorkSequencer CreateSynchronousWorkSequencer()
        {
            return new SynchronousWorkSequencer();
        }
    }
}
