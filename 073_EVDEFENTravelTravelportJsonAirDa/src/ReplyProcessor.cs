/*
 * Turns Travelport JSON reservation and ticket replies into GDS data models. ProcessTravelers
 * walks each traveler and builds a GdsPassenger with person and passport details. It also collects
 * that traveler's phones and emails into flat output lists, tagging each entry with the passenger
 * reference. ProcessEmdReplyAsync checks that a ticket list reply forms one run of consecutive
 * document numbers, fills the given GdsEmd in place and builds its coupons numbered across all
 * documents. A missing required field raises ApplicationException rather than producing partial
 * data.
 */
using Microsoft.Kiota.Abstractions;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public static partial class ReplyProcessor
{
    /// <summary>
    /// Creates all three output lists, so none comes back null. Phones and emails from every
    /// traveler go into single lists and are linked to their passenger only through PaxRef.
    /// </summary>
    static void ProcessTravelers(string gdsBookingId, List<Traveler>? tpTravelerList,
        out List<GdsPassenger> paxList, out List<EmailInfo> emailList, out List<PhoneInfo> phoneList)
    {
        // A null traveler list is an error, but an empty list simply yields three empty lists.
        if(tpTravelerList == null)
            throw new ApplicationException($"No Traveler in Reservation");

        paxList = new List<GdsPassenger>();
        emailList = new List<EmailInfo>();
        phoneList = new List<PhoneInfo>();

        foreach(var tpTraveler in tpTravelerList)
        {
            var tpId = tpTraveler.Id ?? throw new ApplicationException($"No Traveler.Id found");
            // The same decorated reference is given to the passenger and to each of its phones and
            // emails, which is what ties those flat lists back to it.
            var paxRef = TravelportJsonAirSession.DecorateJsonId(tpId);
            var pax = new GdsPassenger(gdsBookingId, paxRef)
            {
                DateOfBirth = tpTraveler.BirthDate?.DateTime,
                OriginalPaxType = tpTraveler.PassengerTypeCode,
                FirstName = tpTraveler.PersonName?.Given,
                LastName = tpTraveler.PersonName?.Surname
            };

            var tpDocList = tpTraveler.TravelDocument ?? new();
            // Only Passport documents are looked at; other document types are ignored. The
            // explicit count check comes before SingleOrDefault so that a duplicate is reported
            // with the traveler id, instead of SingleOrDefault throwing its own exception.
            var tpPassportArray = tpDocList.Where(d => d.DocType == DocTypeCodeEnum.Passport).ToArray();
            if(tpPassportArray.Length > 1)
                throw new ApplicationException($"More than one TravelDocument of type Passport found for " +
                    $"Traveler with Id = '{tpId}'");
            var tpPassport = tpPassportArray.SingleOrDefault();

            var tpGender = tpTraveler.Gender;
            var sex = tpGender?.ToSexEnum();
            // A missing gender, or one that ToSexEnum cannot map, falls back to NONE. A passport
            // gender below can still replace it.
            if(sex == null)
            {
                sex = SexEnum.NONE;
                Log.Debug("No Traveler.Gender found for " +
                    "Traveler with Id = '{Id}', {Sex} will be used", tpId, sex);
            }
            var personInfo = new GdsPersonInfo(pax, sex.Value);

            if(tpPassport != null)
            {
                personInfo.DocumentType = PaxDocumentTypeEnum.Passport;
                personInfo.PassportNumber = tpPassport.DocNumber ??
                    throw new ApplicationException($"No DocNumber found for " +
                    $"TravelDocument of type Passport for " +
                    $"Traveler with Id = '{tpId}'");
                personInfo.PassportExpireDate = tpPassport.ExpireDate?.DateTime;
                personInfo.PassportCountryCode = tpPassport.IssueCountry ??
                    throw new ApplicationException($"No IssueCountry found for " +
                    $"TravelDocument of type Passport for " +
                    $"Traveler with Id = '{tpId}'");
                // The passport gender wins only when it maps to something other than NONE, so an
                // unknown passport gender never erases a known traveler gender.
                var passportGender = tpPassport.Gender?.ToSexEnum();
                if(passportGender != null && passportGender != SexEnum.NONE)
                    personInfo.Sex = passportGender.Value;
                // Birthday comes from the passport, while pax.DateOfBirth was taken from the
                // traveler, so both values are kept.
                personInfo.Birthday = tpPassport.BirthDate?.DateTime;
                var tpNationalityCountryCode = tpPassport.BirthCountry;
                if(tpNationalityCountryCode == null)
                {
                    Log.Debug("No BirthCountry found for " +
                        "TravelDocument of type Passport for " +
                        "Traveler with Id = '{Id}'", tpId);
                }
                // The passport BirthCountry fills the nationality code, and "---" is stored when
                // it is absent.
                personInfo.NationalityCountryCode = tpNationalityCountryCode ?? "---";
                // These names come from the passport and sit apart from the pax FirstName and
                // LastName taken from the traveler PersonName.
                personInfo.FirstName = tpPassport.PersonName?.Given;
                personInfo.FamilyName = tpPassport.PersonName?.Surname;
            }
            // A traveler without a passport still gets a GdsPersonInfo that carries only the sex.
            pax.PersonInfo = personInfo;

            var tpPhoneList = tpTraveler.Telephone;
            if(tpPhoneList != null)
            {
                foreach(var tpPhone in tpPhoneList)
                {
                    var phone = new PhoneInfo
                    {
                        Text = string.Empty,
                        PhoneNumber = tpPhone.PhoneNumber ??
                                throw new ApplicationException($"No PhoneNumber found for Telephone with Id {tpPhone.Id} " +
                                $"within Traveler with Id = '{tpId}'")
                    };
                    // A missing role, or one the conversion maps to null, is stored as
                    // ALTERNATE_PHONE.
                    phone.PhoneType = tpPhone.Role?.ToPhoneTypeEnum() ?? PhoneTypeEnum.ALTERNATE_PHONE;
                    phone.PaxRef = paxRef;
                    phoneList.Add(phone);
                }
            }

            var tpEmailList = tpTraveler.Email;
            if(tpEmailList != null)
            {
                foreach(var tpEmail in tpEmailList)
                {
                    // The email address is required; the two empty strings and the GDS source are
                    // fixed for every traveler email.
                    var email = new EmailInfo(tpEmail.Value ??
                        throw new ApplicationException($"No email Value found for Email with Id {tpEmail.Id} " +
                        $"within Traveler with Id = '{tpId}'"),
                        string.Empty, string.Empty, EmailInfoSourceEnum.GDS);
                    email.PaxRef = paxRef;
                    emailList.Add(email);
                }
            }
            paxList.Add(pax);
        }
    }

    /// <summary>
    /// Updates the passed emd in place and returns it wrapped. ticketingPcc is used only when the
    /// reply's AgencyInfo has no TicketingPCC.
    /// </summary>
    public static async Task<FillDataResult> ProcessEmdReplyAsync(GdsEmd emd, TravelportJsonAirSession session,
        TicketListResponseWrapper reply, DataContext context, CancellationToken ct,
        string? ticketingPcc = null, bool allowNoEmdPrice = false)
    {
        ArgumentNullException.ThrowIfNull(reply);
        var tpTicketListResponse = reply.TicketListResponse ?? throw new ApplicationException($"No TicketListResponse in TicketListResponseWrapper");
        var tpTicketList = tpTicketListResponse.TicketID ??
             throw new ApplicationException($"No TicketID elements in TicketListResponse");
        // Sorting by identifier text lets First and Last serve as the range ends for the
        // continuity check below.
        var tpTicketArray = tpTicketList.OfType<Ticket>().OrderBy(t => (t as TicketID)!.Identifier?.Value).ToArray();
        if(tpTicketArray.Length == 0)
            throw new ApplicationException($"No Ticket elements " +
                $"in EMDID in EMDListResponse");
        var distinctNo = tpTicketArray.Select(t => (t as TicketID)!.Identifier?.Value).OfType<string>().Distinct().ToArray();
        var tpBaseEmd = tpTicketArray.First();
        var tpBaseEmdNo = (tpBaseEmd as TicketID)!.Identifier?.Value;
        if(tpBaseEmdNo == null)
        {
            throw new ApplicationException($"No Identifier value in TicketID");
        }
        var tpLastTicketNo = ((tpTicketArray.Last() as TicketID)!).Identifier?.Value;
        if(tpLastTicketNo == null)
        {
            throw new ApplicationException($"No Identifier value in TicketID");
        }
        // Numbers must be unique, numeric and gap-free. For example, documents ending 100, 101 and
        // 102 pass because 102 - 100 + 1 = 3, while 100, 102 and 103 fail because the span of 4
        // does not match 3 documents.
        if(distinctNo.Length != tpTicketArray.Length ||
            !long.TryParse(tpBaseEmdNo, out var parsedFirstNo) ||
            !long.TryParse(tpLastTicketNo, out var parsedLastNo) ||
            parsedLastNo - parsedFirstNo + 1 != tpTicketArray.Length)
            throw new ApplicationException($"Check for continuously concjgated ticket numbers failed");
        // An empty EmdNumber takes the first document's number. An existing one must equal it.
        if(string.IsNullOrWhiteSpace(emd.EmdNumber))
            emd.EmdNumber = tpBaseEmdNo;
        else if(emd.EmdNumber != tpBaseEmdNo)
            throw new ApplicationException($"TicketID Identifier value {tpBaseEmdNo} doesn't match TicketNo {emd.EmdNumber}");
        // Conjunction is set only when the reply holds more than one document, and it is derived
        // from the last document's number.
        if(distinctNo.Length > 1)
            emd.Conjunction = tpLastTicketNo.Right(2);
        // Agency, PCC, date, name and form of payment are all read from the first document only.
        var tpAgencyInfo = tpBaseEmd.AgencyInfo ??
            throw new ApplicationException($"No AgencyInfo in the ticket {emd.EmdNumber}");
        var tpTicketingPcc = tpAgencyInfo.TicketingPCC ?? ticketingPcc ??
            throw new ApplicationException($"No TicketingPCC in AgencyInfo found for the ticket {emd.EmdNumber}");
        emd.IssuedBy = tpAgencyInfo.Code;
        emd.Pcc = tpTicketingPcc;

        if(tpAgencyInfo.TicketedDate == null)
            throw new ApplicationException($"No TicketedDate in AgencyInfo found for the ticket {emd.EmdNumber}");
        // TicketedDate is treated as local time at the ticketing office. The office is found by
        // PCC, and its home city then converts that time to UTC, so this lookup order matters.
        if(!DateTime.TryParse(tpAgencyInfo.TicketedDate, out var ticketedDatePcc))
            throw new ApplicationException($"Cannot parse TicketedDate in AgencyInfo found for the ticket {emd.EmdNumber}");
        var ticketingOfficeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, tpTicketingPcc, ct: ct).ConfigureAwait(false)
            ?? throw new ApplicationException($"Cannot find GdsOfficeInfo with id {tpTicketingPcc} for GDS {session.GDSType}");
        var ticketingPlace = await ticketingOfficeInfo.HomeCityAsync(context, ct).ConfigureAwait(false)
            ?? throw new ApplicationException($"Cannot find Home Place for PCC {tpTicketingPcc}");
        emd.IssueDate = ticketingPlace.LocalTimeToUtc(context, ticketedDatePcc);

        var tpPersonName = tpBaseEmd.PersonName ?? throw new ApplicationException($"No PersonName in EMDID for {emd.EmdNumber}");
        emd.PaxFirstname = tpPersonName.Given;
        emd.PaxSurname = tpPersonName.Surname;
        // Null payment types are dropped and the rest are joined with ", ". If FormOfPayment is
        // absent, emd.FOP keeps its previous value.
        var tpFopArray = tpBaseEmd.FormOfPayment?.Select(fop => fop.Type).OfType<string>().ToArray();
        if(tpFopArray != null)
            emd.FOP = string.Join(", ", tpFopArray);

        // The coupon counter is not reset per document. If the first document has coupons 1 to 4,
        // the second document's segments must start at Sequence 5.
        byte couponNum = 1;
        var couponList = new List<GdsOptionalServiceCoupon>();
        foreach(var tvTicket in tpTicketArray)
        {
            var tpEmdNo = (tvTicket as TicketID)!.Identifier!.Value!;
            // Segments are sorted by Sequence before the check; a document with no segments adds
            // no coupons.
            var tpCouponArray = tvTicket.TicketSegment?.OrderBy(s => s.Sequence).ToArray() ?? [];
            foreach(var tpCoupon in tpCouponArray)
            {
                // A skipped, repeated or restarted Sequence fails here, because it must equal the
                // running count across documents.
                if(tpCoupon.Sequence != couponNum)
                    throw new ApplicationException($"EMDSegment.Sequence {tpCoupon.Sequence} doesn't match " +
                        $"item number {couponNum} in JSON array");
                // DateTime.MinValue is a placeholder that the next step replaces only when both
                // departure date and time are present.
                var coupon = new GdsOptionalServiceCoupon(tpEmdNo, couponNum.ToString(), couponNum.ToString(), null,
                    tpCoupon.Departure?.Location, tpCoupon.Arrival?.Location, tpCoupon.Carrier, tpCoupon.Number, DateTime.MinValue,
                    tpCoupon.Status?.ToString(), null, null, null, null, [], null);
                if(tpCoupon.Departure?.Date != null && tpCoupon.Departure.Time != null)
                    coupon.DepartureDateTime = tpCoupon.Departure.Date.Value.WithTime(tpCoupon.Departure.Time);
                // OpenForUse is the open coupon; other statuses are matched by name, as the uAPI EMD
                // coupons are, and an unmatched one is Unknown.
                if(tpCoupon.Status != null)
                    coupon.CouponStatus = tpCoupon.Status == TicketStatusEnum.OpenForUse ? EmdStatusEnum.Open :
                        Enum.TryParse(tpCoupon.Status.Value.ToString(), out EmdStatusEnum emdStatus) ? emdStatus : EmdStatusEnum.Unknown;
                couponList.Add(coupon);
                ++couponNum;
            }
        }
        // Replaces any coupons the emd already had with the ones built from this reply.
        emd.Coupons = couponList.ToArray();

        // The result wraps the same emd instance that was modified above.
        return new FillDataResult(emd);
    }
}
