// Working replacement of the framework.
using System;

namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// Runs the sequences an instrument queues, in order.
    /// </summary>
    public interface IWorkSequencer
    {
        void QueueSequence(Action sequence);
    }

    /// <summary>
    /// Runs an instrument's poll work.
    /// </summary>
    public interface IPollTimer
    {
        void SchedulePoll(Action poll);
    }
}
