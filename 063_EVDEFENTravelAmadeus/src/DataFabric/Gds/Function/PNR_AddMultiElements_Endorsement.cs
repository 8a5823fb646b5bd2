/*
 * Writes one FE fare element with general indicator "E" that holds an endorsement text, tied to
 * segments and a passenger through the shared reference builder. WriteEndorsementAsync stores the
 * text, segments, passenger and passenger type in fields and then starts the base call.
 * OnBeforeRequest fills the request from those fields. AnalyzeError turns the "fare element
 * already exists" reply into a non-repeating result and sets NeedToRemoveElement for the caller to
 * read afterwards.
 */
using System;
using System.Threading;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class PNR_AddMultiElements_Endorsement : PNR_AddMultiElements_WithReferences_Base
    {
        private string _endorsement;
        private string _paxType;

        /// <summary>
        /// An actionEnd of Write selects Read_1 and any other value selects Read_2. The action code
        /// itself comes from AmadeusDateHelper.DecodeGdsActionEndEnum.
        /// </summary>
        public PNR_AddMultiElements_Endorsement(AmadeusSession session, GdsActionEndEnum actionEnd) 
            : base("Endorsement", actionEnd == GdsActionEndEnum.Write ? GdsFunctionTypeEnum.Read_1 : GdsFunctionTypeEnum.Read_2, session, new [] { AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd) })
        {
        }

        /// <summary>
        /// Reset to false at the start of every AnalyzeError run, so it reflects only the latest
        /// analysed error.
        /// </summary>
        public bool NeedToRemoveElement { get; set; }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, PNR_Reply6 reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            NeedToRemoveElement = false;
            // The ordinal match is case-sensitive, so only the upper-case wording is recognised. A
            // null errorText goes straight to the base analysis.
            if (errorText != null && errorText.IndexOf("FARE ELEMENT ALREADY EXISTS FOR PASSENGER/SEGMENT", StringComparison.Ordinal) >= 0)
            {
                NeedToRemoveElement = true;
                return AnalyzeErrorResult.NoRepeat(errorText, null, null);
            }
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }
        
        protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
        {
            // Throws if OnBeforeRequest runs before WriteEndorsementAsync has set the passenger
            // type.
            if (_paxType == null)
                throw new ArgumentNullException(nameof(_paxType));

            // passengerType is compared case-insensitively: "inf" yields "INF", while "ADT" or any
            // other value yields "PAX".
            req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4
            {
                marker1 = new DummySegmentTypeI13(),
                dataElementsIndiv = new[]
                    {
                        new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10
                        {
                            elementManagementData = new ElementManagementSegmentType13
                            {
                                    segmentName = "FE"
                            },
                            fareElement = new FareElementsType2
                            {
                                generalIndicator = "E",
                                passengerType = _paxType.Equals("INF", StringComparison.OrdinalIgnoreCase) ? "INF" : "PAX",
                                freetextLong = _endorsement
                            }
                        }
                    }
            };
            // Must run after dataElementsIndiv exists, because it attaches segment and passenger
            // references to that first element.
            BuildReferences(req.dataElementsMaster.dataElementsIndiv[0]);
        }

        public System.Threading.Tasks.Task<PNR_Reply6> WriteEndorsementAsync(DataContext context, string endorsement, string[] segments, string pax, string paxType, CancellationToken ct)
        {
            // The text is cut to its first 123 characters, so a 150-character endorsement loses
            // its last 27. Because Length is read, endorsement must not be null.
            _endorsement = endorsement.Length > 123
                ? endorsement.Substring(0, 123)
                : endorsement;
            _segments = segments;
            _pax = pax;
            _paxType = paxType;
            return CallAsync(context, ct);
        }
    }
}
