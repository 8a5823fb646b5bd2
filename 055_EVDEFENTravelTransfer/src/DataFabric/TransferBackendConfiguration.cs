/*
 * Configuration for TransferBackend that passes the backend's full type name to its base.
 */
#region Using

using BrivoLio;
using BrivoLio.Configuration;
using BelbeRix;
using EVDEFEN.Travel.Configuration;
using EVDEFEN.Travel.DataFabric.VirtualCard;

#endregion Using

namespace EVDEFEN.Travel.Transfer.DataFabric;

/// <summary>
/// Transfer database mechanism backend configuration
/// </summary>
public class TransferBackendConfiguration : BackofficeBackendConfiguration
{
    public TransferBackendConfiguration() : base(typeof(TransferBackend).GetFullName())
    {
    }

    protected override void ApplyXmlImport(string key, string value)
    {
        switch (key)
        {
            // The XML ConnectionString value is stored as a connection string name, not as a
            // literal string. Other keys go to the base.
            case "ConnectionString":
                ConnectionStringName = value;
                break;
            default:
                base.ApplyXmlImport(key, value);
                break;
        }
    }
}
