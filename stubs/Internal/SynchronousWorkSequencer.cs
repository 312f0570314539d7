// Working replacement of the framework.
using System;
using System.Collections.Generic;

namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// A first-in first-out queue of sequences, run when its caller asks.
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
