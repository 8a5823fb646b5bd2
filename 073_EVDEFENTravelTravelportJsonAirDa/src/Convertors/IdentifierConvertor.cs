/*
 * Turns an identifier's Authority and Value into an owner/value pair and converts such pairs to
 * and from one '|'-joined string. Each failure is reported as an ApplicationException.
 */
using System;
using System.Linq;
using BelbeRix;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors
{
    public static class IdentifierConvertor
    {
        /// <summary>
        /// Throws if the identifier itself is null or if either part is null. Owner is checked
        /// before value.
        /// </summary>
        public static void ToParts(this Identifier tpIdentifier, out string owner, out string value)
        {
            owner = tpIdentifier?.Authority ?? throw new ApplicationException("No Identifier.Authority");
            value = tpIdentifier?.Value ?? throw new ApplicationException("No Identifier.Value");
        }
        public static void SplitAuthoriryAndValue(string combined, out string offerOwner, out string value)
        {
            // Exactly two parts are required, so a value that itself contains '|' cannot be split
            // back apart.
            string[] p = combined.SplitToArray('|');
            if (p.Length != 2) throw new ApplicationException("NdcReshopOfferId doesn't fit pattern 'Authirity|Value'");
            offerOwner = p.ElementAtOrDefault(0) ?? throw new ApplicationException("First (owner/carrier code) part of combined 'Authirity|Value' is empty");
            value = p.ElementAtOrDefault(1) ?? throw new ApplicationException("Second (value/offer Id) part of combined 'Authirity|Value' is empty");
        }
        public static string CombineAuthoriryAndValue(string authority, string value)
        {
            // For example, authority "AB" and value "X1" give "AB|X1", which is the form
            // SplitAuthoriryAndValue expects.
            return authority + "|" + value;
        }
    }
}
