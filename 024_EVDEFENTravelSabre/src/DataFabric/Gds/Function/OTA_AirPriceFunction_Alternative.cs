/*
 * Prices the itinerary in the current Sabre session with OTA_AirPriceRQ, with alternative pricing
 * switched on at both the request level and among the pricing qualifiers. PricingAsync copies its
 * arguments into instance fields, sets FunctionName and starts CallAsync. CallServiceAsync, the
 * override that sends the request, reads those fields to fill two objects: the pricing qualifiers
 * (pq) and the optional qualifiers (optQ). It joins them into the request, then calls the SOAP
 * binding with the session's client and headers. GetErrorText and AnalyzeError handle the reply:
 * they record the host command and flag two carrier settlement errors in IsCarrierProhibit.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using BaggageAllowance = EVDEFEN.Travel.DataFabric.Gds.BaggageAllowance;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class OTA_AirPriceFunction_Alternative : OTA_AirPriceFunction
    {
        /// <summary>
        /// These fields carry the arguments of the latest PricingAsync call into CallServiceAsync.
        /// Each call overwrites them, so one instance holds only one pricing request's values at a
        /// time.
        /// </summary>
        private OTA_AirPriceFunction.Pax[] _passengers;
        private string _validatingCarrier;
        private string _currency;
        private string _commission;
        private FareTypeEnum _fareType;
        private string _fop;
        /// <summary>
        /// Segment ranges built from tattoo numbers by SabreDataHelper.PrepareTattoosGroupsByBrand;
        /// each group becomes one SegmentSelect entry with a start and an optional end number.
        /// </summary>
        private SabreDataHelper.TattoosGroup[] _segmentGroups;
        private BaggageAllowance[] _baggageAllowance;
        /// <summary>
        /// Chooses which of the two AlternativePricing override blocks CallServiceAsync writes:
        /// NoAvailCheck with MatchNoMatch when true, NoMatch alone when false.
        /// </summary>
        private bool _returnNonValidatedVariants;
        private string _brandCode;
        private string _accountCodes;
        private string _corporateCodes;

        /// <summary>
        /// The base is built as a non-booking function (GdsFunctionTypeEnum.None) that changes no
        /// booking parts (GdsBookingPartEnum.Nothing).
        /// </summary>
        public OTA_AirPriceFunction_Alternative(SabreSession session)
            : base(session, GdsFunctionTypeEnum.None, GdsBookingPartEnum.Nothing)
        {
        }

        /// <summary>
        /// Builds the request from the fields set by PricingAsync, section by section, into pq and
        /// optQ. pq is attached to optQ near the end, and optQ to the request, so the order of the
        /// sections in between does not matter.
        /// </summary>
        protected override Task<OTA_AirPriceRS> CallServiceAsync(BrivoLio.DataContext context)
        {
            OTA_AirPriceRQ rq = new OTA_AirPriceRQ
            {
                // Время формирования в UTC
                TimeStamp = DateTime.UtcNow, TimeStampSpecified = true,

                // Обязательный атрибут. Всегда выставлять в значение true, 
                // чтобы получить ассемблированные CommandPricing в ответном сообщении.
                ReturnHostCommand = true, ReturnHostCommandSpecified = true,
                PriceRequestInformation = new OTA_AirPriceRQPriceRequestInformation
                {

                    AlternativePricing = true,
                    AlternativePricingSpecified = true,

                },
                // Секция OptionalQualifiers:
            };

            OTA_AirPriceRQPriceRequestInformationOptionalQualifiers optQ =
                new OTA_AirPriceRQPriceRequestInformationOptionalQualifiers();

            // pq starts with an empty AlternativePricing element and a SpecificPenalty asking for
            // additional info. The later override block fills this same AlternativePricing element
            // rather than replacing it.
            OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers pq =
                new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers
                {
                    AlternativePricing = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAlternativePricing(),
                    SpecificPenalty = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersSpecificPenalty
                    {
                        AdditionalInfo = true,
                        AdditionalInfoSpecified = true
                    },
                };

            // ---------------------------
            // -- Валюта:
            // ---------------------------
            if (!string.IsNullOrWhiteSpace(_currency))
            {
                if (pq == null) pq = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers();
                // The currency is passed as given; a null or whitespace-only _currency leaves
                // CurrencyCode out.
                pq.CurrencyCode = _currency;
            }

            // ---------------------------
            // -- Комиссии:
            // ---------------------------
            if (!string.IsNullOrWhiteSpace(_commission))
            {
                if (optQ.MiscQualifiers == null) optQ.MiscQualifiers = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiers();
                optQ.MiscQualifiers.Commission = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersCommission();
                // A trailing "%" selects a percent commission, otherwise an amount. For example
                // "12.5%" has the sign removed, parses to 12.5 and is sent as Percent "12.5",
                // while "150" is sent as Amount "150".
                if (_commission.EndsWith("%", StringComparison.Ordinal))
                {
                    decimal comValue;
                    // The TryParse result is ignored, so text that does not parse, such as "abc%",
                    // leaves comValue at 0 and sends "0". The invariant culture reads '.' as the
                    // decimal point, and NumberStyles.Any also accepts ',' group separators, so
                    // "1,500" becomes 1500.
                    decimal.TryParse(_commission.Replace("%", ""), System.Globalization.NumberStyles.Any,
                        System.Globalization.CultureInfo.InvariantCulture, out comValue);
                    // Formatting with en-US writes '.' as the decimal point whatever the thread
                    // culture is.
                    optQ.MiscQualifiers.Commission.Percent = comValue.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US"));
                }
                else
                {
                    decimal comValue;
                    decimal.TryParse(_commission, System.Globalization.NumberStyles.Any, 
                        System.Globalization.CultureInfo.InvariantCulture, out comValue);
                    optQ.MiscQualifiers.Commission.Amount = comValue.ToString(
                        System.Globalization.CultureInfo.GetCultureInfo("en-US"));
                }
            }

            // ---------------------------
            // -- Недефолтное FOP
            // ---------------------------
            if (!string.IsNullOrWhiteSpace(_fop))
            {
                // The form-of-payment qualifier is sent only for a non-blank _fop, and
                // PricingAsync sets _fop to null.
                optQ.FOP_Qualifiers = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFOP_Qualifiers
                {
                    BasicFOP = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFOP_QualifiersBasicFOP
                    {
                        Type = _fop
                    }
                };
            }

            // ---------------------------
            // -- Тип тарифа:
            // ---------------------------
            switch (_fareType)
            {
                // Only Public and Private set FareOptions; any other FareTypeEnum value leaves
                // FareOptions out of the request.
                case FareTypeEnum.Public:
                    if (pq == null) pq = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers();
                    pq.FareOptions = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersFareOptions
                    {
                        Public = true, PublicSpecified = true
                    };
                    break;

                case FareTypeEnum.Private:
                    if (pq == null) pq = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers();
                    pq.FareOptions = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersFareOptions
                    {
                        Private = true, PrivateSpecified = true
                    };
                    break;
            }

            // ---------------------------
            // -- Типы пассажи и их количество:
            // ---------------------------
            if (_passengers != null && _passengers.Length > 0)
            {
                if (pq == null) pq = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers();
                // One PassengerType per Pax, in input order, with the quantity as decimal text:
                // code ADT with quantity 2 gives Quantity "2". A null or empty array sends no
                // passenger types.
                pq.PassengerType = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersPassengerType[_passengers.Length];
                for (int i = 0; i < _passengers.Length; i++)
                {
                    pq.PassengerType[i] = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersPassengerType
                    {
                        Code = _passengers[i].code,
                        Quantity = _passengers[i].quantity.ToString()
                    };
                }
            }

            // ---------------------------
            // -- Резервирующий перевозчик:
            // ---------------------------
            if (!string.IsNullOrWhiteSpace(_validatingCarrier))
            {
                // The validating carrier goes in as the single airline vendor preference under
                // FlightQualifiers.
                optQ.FlightQualifiers = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFlightQualifiers
                {
                    VendorPrefs = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFlightQualifiersVendorPrefs
                    {
                        Airline = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFlightQualifiersVendorPrefsAirline
                        {
                            Code = _validatingCarrier
                        }
                    }
                };
            }

            // ---------------------------
            // -- Используемые сегменты:
            // ---------------------------
            if (_segmentGroups != null && _segmentGroups.Length > 0)
            {
                if (pq == null) pq = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers();
                pq.ItineraryOptions = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptions();
                pq.ItineraryOptions.SegmentSelect = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptionsSegmentSelect[_segmentGroups.Length];
                for (int i = 0; i < _segmentGroups.Length; i++)
                {
                    OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptionsSegmentSelect seg =
                        new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptionsSegmentSelect();
                    // For a group with Start 2 and End 4 this sends Number "2" and EndNumber "4".
                    // For Start 3 and End 3, or an End below Start, only Number is sent, selecting
                    // one segment.
                    seg.Number = _segmentGroups[i].Start.ToString();
                    if (_segmentGroups[i].Start < _segmentGroups[i].End)
                        seg.EndNumber = _segmentGroups[i].End.ToString();
                    pq.ItineraryOptions.SegmentSelect[i] = seg;
                }
            }

            // ---------------------------
            // -- Варианты альтернативного тарифа:
            // ---------------------------
            if (_returnNonValidatedVariants)
            {
                // Both branches write into the AlternativePricing element created with pq and add
                // an Overrides object only if none exists; they differ only in which override
                // indicator they set.
                if (pq == null) pq = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers();
                if (pq.AlternativePricing == null) pq.AlternativePricing = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAlternativePricing();
                pq.AlternativePricing.NoAvailCheck = true;
                pq.AlternativePricing.NoAvailCheckSpecified = true;
                if (pq.AlternativePricing.Overrides == null) pq.AlternativePricing.Overrides = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAlternativePricingOverrides();
                pq.AlternativePricing.Overrides.MatchNoMatch = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAlternativePricingOverridesMatchNoMatch
                {
                    Ind = true, IndSpecified = true
                };
            }
            else
            {
                if (pq == null) pq = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers();
                if (pq.AlternativePricing == null) pq.AlternativePricing = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAlternativePricing();
                if (pq.AlternativePricing.Overrides == null) pq.AlternativePricing.Overrides = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAlternativePricingOverrides();
                pq.AlternativePricing.Overrides.NoMatch = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAlternativePricingOverridesNoMatch
                {
                    Ind = true, IndSpecified = true
                };
            }

            // ---------------------------
            // -- Бренд:
            // ---------------------------
            if (!string.IsNullOrWhiteSpace(_brandCode))
            {
                if (pq == null) pq = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers();
                // PricingAsync fills _brandCode with the brand argument's code for all segments.
                pq.Brand = new[] { new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersBrand {Value = _brandCode} };
            }

            // ---------------------------
            // -- Account codes:
            // ---------------------------
            if (!string.IsNullOrWhiteSpace(_accountCodes))
            {
                // Account codes are separated by spaces, and runs of spaces give no empty entries:
                // "AC1  AC2" becomes ["AC1", "AC2"]. Text separated by commas stays one code.
                var codes = _accountCodes.Split(new[]{' '}, StringSplitOptions.RemoveEmptyEntries);
                if (codes.Length > 0)
                {
                    if (pq == null) pq = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers();
                    pq.Account = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAccount { Code = codes };
                }
            }

            // ---------------------------
            // -- Corporate codes:
            // ---------------------------
            if (!string.IsNullOrWhiteSpace(_corporateCodes))
            {
                // Corporate IDs follow the same rule as account codes: split on spaces, empty
                // entries dropped, and nothing is sent if no code remains.
                var codes = _corporateCodes.Split(new [] {' '}, StringSplitOptions.RemoveEmptyEntries);
                if (codes.Length > 0)
                {
                    if (pq == null) pq = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers();
                    pq.Corporate = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersCorporate { ID = codes };
                }
            }

            // ---------------------------
            // -- Приклеивание секций в запрос:
            // ---------------------------

            if (pq != null)
                optQ.PricingQualifiers = pq;

            // optQ is attached even when only pq was filled, so the request always carries an
            // OptionalQualifiers section.
            rq.PriceRequestInformation.OptionalQualifiers = optQ;

            // The session check runs after the request is built; a null SabreGdsSession ends the
            // call with ApplicationException before anything is sent.
            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");

            // A new SOAP binding is created for each call and pointed at the session backend's
            // base URL. The session's SOAP client, the message header, the security header and a
            // log item for this context go with the request.
            OTA_AirPriceSoapBinding binder = new OTA_AirPriceSoapBinding();
            binder.Url = SabreSession.Backend.BaseUrl;
            return binder.OTA_AirPriceRQAsync(SabreGdsSession.SessionSoapClient, rq, GetMessageHeader(), 
                SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        protected override string GetErrorText(BrivoLio.DataContext context, OTA_AirPriceRS reply)
        {
            // The host command from the application results is stored in LastSabreCommand before
            // the error text is extracted from the same results.
            LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            return GetErrors(reply.ApplicationResults);
        }
        protected override AnalyzeErrorResult AnalyzeError(string errorText, OTA_AirPriceRS reply, BrivoLio.DataContext context, string errorShortMessage = null, 
            string errorDescription = null)
        {
            // The base analysis result is returned unchanged; this override only adds the
            // IsCarrierProhibit flag.
            var r = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
            // The flag is reset first so a value from an earlier reply does not carry over. It is
            // then set if either phrase appears, matched case-sensitively with ordinal comparison.
            IsCarrierProhibit = false;
            if (!string.IsNullOrWhiteSpace(errorText))
            {
                IsCarrierProhibit |= errorText.IndexOf("NOT VALID FOR SETTLEMENT METHOD", StringComparison.Ordinal) >= 0;
                IsCarrierProhibit |= errorText.IndexOf("NO VALID TICKETING AGREEMENTS FOUND", StringComparison.Ordinal) >= 0;
            }
            return r;
        }
        public Task<OTA_AirPriceRS> PricingAsync(BrivoLio.DataContext context, OTA_AirPriceFunction.Pax[] passengers, string currency, FareTypeEnum fareType,
            int[] segmentTattoos, bool returnNonValidatedVariants, BaggageAllowance[] baggageAllowance, string forcedIssuingCarrier, string brand, 
            string accountCodes, string corporateCodes, string commission, CancellationToken ct)
        {
            // FunctionName is set here on every call, before the request starts.
            FunctionName = "OTA_AirPriceRQ(WPA)";
            // PrepareTattoosGroupsByBrand writes a brand code into _brandCode through its out
            // argument: the codes of the brand argument that name no segments.
            _segmentGroups = SabreDataHelper.PrepareTattoosGroupsByBrand(segmentTattoos, brand, out _brandCode);
            _passengers = passengers;
            _validatingCarrier = forcedIssuingCarrier;
            _currency = currency;
            _fareType = fareType;
            _commission = commission;
            // _fop is cleared on every call, so no FOP qualifier is sent from this path.
            _fop = null;
            _baggageAllowance = baggageAllowance;
            _returnNonValidatedVariants = returnNonValidatedVariants;
            _accountCodes = accountCodes;
            _corporateCodes = corporateCodes;
            // Every field CallServiceAsync reads has been assigned above, so values from a
            // previous call cannot leak into this request.
            return CallAsync(context, ct);
        }
    }
}
