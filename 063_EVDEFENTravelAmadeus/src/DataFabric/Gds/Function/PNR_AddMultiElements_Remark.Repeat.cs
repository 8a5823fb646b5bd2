/*
 * Writes one remark element to the PNR, with its type given either as a raw code or mapped from a
 * GdsRemark's enum. OnBeforeRequest names the element by the first two letters of the type code
 * and then picks one of two payloads. The four codes in ExtRemarkTypes go into an extended
 * structured remark; any other code goes into a miscellaneous remark that also carries the
 * category. WriteRemarkAsync reports success as a non-null reply.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

// ReSharper disable UseStringInterpolation

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class PNR_AddMultiElements_Remark:PNR_AddMultiElementsFunction
{
    private static readonly string[] ExtRemarkTypes = ["RII", "RIZ", "RIF", "RIR"];
    private readonly string _remarkType;
    private readonly string _remarkCategory;
    public string RemarkText { get; }

    /// <summary>
    /// End-of-transaction selects IndividualOk and any other action end selects AllElementsPnr.
    /// Both constructors pass the Itinerary booking part.
    /// </summary>
    public PNR_AddMultiElements_Remark(AmadeusSession session, string remarkText, string remarkType, GdsActionEndEnum actionEnd):base("Remark", actionEnd==GdsActionEndEnum.EoT?GdsFunctionTypeEnum.IndividualOk:GdsFunctionTypeEnum.AllElementsPnr, session, [AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd)], GdsBookingPartEnum.Itinerary)
    {
        RemarkText = remarkText;
        _remarkType = remarkType;
        // Remarks given as a raw code carry no category.
        _remarkCategory = null;
    }

    public PNR_AddMultiElements_Remark(AmadeusSession session, GdsRemark remark, GdsActionEndEnum actionEnd):base("Remark", actionEnd==GdsActionEndEnum.EoT?GdsFunctionTypeEnum.IndividualOk:GdsFunctionTypeEnum.AllElementsPnr, session, [AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd)], GdsBookingPartEnum.Itinerary)
    {
        _remarkType =
            remark.RemarkType switch
            {
                GdsRemarkTypeEnum.Invoice => "RII",
                GdsRemarkTypeEnum.Itinerary => "RIZ",
                GdsRemarkTypeEnum.Finance => "RIF",
                GdsRemarkTypeEnum.Received => "RIR",
                GdsRemarkTypeEnum.Confidential => "RC",
                _ => "RM"
            };

        RemarkText = remark.Text;
        _remarkCategory = remark.Category;
    }

    protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
    {
        req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4
        {
            marker1 = new DummySegmentTypeI13(),

            dataElementsIndiv = [
                new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10
                {
                    elementManagementData = new ElementManagementSegmentType13
                    {
                        segmentName = _remarkType.Substring(0, 2)
                    }
                }
            ]
        };

        // This is an exact match on the full code, so "RII" takes this branch while "RC" and "RM"
        // take the miscellaneous one. The category is not sent in this branch.
        if(ExtRemarkTypes.Any(x=>x == _remarkType)) {
            req.dataElementsMaster.dataElementsIndiv[0].extendedRemark = new ExtendedRemarkType3
            {
                structuredRemark = new MiscellaneousRemarkType_210664C1
                {
                    type = _remarkType,
                    freetext = RemarkText
                }
            };
        } else {
            req.dataElementsMaster.dataElementsIndiv[0].miscellaneousRemark = new MiscellaneousRemarksType4
            {
                remarks = new MiscellaneousRemarkType4
                {
                    type = _remarkType,
                    category = _remarkCategory,
                    freetext = RemarkText
                }
            };
        }
    }

    public async Task<bool> WriteRemarkAsync(DataContext context, CancellationToken ct)
    {
        PNR_Reply6 reply = await CallAsync(context, ct).ConfigureAwait(false);
        return reply is not null;
    }
}
