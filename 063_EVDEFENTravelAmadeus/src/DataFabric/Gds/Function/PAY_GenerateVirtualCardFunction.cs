/*
 * Builds and sends an Amadeus request that issues a virtual payment card for a booking, and turns
 * a failure reply into error text. GenerateVirtualCardAsync fills the _request field from the
 * booking and the card parameters, then starts the base call. CallServiceAsync later reads that
 * same field, sets its version and posts it with the session's SOAP headers, so the request is
 * carried between the two steps in instance state. Any non-blank error text ends the call without
 * a retry.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Threading;
using System.Text;


namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class PAY_GenerateVirtualCardFunction
    : AmadeusFunctionBase<AMA_PAY_GenerateVirtualCardRS>
{
    /// <summary>
    /// Generates a virtual payment card for a booking.
    /// </summary>
    /// <param name="session">Settings for Amadeus u.s.w.</param>
    public PAY_GenerateVirtualCardFunction(AmadeusSession session)
        : base("PAY_GenerateVirtualCard", GdsFunctionTypeEnum.GeneratePayment, session, GdsBookingPartEnum.None)
    {
    }

    /// <summary>
    /// Posts the request that GenerateVirtualCardAsync stored in _request to the backend base URL
    /// joined with the WSAP path. The service task is returned as is, without being awaited here.
    /// </summary>
    protected override Task<AMA_PAY_GenerateVirtualCardRS> CallServiceAsync(DataContext context)
    {
        if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");

        var binding = new PAY_VirtualCard_Binding()
        {
            Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP,
        };

        // PrepareHeaders supplies the session, transaction-flow and user headers that go with the
        // request.
        ASession.PrepareHeaders(context, out var session, out var tflTypeHeader, out var userHeader);

        _request.Version = 2.0M;
        var task = binding.PAY_GenerateVirtualCardAsync(ASession.SessionSoapClient, _request, session, tflTypeHeader, userHeader,
            GetLogItem(context));
        return task;
    }


    /// <summary>
    /// Reads all three error lists of a failure reply and appends each entry as Code(Type) -
    /// ShortText, in list order. The result is null when the reply is null or is not a failure, and
    /// an empty string when a failure holds no errors.
    /// </summary>
    protected override string GetErrorText(DataContext context, AMA_PAY_GenerateVirtualCardRS reply)
    {
        var failure = reply?.Item as AMA_PAY_GenerateVirtualCardRSFailure;
        string errs = null;
        if (failure != null)
        {
            var sb = new StringBuilder();

            if (failure.Errors?.Errors is {Length:>0})
            {
                foreach (var error in failure.Errors.Errors)
                {
                    sb.Append(error.Code).Append("(").Append(error.Type).Append(")").Append(" - ").Append(error.ShortText);
                }
            }

            if (failure.Errors?.Errors1?.Error is { Length: > 0 })
            {
                foreach (var error in failure.Errors.Errors1.Error)
                {
                    sb.Append(error.Code).Append("(").Append(error.Type).Append(")").Append(" - ").Append(error.ShortText);
                }
            }

            if (failure.Errors?.Errors2?.Error is { Length: > 0 })
            {
                foreach (var error in failure.Errors.Errors2.Error)
                {
                    sb.Append(error.Code).Append("(").Append(error.Type).Append(")").Append(" - ").Append(error.ShortText);
                }
            }

            errs = sb.ToString();
        }

        return errs;
    }
    /// <summary>
    /// Non-blank error text of any content ends the call without a retry. Only blank or null text
    /// is passed on to the base analysis.
    /// </summary>
    protected override AnalyzeErrorResult AnalyzeError(string errorText, AMA_PAY_GenerateVirtualCardRS reply, DataContext context,
        string errorShortMessage = null, string errorDescription = null)
    {
        if (!string.IsNullOrWhiteSpace(errorText))
            return AnalyzeErrorResult.NoRepeat(errorText, errorShortMessage, null);
        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    /// <summary>
    /// Request built by GenerateVirtualCardAsync and sent by CallServiceAsync; it stays null until
    /// GenerateVirtualCardAsync has run on this instance.
    /// </summary>
    AMA_PAY_GenerateVirtualCardRQ _request;
    public Task<AMA_PAY_GenerateVirtualCardRS> GenerateVirtualCardAsync(DataContext context,
        GdsBooking booking,
        string vendorCode,
        string subCode,
        decimal amount,
        string reference,
        string currencyCode,
        string accountType, 
        string account,
        DateTime? validStart,
        DateTime? validEnd,
        bool multiuse,
        CancellationToken ct)
    {
        // The amount is sent in minor units with DecimalPlaces fixed at "2", so 150.25 becomes
        // "15025" and 10.005 rounds to "1001". The card name has the form
        // VCard_<PNR>_<currency>_<UTC time as yyyyMMddHHmmss>, so it changes from one second to
        // the next.
        _request = new AMA_PAY_GenerateVirtualCardRQ()
        {
            VirtualCard = new AMA_PAY_GenerateVirtualCardRQVirtualCard()
            {
                CardName = $"VCard_{booking.PNR}_{currencyCode}_{DateTime.UtcNow.ToString("yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture)}",
                Amount = (amount * 100).ToString("F0", System.Globalization.CultureInfo.InvariantCulture),
                DecimalPlaces = "2",
                CurrencyCode = currencyCode,
                VendorCode = vendorCode,
                SubType = subCode,
                ReturnCVV = true,
                ReturnCVVSpecified = true
            }
        };

        // An account is attached only when accountType is non-blank, and account is sent unchanged
        // even when it is null.
        if (!string.IsNullOrWhiteSpace(accountType))
        {
            _request.VirtualCard.Account = new VirtualCardAccountType()
            {
                Type = accountType,
                Value = account
            };
        }

        // When only one bound is given, the other is filled with DateTime.MinValue or MaxValue,
        // but its Specified flag is false, so the serializer leaves it out of the request.
        if (validStart != null || validEnd != null)
        {
            _request.VirtualCard.Limitations = new CardRestrictionsType()
            {
                ValidityPeriod = new CardRestrictionsTypeValidityPeriod()
                {
                    StartDate = validStart ?? DateTime.MinValue,
                    StartDateSpecified = validStart != null,
                    EndDate = validEnd ?? DateTime.MaxValue,
                    EndDateSpecified = validEnd != null
                }
            };
        }

        // A single-use card is limited to one transaction. The ??= keeps any validity period set
        // just above, so this step has to come after it.
        if (!multiuse)
        {
            _request.VirtualCard.Limitations ??= new CardRestrictionsType();
            _request.VirtualCard.Limitations.AllowedTransactions = new CardRestrictionsTypeAllowedTransactions()
            {
                Maximum = "1"
            };
        }

        // Three TRVK reporting entries go with the card: the PNR, the booking id and the caller's
        // reference, which may be null.
        _request.ReportingInfo = new AMA_PAY_GenerateVirtualCardRQReportingInfo()
        {
            AdditionalInfo = new[]
            {
                new ReportingInfoTypeAdditionalInfo()
                {
                    CodeContext = "TRVK",
                    Code = "PNR",
                    Value = booking.PNR
                },
                new ReportingInfoTypeAdditionalInfo()
                {
                    CodeContext = "TRVK",
                    Code = "BookingId",
                    Value = booking.Id
                },
                new ReportingInfoTypeAdditionalInfo()
                {
                    CodeContext = "TRVK",
                    Code = "Reference",
                    Value = reference,
                }
            }
        };

        var flights = booking.GetRealFlightSegments(context);

        // ExternalID is the booking id with '@' and '/' replaced by '_', so "12@ab/3" becomes
        // "12_ab_3".
        _request.Reservation = new ReservationType()
        {
            CreationDate = booking.BookDateUtc,
            CreationDateSpecified = true,
            ExternalID = booking.Id.Replace("@", "_").Replace("/", "_"),
            ID = booking.PNR,
            Transport = new[]
            {
                new ReservationTypeTransport()
                {
                    // The transport type is AIR, BUS or RAIL only when every segment has that one
                    // type. A mixed list falls back to AIR, and so does a null list. An empty list
                    // also gives AIR, because All is true on an empty sequence.
                    type = flights switch
                        {
                            { } when flights.All(x => x.SegmentType == SegmentTypeEnum.Flight) => "AIR",
                            { } when flights.All(x => x.SegmentType == SegmentTypeEnum.Bus) => "BUS",
                            { } when flights.All(x => x.SegmentType == SegmentTypeEnum.Train) => "RAIL",
                            _ => "AIR"
                        }
                }
            }
        };
        // The base CallAsync is started only after _request is complete, because CallServiceAsync
        // reads that field.
        return CallAsync(context, ct);
    }
}
