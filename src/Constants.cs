/*
 * Holds a shared string constant that tests can reference.
 */
namespace NationalInstruments.InstrumentFramework.Tests.TestUtilities.Internal
{
    public sealed class Constants
    {
        public const string GoldenTests = "GoldenTests";
    }
}
