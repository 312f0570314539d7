// Working replacement of the framework.
using System;

namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// A poll timer that queues poll work on a work sequencer.
    /// </summary>
    public sealed class PollTimer : IPollTimer
    {
        private readonly IWorkSequencer _workSequencer;

        private PollTimer(IWorkSequencer workSequencer)
        {
            _workSequencer = workSequencer;
        }

        public static IPollTimer CreateSynchronousPollTimer(IWorkSequencer workSequencer, RunModeInformation runModeInformation)
        {
            return new PollTimer(workSequencer);
        }

        #region IPollTimer Implementation
        public void SchedulePoll(Action poll)
        {
            _workSequencer.QueueSequence(poll);
        }
        #endregion
    }
}
