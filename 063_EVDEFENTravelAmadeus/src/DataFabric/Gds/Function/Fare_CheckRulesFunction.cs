/*
 * Sends a fare-rule check for one fare item and returns the raw reply. The constructor stores the
 * item index and optional rule section ids and derives the function name from them.
 * CallServiceAsync builds a new request from these two fields on every call, so repeated calls
 * send the same message. Call and CallAsync only forward to the base class, and GetErrorText never
 * reports an error from the reply.
 */
using System.Threading;
using System.Threading.Tasks;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Fare_CheckRulesFunction : AmadeusFunctionBase<Fare_CheckRulesReply>
    {
        /// <summary>
        /// Item number sent in the request, converted to text with the default int formatting.
        /// </summary>
        private readonly int _index;
        /// <summary>
        /// Optional rule section ids; null and an empty array are treated alike and select the
        /// fare-qualifier form of the request.
        /// </summary>
        private readonly string[] _ruleSectionIds;

        public Fare_CheckRulesFunction(AmadeusSession session, int index, string[] ruleSectionIds) : base(
            BuildName(index, ruleSectionIds), GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.Parse)
        {
            _index = index;
            _ruleSectionIds = ruleSectionIds;
        }

        /// <summary>
        /// Null-conditional Length gives null for a null array, and null &gt; 0 is false, so null
        /// and empty both fall to the short form: index 2 with sections {"A","B"} gives
        /// "Fare_CheckRules(2)[A,B]", while index 2 with null gives "Fare_CheckRules(2)".
        /// </summary>
        private static string BuildName(int index, string[] ruleSectionIds) =>
            ruleSectionIds?.Length > 0 ? $"Fare_CheckRules({index})[{string.Join(",", ruleSectionIds)}]" : $"Fare_CheckRules({index})";

        protected override Task<Fare_CheckRulesReply> CallServiceAsync(DataContext context)
        {
            var request = new Fare_CheckRules
            {
                msgType = new Fare_CheckRulesMsgType
                {
                    messageFunctionDetails = new Fare_CheckRulesMsgTypeMessageFunctionDetails
                    {
                        messageFunction = "712"
                    }
                },
                itemNumber = new[] { new Fare_CheckRulesItemNumberDetails { number = _index.ToString() } }
            };

            // The request carries exactly one of two blocks: the section ids inside fareRule, or,
            // when there are none, a flightQualification with a fixed fare qualifier code.
            if (_ruleSectionIds != null && _ruleSectionIds.Length > 0)
            {
                request.fareRule = new Fare_CheckRulesFareRule
                {
                    tarifFareRule = new Fare_CheckRulesFareRuleTarifFareRule
                    {
                        ruleSectionId = _ruleSectionIds
                    }
                };
            }
            else
            {
                request.flightQualification = new[]
                {
                    new Fare_CheckRulesFlightQualification
                    {
                        discountDetails = new[]
                        {
                            new Fare_CheckRulesFlightQualificationDiscountDetails
                            {
                                fareQualifier = "764"
                            }
                        }
                    }
                };
            }

            // The session check runs only after the request is built, so a wrong session type
            // still fails before anything is sent.
            if (ASession == null)
                throw new System.ApplicationException("_session is not AmadeusSession");

            // The endpoint is the backend base URL with the WSAP path appended directly, with no
            // separator added.
            var ws = new AmadeusWebServicesBinding { Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}" };
            ASession.PrepareHeaders(context, out var header, out var transaction, out var userIdentifier);
            var r = ws.Fare_CheckRulesAsync(ASession.SessionSoapClient, request, header, transaction, userIdentifier, GetLogItem(context), null, CancellationToken.None);
            return r;
        }

        /// <summary>
        /// Always null, so this class never turns reply content into error text.
        /// </summary>
        protected override string GetErrorText(DataContext context, Fare_CheckRulesReply reply)
        {
            return null;
        }

        /// <summary>
        /// Synchronous entry point that hands the base overload the default value for its second
        /// argument.
        /// </summary>
        public Fare_CheckRulesReply Call(DataContext context) => Call(context, default);
        public async Task<Fare_CheckRulesReply> CallAsync(DataContext context, CancellationToken ct) => await base.CallAsync(context, ct).ConfigureAwait(false);
    }
}
