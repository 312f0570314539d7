/*
 * Implements the instrument notification collection interface, and every property and method
 * throws NotImplementedException on any call. It can be given where the interface type is
 * required, but any read of a property or call of a method raises that exception instead of
 * returning a value.
 */
using System;

namespace NationalInstruments.InstrumentFramework.Tests.TestUtilities.Internal
{
    public sealed class MockInstrumentNotificationCollection : IInstrumentNotificationCollection
    {
        public bool CanRecord
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public string NotificationDescription
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public NotificationType NotificationType
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public IInstrumentNotificationCollectionObserver Observer
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public bool Contains(INotification notification)
        {
            throw new NotImplementedException();
        }

        public void AddInstrumentNotificationCollectionObserver(IInstrumentNotificationCollectionObserver observer)
        {
            throw new NotImplementedException();
        }

        public void Clear()
        {
            throw new NotImplementedException();
        }

        public void Add(INotification notification)
        {
            throw new NotImplementedException();
        }

        public void Remove(NotificationIdentifier identifier)
        {
            throw new NotImplementedException();
        }

        public void Remove(INotification notification)
        {
            throw new NotImplementedException();
        }

        public void RemoveCurrentNotification()
        {
            throw new NotImplementedException();
        }

        public void RemoveInstrumentNotificationCollectionObserver(IInstrumentNotificationCollectionObserver observer)
        {
            throw new NotImplementedException();
        }

        public void ShowMessage(string title, string message)
        {
            throw new NotImplementedException();
        }
    }
}
