using System;
using NationalInstruments.InstrumentFramework;
using NationalInstruments.InstrumentFramework.Tests.TestUtilities.Internal;
using Xunit;

namespace TestUtilities.Tests
{
    public class MockInstrumentNotificationCollectionTests
    {
        [Fact]
        public void EveryMemberThrowsNotImplemented()
        {
            var collection = new MockInstrumentNotificationCollection();
            var members = new Action[]
            {
                () => _ = collection.CanRecord,
                () => _ = collection.NotificationDescription,
                () => _ = collection.NotificationType,
                () => _ = collection.Observer,
                () => collection.Contains(null),
                () => collection.AddInstrumentNotificationCollectionObserver(null),
                () => collection.Clear(),
                () => collection.Add(null),
                () => collection.Remove((NotificationIdentifier)null),
                () => collection.Remove((INotification)null),
                () => collection.RemoveCurrentNotification(),
                () => collection.RemoveInstrumentNotificationCollectionObserver(null),
                () => collection.ShowMessage("title", "message"),
            };

            foreach (Action member in members)
            {
                Assert.Throws<NotImplementedException>(member);
            }
        }
    }
}
