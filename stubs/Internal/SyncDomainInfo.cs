// Working replacement of the framework.
namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// How and where a device synchronizes.
    /// </summary>
    public sealed class SyncDomainInfo
    {
        public SyncDomainInfo(SyncTypes syncTypes, SyncDomain syncDomain)
        {
        }
    }
}
