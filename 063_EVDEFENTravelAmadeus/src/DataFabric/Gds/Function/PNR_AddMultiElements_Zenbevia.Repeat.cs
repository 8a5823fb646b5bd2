/*
 * Adds one "OS" free-text element with a fixed subject qualifier and type code, and fills the
 * company id and text from two private fields. WriteZenbeviaAsync sends it through CallAsync and
 * reports success as a non-null reply.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class PNR_AddMultiElements_Zenbevia:PNR_AddMultiElementsFunction
{
    private string _zenbeviaText;
    private string _companyId;

    /// <summary>
    /// _companyId and _zenbeviaText are never assigned in this class, so they reach the request as they
    /// are.
    /// </summary>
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
                        segmentName = "OS"
                    },
                    freetextData = new LongFreeTextType4
                    {
                        freetextDetail = new FreeTextQualificationType6
                        {
                            companyId = _companyId,
                            subjectQualifier = "3",
                            type = "P27"
                        },
                        longFreetext = _zenbeviaText
                    }
                }
            ]
        };
    }

    public async Task<bool> WriteZenbeviaAsync(DataContext context, CancellationToken ct)
    {
        PNR_Reply6 reply = await CallAsync(context, ct).ConfigureAwait(false);
        // A null reply gives false. Exceptions from the call are not caught here and reach the
        // caller.
        return reply is not null;
    }
}
