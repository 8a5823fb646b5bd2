/*
 * Groups three string codes in a value type, so assigning a row copies it and a default row holds
 * three nulls.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EVDEFEN.Travel.Sabre.DataFabric
{
    public struct VendorCodesRow
    {
        public string PrimaryCode { get; set; }
        public string SecondaryCode { get; set; }
        public string TertiaryCode { get; set; }
    }
}
