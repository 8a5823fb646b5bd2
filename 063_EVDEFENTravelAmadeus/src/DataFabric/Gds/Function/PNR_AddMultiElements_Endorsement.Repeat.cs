/*
 * Adds one fare endorsement element to the PNR, which can be tied to segments and a passenger
 * through the shared reference builder. WriteEndorsementAsync stores the text, references and
 * passenger type in fields, and CallAsync then has OnBeforeRequest build the request from them.
 * When the reply says the fare element already exists, the error analysis stops retrying and sets
 * NeedToRemoveElement so a caller can react.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class PNR_AddMultiElements_Endorsement:PNR_AddMultiElements_WithReferences_Base
{
    private string _endorsement;
    private string _paxType;

    /// <summary>
    /// An end-of-transaction action end selects IndividualOk as the function type; any other value
    /// selects AllElementsPnr.
    /// </summary>
    public PNR_AddMultiElements_Endorsement(AmadeusSession session, GdsActionEndEnum actionEnd):base("Endorsement", actionEnd==GdsActionEndEnum.EoT?GdsFunctionTypeEnum.IndividualOk:GdsFunctionTypeEnum.AllElementsPnr, session, [AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd)])
    {
    }

    public bool NeedToRemoveElement { get; set; }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, PNR_Reply6 reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
        // Reset on every analysed error, so the flag reflects only the latest reply.
        NeedToRemoveElement = false;
        if(errorText != null && errorText.IndexOf("FARE ELEMENT ALREADY EXISTS FOR PASSENGER/SEGMENT", StringComparison.Ordinal) >= 0) {
            NeedToRemoveElement = true;
            return AnalyzeErrorResult.NoRepeat(errorText);
        } else
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
    {
        if(_paxType is null)
            throw new ArgumentNullException(nameof(_paxType));

        req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4
        {
            marker1 = new DummySegmentTypeI13(),

            dataElementsIndiv = [
                new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10
                {
                    elementManagementData = new ElementManagementSegmentType13
                    {
                        segmentName = "FE",
                    },

                    fareElement = new FareElementsType2
                    {
                        generalIndicator = "E",
                        passengerType = _paxType.Equals("INF", StringComparison.OrdinalIgnoreCase)?"INF":"PAX",
                        freetextLong = _endorsement
                    }
                }
            ]
        };

        BuildReferences(req.dataElementsMaster.dataElementsIndiv[0]);
    }

    public Task<PNR_Reply6> WriteEndorsementAsync(DataContext context, string endorsement, string[] segments, string pax, string paxType, CancellationToken ct)
    {
        // Text longer than 123 characters is cut to its first 123. A null endorsement throws here,
        // before any call is made.
        _endorsement = endorsement.Length > 123 ? endorsement.Substring(0, 123) : endorsement;
        _segments = segments;
        _pax = pax;
        _paxType = paxType;

        return CallAsync(context, ct);
    }
}
