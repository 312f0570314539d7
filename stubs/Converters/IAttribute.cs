// Working replacement of the framework.
namespace NationalInstruments.InstrumentFramework.Converters
{
    /// <summary>
    /// An attribute of an instrument.
    /// </summary>
    public interface IAttribute
    {
    }
}
