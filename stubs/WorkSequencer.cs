// Working replacement of the framework.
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
