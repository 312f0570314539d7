// Working replacement of the framework, written from what src/ calls.
using System;
using System.Collections.Generic;

namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// A first-in first-out queue of sequences, run only when its caller asks, on the caller's thread.
    /// </summary>
    public sealed class SynchronousWorkSequencer : IWorkSequencer
    {
        private readonly Queue<Action> _sequences = new Queue<Action>();

        public bool HasWorkItems
        {
            get { return _sequences.Count > 0; }
        }

        public void RunNextSequence()
        {
            _sequences.Dequeue()();
        }

        public void RunAllSequences()
        {
            while (HasWorkItems)
            {
                RunNextSequence();
            }
        }

        #region IWorkSequencer Implementation
        public void QueueSequence(Action sequence)
        {
            _sequences.Enqueue(sequence);
        }
        #endregion
    }
}
