// Plain stand-in for the host: not the framework.
using System.Collections.Generic;
using NationalInstruments.InstrumentFramework;

namespace StandIns
{
    /// <summary>
    /// Stand-in for the host's driver factory for simulated devices: has drivers for the products given.
    /// </summary>
    public sealed class StandInDriverFactory : IDriverFactory
    {
        private readonly HashSet<ulong> _productIdentifiers;

        public StandInDriverFactory(IEnumerable<ulong> productIdentifiers)
        {
            _productIdentifiers = new HashSet<ulong>(productIdentifiers);
        }

        #region IDriverFactory Implementation
        public bool HasDriver(ulong productIdentifier)
        {
            return _productIdentifiers.Contains(productIdentifier);
        }
        #endregion
    }
}
