/*
 * Registers the ObdeRo transfer connector under its display name, key and full type name, and
 * marks this configuration as the default.
 */
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using BrivoLio;
using Serilog;
using EVDEFEN.Travel.Transfer.Configuration;

namespace EVDEFEN.Travel.Transfer.ObdeRo
{
    public class ObdeRoTransferConnectorConfiguration : TransferConnectorConfiguration 
	{
        public ObdeRoTransferConnectorConfiguration()
			: base("ObdeRo Transfer connector", "ObdeRoTransferConnector", typeof(ObdeRoTransferConnector).GetFullName())
		{
            this.Default = true;
		}
    }
}
