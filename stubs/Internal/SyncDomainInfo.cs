// Working replacement of the framework, written from what src/ calls.
namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// How a device synchronizes, and in which domain.
    /// </summary>
    public sealed class SyncDomainInfo
    {
        public SyncDomainInfo(SyncTypes syncTypes, SyncDomain syncDomain)
        {
        }
    }
}
