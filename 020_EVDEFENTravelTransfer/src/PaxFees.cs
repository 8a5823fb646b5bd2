using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice.Fees;

namespace EVDEFEN.Travel.Transfer
{
    /// <summary>
    /// An agent's service fees per carrier and passenger type. A fee with a blank carrier or
    /// passenger type applies to any; the most specific matching fee is taken for each ticket.
    /// </summary>
    public class PaxFees : List<PaxFeeBase>
    {
        public PaxFees()
        {
        }

        public PaxFees(IEnumerable<PaxFeeBase> fees) : base(fees)
        {
        }

        /// <summary>
        /// The fee of one ticket: the fee for its carrier and passenger type, else for the carrier,
        /// else for the passenger type, else the general fee; 0 when none applies.
        /// </summary>
        public decimal GetFee(GdsTicket ticket)
        {
            if (ticket == null) return 0M;
            bool Is(string a, string b) => string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);
            bool Blank(string s) => string.IsNullOrWhiteSpace(s);
            var fee = this.FirstOrDefault(f => Is(f.CarrierCode, ticket.CarrierCode) && Is(f.PaxType, ticket.PaxType))
                      ?? this.FirstOrDefault(f => Is(f.CarrierCode, ticket.CarrierCode) && Blank(f.PaxType))
                      ?? this.FirstOrDefault(f => Blank(f.CarrierCode) && Is(f.PaxType, ticket.PaxType))
                      ?? this.FirstOrDefault(f => Blank(f.CarrierCode) && Blank(f.PaxType));
            return fee?.FeeAmount?.Amount ?? 0M;
        }

        /// <summary>
        /// The sum of the fees of the given tickets; tickets that could not be loaded (null) add 0.
        /// </summary>
        public decimal GetFeeTotal(DataContext context, List<GdsTicket> tickets)
        {
            return tickets?.Sum(GetFee) ?? 0M;
        }
    }
}
