using EVDEFEN.Travel.DataFabric.Backoffice;

namespace EVDEFEN.Travel.Transfer
{
    /// <summary>
    /// What the Transfer invoicing needs to know of an agent (TgAgency): the customer account of
    /// the agent in the Transfer back office, kept as the agent's id in the agency's own systems
    /// (InternalId), and the agent's fees.
    /// </summary>
    public static class TgAgencyTransferExtension
    {
        extension(TgAgency agent)
        {
            /// <summary>
            /// The agent's customer account (CustomerAcc.Accountnum) in the Transfer back office.
            /// </summary>
            public string BackofficeAccountId => agent.InternalId?.Trim();

            /// <summary>
            /// An agent that invoices through the Transfer back office: one with a back office account.
            /// </summary>
            public bool IsAgent => !string.IsNullOrWhiteSpace(agent.InternalId);

            /// <summary>
            /// The agent's service fees. TgAgency stores no fee table, so no fee applies (total 0).
            /// </summary>
            public PaxFees PaxFees => new PaxFees();
        }
    }
}
