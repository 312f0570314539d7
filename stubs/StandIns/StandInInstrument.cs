// Plain stand-in for the host: not the framework.
using System;
using System.Collections.Generic;
using NationalInstruments.InstrumentFramework;
using NationalInstruments.InstrumentFramework.Converters;
using NationalInstruments.InstrumentFramework.Internal;

namespace StandIns
{
    /// <summary>
    /// Stand-in for the host's instrument: queues its work on the sequencer and poll timer.
    /// </summary>
    public sealed class StandInInstrument : IInstrument
    {
        private readonly IWorkSequencer _workSequencer;
        private readonly IPollTimer _pollTimer;
        private Action<IInstrument> _onWait;
        private Action<IInstrument, IReadOnlyCollection<IAttribute>> _onChangeAttributes;
        private bool _running;

        public StandInInstrument(IWorkSequencer workSequencer, IPollTimer pollTimer)
        {
            _workSequencer = workSequencer;
            _pollTimer = pollTimer;
        }

        #region IInstrument Implementation
        public IInstrumentNotificationCollection NotificationCollection { get; } = new InstrumentNotificationCollection();

        public bool CanStopInstrument
        {
            get { return _running; }
        }

        public ITaskObserver TaskObserver { get; set; }

        public void StartInstrument()
        {
            _workSequencer.QueueSequence(() => TaskObserver.OnInitialize(this));
            _workSequencer.QueueSequence(() =>
            {
                if (NotificationCollection.NotificationType == NotificationType.Error)
                {
                    TaskObserver.OnError(this);
                    return;
                }
                _running = true;
                TaskObserver.OnStart(this);
            });
            _pollTimer.SchedulePoll(() => _onChangeAttributes?.Invoke(this, Array.Empty<IAttribute>()));
            _onWait?.Invoke(this);
        }

        public void StopInstrument()
        {
            _workSequencer.QueueSequence(() =>
            {
                _running = false;
                TaskObserver.OnStop(this, false, true);
            });
        }

        public void Shutdown()
        {
            _workSequencer.QueueSequence(() =>
            {
                _running = false;
                TaskObserver.OnShutdown(this);
            });
        }

        public void AddStateObserver(IInstrumentStateObserver observer)
        {
            _onWait += observer.OnWait;
        }

        public void AddAttributeObserver(IInstrumentAttributeObserver observer)
        {
            _onChangeAttributes += observer.OnChangeAttributes;
        }
        #endregion
    }
}
