// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: builds PNR_Reply (PNRACC 21.1) and PNR_DisplayHistoryReply from a stored PNR.
using System.Globalization;
using webservices.amadeus;

namespace AmadeusWebServices;

public static class PnrReplies
{
    /// <summary>
    /// The PNR as PNR_Reply shows it: header (record locator), security and creation data, names,
    /// air segments by departure, then data elements; line numbers run on across the three.
    /// </summary>
    public static PNR_Reply6 Build(Pnr pnr)
    {
        var created = pnr.Locator == null ? DateTime.UtcNow : pnr.CreatedUtc;
        var city = pnr.Office.Length >= 3 ? pnr.Office[..3] : pnr.Office;
        var line = 0;
        var reply = new PNR_Reply6
        {
            pnrHeader = pnr.Locator == null ? null : new[]
            {
                new PNR_ReplyPnrHeader6
                {
                    reservationInfo = new[]
                    {
                        new ReservationControlInformationDetailsType6
                        {
                            companyId = "1A", controlNumber = pnr.Locator,
                            date = created.ToString("ddMMyy", CultureInfo.InvariantCulture),
                            time = created.ToString("HHmm", CultureInfo.InvariantCulture),
                        }
                    }
                }
            },
            securityInformation = new PNR_ReplySecurityInformation3
            {
                responsibilityInformation = new PNR_ReplySecurityInformation3ResponsibilityInformation
                {
                    typeOfPnrElement = "RP", agentId = pnr.Agent, officeId = pnr.Office,
                },
                cityCode = city,
                queueingInformation = new PNR_ReplySecurityInformation3QueueingInformation { queueingOfficeId = pnr.Office },
                secondRpInformation = new PNR_ReplySecurityInformation3SecondRpInformation
                {
                    creationDate = created.ToString("ddMMyy", CultureInfo.InvariantCulture),
                    creationTime = created.ToString("HHmm", CultureInfo.InvariantCulture),
                    creationOfficeId = pnr.Office,
                    agentSignature = pnr.Agent,
                },
            },
            sbrCreationPosDetails = new PNR_Reply6SbrCreationPosDetails
            {
                sbrSystemDetails = new PNR_Reply6SbrCreationPosDetailsSbrSystemDetails
                {
                    deliveringSystem = new PNR_Reply6SbrCreationPosDetailsSbrSystemDetailsDeliveringSystem { companyId = "1A", locationId = city }
                }
            },
            technicalData = new PNR_Reply6TechnicalData
            {
                enveloppeNumberData = new PNR_Reply6TechnicalDataEnveloppeNumberData
                {
                    sequenceDetails = new PNR_Reply6TechnicalDataEnveloppeNumberDataSequenceDetails { number = pnr.Envelope.ToString(CultureInfo.InvariantCulture) }
                }
            },
        };

        reply.travellerInfo = pnr.Passengers.Select(p => new PNR_ReplyTravellerInfo4
        {
            elementManagementPassenger = Management("PT", p.Tattoo, "NM", ++line),
            passengerData = new[]
            {
                new PNR_ReplyTravellerInfoPassengerData6
                {
                    travellerInformation = new TravellerInformationType_185946S2
                    {
                        traveller = new TravellerSurnameInformationType_260693C2 { surname = p.Surname, quantity = "1" },
                        passenger = new[] { new TravellerDetailsType_260694C2 { firstName = p.FirstName, type = p.Type } },
                    }
                }
            }
        }).ToArray();

        var segments = pnr.Segments.OrderBy(s => Departure(s)).ToList();
        if (segments.Count > 0)
        {
            reply.originDestinationDetails = new[]
            {
                new PNR_ReplyOriginDestinationDetails4
                {
                    originDestination = new OriginAndDestinationDetailsTypeI_3061S2 { origin = segments[0].From, destination = segments[^1].To },
                    itineraryInfo = segments.Select(s => new PNR_ReplyOriginDestinationDetailsItineraryInfo10
                    {
                        elementManagementItinerary = Management("ST", s.Tattoo, "AIR", ++line),
                        ixteLixoduct = new IxteLixoductInformationTypeI_193100S2
                        {
                            product = new ProductDateTimeTypeI_270055C2 { depDate = s.DepDate, depTime = s.DepTime, arrDate = s.ArrDate, arrTime = s.ArrTime },
                            boardpointDetail = new LocationTypeI_2784C2 { cityCode = s.From },
                            offpointDetail = new LocationTypeI_2784C2 { cityCode = s.To },
                            companyDetail = new CompanyIdentificationTypeI_2785C2 { identification = s.Carrier },
                            productDetails = new ProductIdentificationDetailsTypeI_2786C2 { identification = s.FlightNumber, classOfService = s.BookingClass },
                            typeDetail = new ProductTypeDetailsTypeI_2787C2 { detail = "ET" },
                        },
                        itineraryMessageAction = new MessageActionDetailsType2 { business = new MessageFunctionBusinessDetailsType2 { function = "1" } },
                        itineraryReservationInfo = new ReservationControlInformationTypeI_196503S2
                        {
                            reservation = new ReservationControlInformationDetailsTypeI7 { companyId = s.Carrier, classOfService = s.BookingClass, status = s.Status }
                        },
                    }).ToArray(),
                }
            };
        }

        if (pnr.Elements.Count > 0)
        {
            reply.dataElementsMaster = new PNR_ReplyDataElementsMaster3
            {
                dataElementsIndiv = pnr.Elements.Select(e => new PNR_ReplyDataElementsMasterDataElementsIndiv
                {
                    elementManagementData = new PNR_ReplyDataElementsMasterDataElementsIndivElementManagementData3
                    {
                        reference = new PNR_ReplyDataElementsMasterDataElementsIndivElementManagementData3Reference { qualifier = "OT", number = e.Tattoo.ToString(CultureInfo.InvariantCulture) },
                        segmentName = e.SegmentName,
                        lineNumber = (++line).ToString(CultureInfo.InvariantCulture),
                    },
                    // Remarks come back as miscellaneous remarks, the ticketing arrangement as a
                    // ticket element, every other element as free text.
                    miscellaneousRemarks = e.RemarkType == null ? null : new PNR_ReplyDataElementsMasterDataElementsIndivMiscellaneousRemarks2
                    {
                        remarks = new PNR_ReplyDataElementsMasterDataElementsIndivMiscellaneousRemarksRemarks { type = e.RemarkType, category = e.RemarkCategory, freetext = e.Text }
                    },
                    ticketElement = e.TicketIndicator == null ? null : new PNR_ReplyDataElementsMasterDataElementsIndivTicketElement2
                    {
                        ticket = new PNR_ReplyDataElementsMasterDataElementsIndivTicketElement2Ticket { indicator = e.TicketIndicator, officeId = pnr.Office }
                    },
                    otherDataFreetext = e.RemarkType != null || e.TicketIndicator != null || e.Text == null ? null : new[]
                    {
                        new LongFreeTextType5
                        {
                            freetextDetail = new FreeTextQualificationType { subjectQualifier = e.SubjectQualifier, type = e.TextType },
                            longFreetext = e.Text,
                        }
                    },
                    referenceForDataElement = e.References.Count == 0 ? null
                        : e.References.Select(r => new ReferencingDetailsType24 { qualifier = r.Qualifier, number = r.Number }).ToArray(),
                }).ToArray()
            };
        }
        return reply;
    }

    /// <summary>The PNR in work (if any) with an application error of category EC.</summary>
    public static PNR_Reply6 Error(Pnr? pnr, string code, string text)
    {
        var reply = pnr == null ? new PNR_Reply6() : Build(pnr);
        reply.generalErrorInfo = new[]
        {
            new PNR_ReplyGeneralErrorInfo2
            {
                errorOrWarningCodeDetails = new PNR_ReplyGeneralErrorInfo2ErrorOrWarningCodeDetails
                {
                    errorDetails = new PNR_ReplyGeneralErrorInfo2ErrorOrWarningCodeDetailsErrorDetails { errorCode = code, errorCategory = "EC", errorCodeOwner = "1A" }
                },
                errorWarningDescription = new PNR_ReplyGeneralErrorInfo2ErrorWarningDescription { freeText = new[] { text } },
            }
        };
        return reply;
    }

    public static PNR_DisplayHistoryReply History(Pnr pnr, List<HistoryEntry> entries) => new()
    {
        pnrRloc = new[]
        {
            new PNR_DisplayHistoryReplyPnrRloc
            {
                rlocInfo = new PNR_DisplayHistoryReplyPnrRlocRlocInfo
                {
                    recordLocator = pnr.Locator,
                    // The history gives the creation date with the century (the PNR display does not).
                    creationDate = pnr.CreatedUtc.ToString("yyyyMMdd", CultureInfo.InvariantCulture),
                }
            }
        },
        pnrHistory = entries.Select(h => new PNR_DisplayHistoryReplyPnrHistory
        {
            pnrHistoryData = new PNR_DisplayHistoryReplyPnrHistoryPnrHistoryData
            {
                currentRecord = h.Record, elementType = h.ElementType, actionType = h.Action, textInformation = h.Text,
            }
        }).ToArray(),
    };

    public static PNR_DisplayHistoryReply HistoryError(string code, string text) => new()
    {
        generalErrorGroup = new PNR_DisplayHistoryReplyGeneralErrorGroup
        {
            errorNumber = new PNR_DisplayHistoryReplyGeneralErrorGroupErrorNumber
            {
                errorDetails = new PNR_DisplayHistoryReplyGeneralErrorGroupErrorNumberErrorDetails { errorCode = code }
            },
            genrealErrorText = new PNR_DisplayHistoryReplyGeneralErrorGroupGenrealErrorText { freeText = new[] { text } },
        }
    };

    /// <summary>The segment as the cryptic display writes it, e.g. "XX 123 Y 15MAR LEDSVO HK1 0900 1030".</summary>
    public static string SegmentText(AirSegment s)
    {
        var date = DateTime.TryParseExact(s.DepDate, "ddMMyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)
            ? d.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant() : s.DepDate;
        return $"{s.Carrier} {s.FlightNumber} {s.BookingClass} {date} {s.From}{s.To} {s.Status}{s.Seats} {s.DepTime} {s.ArrTime}".TrimEnd();
    }

    private static DateTime Departure(AirSegment s) =>
        DateTime.TryParseExact(s.DepDate + (s.DepTime ?? "0000"), "ddMMyyHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : DateTime.MaxValue;

    private static ElementManagementSegmentType14 Management(string qualifier, int tattoo, string segmentName, int line) => new()
    {
        reference = new ReferencingDetailsType_127526C2 { qualifier = qualifier, number = tattoo.ToString(CultureInfo.InvariantCulture) },
        segmentName = segmentName,
        lineNumber = line.ToString(CultureInfo.InvariantCulture),
    };
}
