/*
 * Adds one general remark to the reservation of the session's provider during phase 1. The
 * constructor decides the remark's GDS type, category and supplier code. Plain text gives a Basic
 * remark with no category. A GdsRemark is mapped through RemarkTypeToString, and a carrier code
 * gives a Vendor remark with a Vendor category and that carrier as supplier.
 * GetUniversalModifyItems wraps the stored values in a single UniversalAdd.
 */
using System;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.Operation;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class RemarkOperation : TravelportOperationBase
    {
        /// <summary>
        /// Only the vendor constructor sets this; with the other constructors, SupplierCode is sent
        /// as null.
        /// </summary>
        readonly string _carrierCode;
        readonly string _remarkText;
        readonly string _typeInGds;
        readonly string _category;

        public RemarkOperation(string remarkText)
        {
            _typeInGds = "Basic";
            _remarkText = remarkText;
        }

        public RemarkOperation(GdsEnum gds, GdsRemark remark)
        {
            _remarkText = remark.Text;
            var category = (string)remark.Category;
            // May replace the category passed by reference, for example clearing it for Basic
            // remarks. It throws for remark types it does not map, so an unsupported type fails
            // when the operation is constructed, not when items are built.
            _typeInGds = RemarkTypeToString(gds, remark.RemarkType, ref category);
            _category = category;
        }

        public RemarkOperation(GdsEnum gds, string carrierCode, string remarkText)
        {
            _carrierCode = carrierCode;
            _remarkText = remarkText;
            _typeInGds = "Vendor";
            _category = "Vendor";
        }

        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 1;
        }

        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp)
        {
            if (phaseNumber != 1)
                return null;
            // add remark
            ProviderReservationInfo providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == session.GDSType.ToCode());
            // The remark is tied to the provider reservation by its key and provider code, so no
            // air reservation lookup is needed here.
            var eUniversalAdd = new UniversalAdd()
                                    {
                                        Items =
                                            new object[]
                                                {
                                                    new GeneralRemark1
                                                        {
                                                            TypeInGds = _typeInGds,
                                                            Category = _category,
                                                            RemarkData = _remarkText,
                                                            SupplierType = typeProduct1.Air,
                                                            SupplierTypeSpecified = true,
                                                            ProviderCode = providerInfo.ProviderCode,
                                                            ProviderReservationInfoRef = providerInfo.Key,
                                                            SupplierCode = _carrierCode
                                                        }
                                                },
                                    };
            return new object[] { eUniversalAdd };
        }

        /// <summary>
        /// Maps the remark type to its GDS type string and adjusts the category. Basic forces the
        /// category to null. Historical turns a null, empty or whitespace category into Z and keeps
        /// any other value. Confidential leaves the category as given.
        /// </summary>
        static string RemarkTypeToString(GdsEnum gds, GdsRemarkTypeEnum remarkType, ref string category)
        {
            switch (remarkType)
            {
                case GdsRemarkTypeEnum.BasicRemark:
                    category = null;
                    return "Basic";
                case GdsRemarkTypeEnum.HistoricalRemark:
                    if (string.IsNullOrWhiteSpace(category))
                        category = "Z";
                    return "Historical";
                case GdsRemarkTypeEnum.ConfidentialFormOfPayment:
                    return "Confidential";
                default:
                    throw new ArgumentOutOfRangeException("remarkType", remarkType, null);
            }
        }
    }
}
