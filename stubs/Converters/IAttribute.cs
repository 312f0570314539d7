// Working replacement of the framework, written from what src/ calls.
namespace NationalInstruments.InstrumentFramework.Converters
{
    /// <summary>
    /// An attribute of an instrument.
    /// </summary>
    public interface IAttribute
    {
    }
}
