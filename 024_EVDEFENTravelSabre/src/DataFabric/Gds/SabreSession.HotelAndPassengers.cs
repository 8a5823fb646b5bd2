/*
 * Turns parts of a Sabre itinerary read response into the shared booking model: hotel segments,
 * passengers and their e-mails, booking phones, remarks and ZENBEVIA service texts. Each static
 * helper reads one slice of the response and either appends to a list or booking the caller passes
 * in, or returns a new array or list. Hotel dates come first from the reservation product details,
 * fall back to the hotel time span read relative to the booking date, and then get the policy
 * check-in and check-out times added. Passengers are built in one pass per name, and infants are
 * linked to a parent through SSR INFT texts matched by a lazily built shared regex. That regex is
 * the only state the helpers share.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Serilog;

using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using webservices.sabre;

using EVDEFEN.Travel.Helpers;
using Comparer = EVDEFEN.Travel.DataFabric.Comparer;
using System.Text.RegularExpressions;
using System.Data.SqlTypes;


namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
    {
        /// <summary>
        /// Builds one GdsHotelSegment from a Sabre hotel item plus its optional reservation product
        /// and appends it to bookSegments; nothing is returned, so the caller sees the result only
        /// through that list.
        /// </summary>
        private static void AddHotelSegment(
            GdsBooking book,
            List<GdsSegment> bookSegments,
            string rph,
            TravelItineraryReadRSTravelItineraryItineraryInfoItemHotel hotel,
            ProductType3 reservationItemProduct)
        {
            // int.Parse throws if the segment number is missing or not numeric, while an
            // unparsable unit count just leaves occupancy at 0.
            var segmentNumber = int.Parse(hotel.SegmentNumber);
            int.TryParse(hotel.NumberOfUnits, out var occupancy);

            DateTime? startTime = null;
            DateTime? endTime = null;

            // Product detail dates win because they are full DateTime values; only the flags
            // marked as specified are trusted, so an unset field never overwrites null.
            if (reservationItemProduct?.ProductDetails?.startDateTimeSpecified == true)
            {
                startTime = reservationItemProduct?.ProductDetails?.startDateTime;
            }

            if (reservationItemProduct?.ProductDetails?.endDateTimeSpecified == true)
            {
                endTime = reservationItemProduct?.ProductDetails?.endDateTime;
            }

            // Fallback: the hotel time span holds short date text, resolved to the first matching
            // date after the booking date.
            if (startTime == null && hotel.TimeSpan?.Start != null)
            {
                startTime = hotel.TimeSpan.Start.ToDateTimeAfterReference(null, book.BookDate);
            }

            if (endTime == null && hotel.TimeSpan?.End != null)
            {
                endTime = hotel.TimeSpan.End.ToDateTimeAfterReference(null, book.BookDate);
            }

            // The policy times are added as an offset, so on a midnight date they act as setting
            // the time. For example, a start of 10 Mar 00:00 plus a 15:00 check-in gives 10 Mar
            // 15:00.
            if (reservationItemProduct?.ProductDetails?.Item is HotelProductType2 productType)
            {
                if (startTime != null && productType.HotelPolicy?.CheckInCheckOutPolicy?.CheckInSpecified == true)
                {
                    startTime = startTime.Value
                        .Add(productType.HotelPolicy.CheckInCheckOutPolicy.CheckIn.TimeOfDay);
                }

                if (endTime != null && productType.HotelPolicy?.CheckInCheckOutPolicy?.CheckOutSpecified == true)
                {
                    endTime = endTime.Value
                        .Add(productType.HotelPolicy.CheckInCheckOutPolicy.CheckOut.TimeOfDay);
                }
            }

            // If Duration is null, nights stays 1 unless the dates below override it. If Duration
            // is present but not a number, TryParse resets nights to 0 and only the date fallback
            // can change it.
            var nights = 1;
            if (hotel.TimeSpan?.Duration == null || !int.TryParse(hotel.TimeSpan.Duration, out nights))
            {
                if (startTime.HasValue && endTime.HasValue)
                {
                    // Only calendar dates count, so times of day cannot add a night. For example,
                    // 10 Mar 15:00 to 12 Mar 11:00 gives 2, and a same-day stay gives 0, which is
                    // raised to 1.
                    nights = Math.Max(1, (int)Math.Ceiling((endTime.Value.Date - startTime.Value.Date).TotalDays));
                }
            }

            GdsHotelGuaranteeDeposit guaranteeOrDeposit = null;
            if (hotel.Guarantee != null)
            {
                // Text with two word characters followed by 16 digits or X's is stored as a
                // credit-card guarantee; any other guarantee text is stored as a cash deposit.
                if (Regex.IsMatch(hotel.Guarantee, @"\w\w[0-9X]{16}"))
                    guaranteeOrDeposit = new GdsHotelGuaranteeDeposit
                    {
                        Fop = GdsHotelGuaranteeDepositFopEnum.CC,
                        IsGuarantee = true,
                        Text = hotel.Guarantee
                    };
                else
                    guaranteeOrDeposit = new GdsHotelGuaranteeDeposit
                    {
                        Fop = GdsHotelGuaranteeDepositFopEnum.Cash,
                        IsGuarantee = false,
                        Text = hotel.Guarantee
                    };
            }

            var rates = new List<GdsHotelRate>();
            // A base rate is emitted only when total pricing exists. Its per-night amount comes
            // from the rate itself, not from the total.
            if (hotel.RoomRates?.Rate?.HotelTotalPricing != null)
            {
                var rate = new GdsHotelRate
                {
                    RateType = GdsHotelRateTypeEnum.Base,
                    Amount = hotel.RoomRates?.Rate != null
                        ? new MoneyValue(hotel.RoomRates.Rate.Amount, hotel.RoomRates.Rate.CurrencyCode)
                        : null,
                };

                if (hotel.RoomRates.Rate.HotelTotalPricing.RateChange is { Length: > 0 })
                {
                    var details = new List<GdsHotelRateDetail>();

                    foreach (var rateChange in hotel.RoomRates.Rate.HotelTotalPricing.RateChange)
                    {
                        // Splits each rate change into an amount with its currency and a day-month
                        // date. For example, "120.00USD 12MAR" gives amount "120.00USD" and date
                        // "12MAR".
                        var mRateChange = Regex.Match(rateChange.Effective, @"(?<amount>[0-9.,]+[A-Z]{3}) (?<date>\d\d[A-Z]{3})");
                        if (mRateChange.Success)
                        {
                            var date = mRateChange.Groups["date"].Value;
                            // The date has no year, so it is resolved after the check-in date, or
                            // after the booking date when check-in is unknown.
                            var dateTime = date.ToDateTimeAfterReference(startTime?.Date ?? book.BookDate);
                            var amount = new MoneyValue(mRateChange.Groups["amount"].Value);

                            details.Add(new GdsHotelRateDetail
                            {
                                StartDate = dateTime,
                                Rate = amount.Amount,
                                Text = new[] { rateChange.Effective },
                            });
                        }
                        else
                        {
                            // Unmatched rate changes are still kept, as text-only details with no
                            // date or rate.
                            details.Add(new GdsHotelRateDetail { Text = new[] { rateChange.Effective } });
                        }
                    }

                    rate.Details = details;
                }

                rates.Add(rate);
            }

            string roomType = null;
            // Only the first three characters of the room type code are tested against the known
            // room types. For example, "A1KRAC" yields "A1K" only if that code is listed;
            // otherwise RoomType stays null while RatePlanCode keeps the full code.
            if (hotel.RoomRates?.Rate?.RoomTypeCode?.Length >= 3)
            {
                var s = hotel.RoomRates?.Rate?.RoomTypeCode.Substring(0, 3);
                if (RoomType.AllKnownCodes.Any(x => string.Equals(x, s, StringComparison.Ordinal)))
                    roomType = s;
            }

            // Check-in and check-out fall back to DateTime.MinValue when neither source gave a
            // date. Multi-valued Sabre fields are joined with newlines, and empty ones become
            // null.
            var gdsHotelSegment = new GdsHotelSegment(book.Id, rph, segmentNumber, hotel.Type, null)
            {
                Status = hotel.Status,
                ChainCode = hotel.BasicPropertyInfo.ChainCode,
                LocationCode = hotel.BasicPropertyInfo.HotelCityCode,
                HotelCode = hotel.BasicPropertyInfo.HotelCode,
                HotelName = hotel.BasicPropertyInfo.HotelName,
                ControlNumber = hotel.BasicPropertyInfo.ConfirmationNumber is { Length: > 0 }
                    ? string.Join("\n", hotel.BasicPropertyInfo.ConfirmationNumber)
                    : null,
                ReserveUnderName = hotel.Customer?.ReserveUnderName?.Length > 0
                    ? string.Join("\n", hotel.Customer.ReserveUnderName)
                    : null,
                RoomType = roomType,
                Occupancy = occupancy,
                CheckIn = startTime ?? DateTime.MinValue,
                CheckOut = endTime ?? DateTime.MinValue,
                RatePlanCode = hotel.RoomRates?.Rate?.RoomTypeCode,
                Guests = hotel.NumberInParty,
                Nights = nights,
                CancellationPolicy = hotel.BasicPropertyInfo.CancelPenalty is { Length: > 0 }
                    ? string.Join("\n", hotel.BasicPropertyInfo.CancelPenalty.Select(x => x.PolicyCode))
                    : null,
                Total = hotel.RoomRates?.Rate?.HotelTotalPricing?.ApproximateTotal != null
                    ? new MoneyValue(hotel.RoomRates?.Rate?.HotelTotalPricing?.ApproximateTotal.AmountAndCurrency)
                    : null,
                TaxInfo = hotel.RoomRates?.Rate?.HotelTotalPricing?.Disclaimer?.Length > 0
                    ? string.Join("\n",
                        hotel.RoomRates?.Rate?.HotelTotalPricing?.Disclaimer.Select(x => x.Value))
                    : null,
                CommissionInfo = hotel.RoomRates?.Commission?.Value,
                BookingSource = hotel.POS?.Source?.Length > 0
                    ? string.Join("\n", hotel.POS.Source)
                    : null,
                Address = hotel.BasicPropertyInfo.Address?.AddressLine?.Length > 0
                    ? string.Join("\n", hotel.BasicPropertyInfo.Address.AddressLine)
                    : null,
                Phone = hotel.BasicPropertyInfo.ContactNumbers is { Length: > 0 }
                    ? string.Join("\n", hotel.BasicPropertyInfo.ContactNumbers.Select(x => x.Phone))
                    : null,
                Remarks = hotel.Text is { Length: > 0 }
                    ? string.Join("\n", hotel.Text)
                    : null,

                GuaranteeOrDeposit = guaranteeOrDeposit,
                Rates = rates.Count > 0 ? rates.ToArray() : null,
                BookRemark = hotel.SpecialPrefs is { Length: > 0 }
                    ? string.Join("\n", hotel.SpecialPrefs)
                    : null
            };

            bookSegments.Add(gdsHotelSegment);
        }


        /// <summary>
        /// Built once on first use. The null check is repeated inside the lock so that concurrent
        /// first callers all get the same instance.
        /// </summary>
        private static Regex SsrInfantRegex
        {
            get
            {
                if (_ssrInfantRegex != null) return _ssrInfantRegex;

                lock (RegexLock)
                {
                    if (_ssrInfantRegex != null) return _ssrInfantRegex;

                    // The flight prefix (origin, destination, time, class, date) and the birth
                    // date are optional. For example, "/LAST/FIRST/15JUN22" matches with lastname
                    // LAST, firstname FIRST and dob 15JUN22. Matching ignores case.
                    _ssrInfantRegex = new Regex(
                        @"(?:(?<from>[A-Z]{3})(?<to>[A-Z]{3})(?<time>\d{4})(?<bookClass>[A-Z])(?<date>\d\d[A-Z]{3}))?/(?<lastname>[^/]+)/(?<firstname>[^/]+)(?:/(?<dob>\d\d[A-Z]{3}\d\d))?",
                        RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
                    return _ssrInfantRegex;
                }
            }
        }


        /// <summary>
        /// Returns one passenger per PersonName entry, in response order, and hands back every
        /// distinct e-mail found through emailInfo. Both outputs are empty arrays when there are no
        /// names.
        /// </summary>
        private static GdsPassenger[] CollectPassengers(string bookId, DateTime bookDate,
            TravelItineraryReadRSTravelItinerary answer, out EmailInfo[] emailInfo)
        {
            if (answer?.CustomerInfo?.PersonName == null)
            {
                emailInfo = Array.Empty<EmailInfo>();
                return Array.Empty<GdsPassenger>();
            }

            var em = new List<EmailInfo>();

            var passengers = new List<GdsPassenger>();
            foreach (var pp in answer.CustomerInfo.PersonName)
            {
                var pax = new GdsPassenger(bookId, pp.NameNumber.NormalizePaxTattoo());
                // The passenger whose normalized name number is "1.1" is marked as the booking
                // owner.
                pax.BookOwner = pax.PaxIndex == "1.1";

                if (pp.GroupInfo != null)
                {
                    pax.OriginalPaxType = "GRP";
                    var gr = pp.GroupInfo;
                    // A group name has no person behind it, so the group name fills both last and
                    // print name, and the first name shows the original, sold and remaining seat
                    // counts.
                    pax.LastName = pax.PrintName = gr.Name;
                    pax.FirstName = $"Group ({gr.OriginalNumberOfSeats}/{gr.SoldNumberOfSeats}/{gr.NumSeatsRemaining})";
                }
                else
                {
                    pax.OriginalPaxType = pp.PassengerType;
                    pax.LastName = pp.Surname;
                    pax.FirstName = GdsPassenger.ClearPrintName(pp.GivenName, out var suffix);
                    pax.NameSuffix = suffix;

                    // The infant flag takes priority over the child title suffixes, and a name can
                    // get only one of these types.
                    if (pp.WithInfant.Equals("true", StringComparison.OrdinalIgnoreCase))
                        pax.OriginalPaxType = "INF";
                    else if (pp.GivenName.EndsWith(" CNN", StringComparison.Ordinal) ||
                             pp.GivenName.EndsWith(" MSTR", StringComparison.Ordinal) ||
                             pp.GivenName.EndsWith(" MISS", StringComparison.Ordinal))
                        pax.OriginalPaxType = "CNN";

                    // The print name uses the raw given name, titles included, while FirstName
                    // holds the cleaned form.
                    pax.PrintName = $"{pax.LastName}/{pp.GivenName}";

                    // sabre don't has separate field for sex or title
                    // lets try to imply it from name (Mr, Ms, etc)
                    var sex = GdsPassenger.GetSexFromName(pp.GivenName);

                    pax.PersonInfo = new GdsPersonInfo(pax, sex);

                    // A name reference of at least six characters, with an optional leading "DOB",
                    // is read as a birth date before now, and only if the person info has none
                    // yet. A result equal to SqlDateTime.MinValue is treated as unparsed.
                    if (pp.NameReference?.Length >= 6 && !pax.PersonInfo.Birthday.HasValue)
                    {
                        var nr = pp.NameReference;
                        if (nr.StartsWith("DOB"))
                        {
                            nr = nr.Substring(3, nr.Length - 3);
                        }

                        if (nr.Length >= 6)
                        {
                            var p = nr.ToDateTimeBeforeReference(DateTime.UtcNow);
                            if (p != SqlDateTime.MinValue.Value) pax.PersonInfo.Birthday = p;
                        }
                    }
                }

                if (pp.Email != null)
                {
                    foreach (var tp in pp.Email)
                    {
                        if (string.IsNullOrWhiteSpace(tp.Value))
                        {
                            continue;
                        }

                        // Blank e-mail values are skipped, and each address is tagged with this
                        // passenger's index as its source.
                        EmailInfoParser.SafeAddDistinct(em, tp.Value, EmailInfoParser.ParseEmailInfoType(tp.Type),
                            "PersonName", EmailInfoSourceEnum.Gds, pax.PaxIndex);
                    }
                }

                // The accounting line is matched to the passenger by name number through the
                // tattoo comparer. It can only mark an infant when no type has been set so far.
                var i = answer?.AccountingInfo?.FirstOrDefault(ai =>
                    ai?.PersonName?.NameNumber != null && Comparer.PaxTattoosComparer.Default.Equals(ai.PersonName.NameNumber, pax.PaxIndex));

                if (i?.PersonName?.Value != null)
                {
                    if (string.IsNullOrWhiteSpace(pax.OriginalPaxType) &&
                        i.PersonName.Value.EndsWith("INF", StringComparison.OrdinalIgnoreCase))
                        pax.OriginalPaxType = "INF";
                }

                if (pax.OriginalPaxType == "INF" && answer.SpecialServiceInfo != null)
                {
                    // Only SSR entries of type INFT are checked for the parent of an infant.
                    var parent = answer.SpecialServiceInfo.Where(ssi => "SSR".Equals(ssi.Service.SSR_Code, StringComparison.Ordinal) &&
                                        "INFT".Equals(ssi.Service.SSR_Type, StringComparison.Ordinal))
                                .Select(ssi => ssi.Service)
                                .ToArray();

                    foreach (var service in parent)
                    {
                        var s = string.Join("\r\n", service.Text);

                        var m = SsrInfantRegex.Match(s);
                        if (m.Success)
                        {
                            // Spaces are removed from the stored names before comparing, so a
                            // stored first name with a space can still equal a compact SSR name.
                            var expFN = pax.FirstName.Replace(" ", "");
                            var actFN = m.Groups["firstname"].Value;
                            var expLN = pax.LastName.Replace(" ", "");
                            var actLN = m.Groups["lastname"].Value;

                            if (Comparer.PaxNamesComparer.Default.Equals(actFN, expFN) && Comparer.PaxNamesComparer.Default.Equals(actLN, expLN))
                            {
                                // The parent index is taken from the first person on the SSR. The
                                // loop stops only once a birth date has also been parsed, so a
                                // later matching SSR can still replace the parent index.
                                pax.ParentIndex = service.PersonName[0].NameNumber.NormalizePaxTattoo();
                                if (m.Groups["dob"].Success)
                                {
                                    var dob = m.Groups["dob"].Value.ToDateTimeBeforeReference(bookDate);
                                    if (dob != SqlDateTime.MinValue.Value)
                                    {
                                        pax.DateOfBirth = dob;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            Log.ForContext<SabreSession>().Warning("Cannot parse SSR INFT '{Text}'", s);
                        }
                    }


                    // An infant with no matching SSR is still added, without a parent, and only a
                    // warning is logged.
                    if (string.IsNullOrWhiteSpace(pax.ParentIndex))
                    {
                        Log.ForContext<SabreSession>().Warning("Cannot find SSR INFT record to set parent PAX number for {FullName}", pax.FullName);
                    }
                }

                // Any passenger still without a type defaults to adult.
                if (string.IsNullOrWhiteSpace(pax.OriginalPaxType)) pax.OriginalPaxType = "ADT";

                passengers.Add(pax);
            }

            emailInfo = em.ToArray();

            return passengers.ToArray();
        }

        /// <summary>
        /// Replaces book.Phones with the itinerary's contact numbers and sets an empty array when
        /// there are none. It reads answer.CustomerInfo directly, so that object must exist.
        /// </summary>
        private static void CollectPhones(GdsBooking book, TravelItineraryReadRSTravelItinerary answer)
        {
            var phones = new List<PhoneInfo>();

            if (answer.CustomerInfo.ContactNumbers != null)
            {
                foreach (var tp in answer.CustomerInfo.ContactNumbers)
                {
                    // These numbers come from the booking, not from one person, so no passenger
                    // reference is given.
                    PhoneInfoParser.SafeAdd(phones, tp.Phone, null, "ContactNumbers", tp.LocationCode, paxRef: null);
                }
            }

            book.Phones = phones.ToArray();
        }

        /// <summary>
        /// Maps each Sabre remark type string onto the matching remark kind, in response order. The
        /// RPH is passed as both of the first two arguments.
        /// </summary>
        private static GdsRemark[] CollectRemarks(TravelItineraryReadRSTravelItinerary answer)
        {
            var remarks = new List<GdsRemark>();
            if (answer.RemarkInfo != null)
            {
                foreach (var r in answer.RemarkInfo)
                {
                    switch (r.Type)
                    {
                        case "General":
                            remarks.Add(GdsRemark.Basic(r.RPH, r.RPH, r.Text));
                            continue;
                        case "Historical":
                            remarks.Add(GdsRemark.Historical(r.RPH, r.RPH, r.Text));
                            continue;
                        case "Hidden Remark":
                            remarks.Add(GdsRemark.Confidential(r.RPH, r.RPH, r.Text));
                            continue;
                        case "Alpha-Coded":
                            remarks.Add(GdsRemark.Alpha(r.RPH, r.RPH, r.Text));
                            continue;
                        case "Itinerary":
                            remarks.Add(GdsRemark.Itinerary(r.RPH, r.RPH, r.Text));
                            continue;
                        case "Invoice":
                            remarks.Add(GdsRemark.Invoice(r.RPH, r.RPH, r.Text));
                            continue;
                        default:
                            // Unrecognized types are still kept, and the raw type string is passed
                            // along so it is not lost.
                            remarks.Add(GdsRemark.Unknown(r.RPH, r.RPH, r.Text, r.Type));
                            continue;
                    }
                }
            }

            return remarks.ToArray();
        }

        /// <summary>
        /// Returns a new list that is empty when the itinerary has no special service info.
        /// </summary>
        private static List<GdsZenbevia> CollectZENBEVIA(TravelItineraryReadRSTravelItinerary answer)
        {
            var osis = new List<GdsZenbevia>();
            if (answer.SpecialServiceInfo != null)
            {
                foreach (var vvv in answer.SpecialServiceInfo)
                {
                    // Only "ZENBEVIA" entries are collected. Each text line becomes its own message,
                    // tagged with the airline code when one is present.
                    if (vvv.Service == null || vvv.Service.SSR_Code != "ZENBEVIA")
                    {
                        continue;
                    }

                    foreach (var text in vvv.Service.Text)
                    {
                        // The airline code is passed as null when the service has no airline.
                        osis.Add(new GdsZenbevia(vvv.Service.Airline?.Code, text));
                    }
                }
            }

            return osis;
        }
    }
}
