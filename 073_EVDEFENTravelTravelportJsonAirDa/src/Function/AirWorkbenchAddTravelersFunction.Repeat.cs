/*
 * Builds a traveler-list request from GDS passengers, phones and emails, and posts it to a
 * reservation workbench's travelers endpoint through the generated API client.
 * AirWorkbenchAddTravelersAsync fills the shared Csp parameters with the workbench ID and request,
 * then calls base.CallAsync. CallServiceAsync reads those same Csp values when it sends the POST,
 * so they must be set before it runs. GetBaseResponse gives the base class the
 * TravelerListResponse part of the reply.
 */
using FenvaTo.RestClient.Models;
using BrivoLio;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirWorkbenchAddTravelersFunction : AirFunctionBase<TravelerListResponseWrapper, Microsoft.Kiota.Abstractions.DefaultQueryParameters, AirWorkbenchAddTravelersFunction.CallServiceParams>
    {
        private const int EnableCachingAndMaxOffersPerPage = 999;

        /// <summary>
        /// Registers the function under the name "WorkbenchAddTravelers" with the Write function
        /// type.
        /// </summary>
        public AirWorkbenchAddTravelersFunction(TravelportJsonAirSession session) : base("WorkbenchAddTravelers", GdsFunctionTypeEnum.Write, session)
        {
        }
        protected override async Task<TravelerListResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<Microsoft.Kiota.Abstractions.RequestConfiguration<Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration)
        {
            // Both the route segment and the body come from Csp, so this sends whatever
            // AirWorkbenchAddTravelersAsync last stored there.
            var answer = await apiClient.Air.Book.Traveler.Reservationworkbench[Csp.WorkbenchID].Travelers.List.PostAsync(Csp.TravelersRequest, requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        public class CallServiceParams
        {
            public string? WorkbenchID { get; set; }

            public TravelerListRequest? TravelersRequest { get; set; }
        }

        /// <summary>
        /// Each passenger in paxes becomes one Traveler, with PaxIndex used as its Id and as the
        /// key for matching contacts and infants.
        /// </summary>
        public async Task<FunctionResultEx<FenvaTo.RestClient.Models.TravelerListResponseWrapper>> AirWorkbenchAddTravelersAsync(DataContext context, string workbenchId, GdsPassenger[] paxes, PhoneInfo[] phones, EmailInfo[] emails, CancellationToken ct)
        {
            Csp.WorkbenchID = workbenchId;
            // Gender comes from Sex parsed without regard to case and falls back to U when
            // PersonInfo is null or no value matches. Phones and emails are kept when not
            // destroyed and either tied to this PaxIndex or with a blank PaxRef, so blank ones go
            // to every traveler. Phone Ids restart at 1 for each traveler: phones A (PaxRef "1")
            // and B (blank) give pax "1" Ids "1" and "2", and pax "2" gets B as "1".
            // AccompaniedByInfantInd is true when any passenger's ParentIndex equals this
            // PaxIndex.
            Csp.TravelersRequest = new()
            {
                Traveler = paxes.Select(px => new Traveler()
                {
                    Gender = Enum.TryParse<GenderEnum>(px.PersonInfo?.Sex.ToString() ?? string.Empty, true, out var gender) ? gender : GenderEnum.U,                   

                    BirthDate = px.DateOfBirth is null ? null : new(px.DateOfBirth.Value),
                    PassengerTypeCode = px.PaxType,
                    Id = px.PaxIndex,
                    PersonName = new PersonNameDetail()
                    {
                        Type = "PersonNameDetail",
                        Prefix = px.NamePrefix,
                        Given = px.FirstName,
                        Surname = px.LastName,
                        Suffix = px.NameSuffix
                    },
                    Telephone = phones.Where(ph => !ph.IsDestroyed).Where(ph => (ph.PaxRef == px.PaxIndex || string.IsNullOrWhiteSpace(ph.PaxRef))).Select((ph, i) => new Telephone
                    {
                        Type = "Telephone",
                        PhoneNumber = ph.PhoneNumber,
                        Extension = null,
                        Id = (i + 1).ToString(),
                        CityCode = ph.Location ?? "STO",
                        Role = Enum_TelephoneRole.H
                    }).ToList(),
                        Email = emails.Where(ph => !ph.IsDestroyed).Where(ph => (ph.PaxRef == px.PaxIndex || string.IsNullOrWhiteSpace(ph.PaxRef))).Select((e, i) => new Email
                        {
                            Value = e.Email,
                        }).ToList(),
                        TravelDocument = new List<TravelDocument>() { new TravelDocument()
                        {
                        // Every traveler gets exactly one passport document, even when PersonInfo
                        // is null, in which case its fields are null and Gender is U.
                        Type = "TravelDocument",
                        DocNumber = px.PersonInfo?.PassportNumber,
                        DocType = DocTypeCodeEnum.P,
                        ExpireDate = px.PersonInfo?.PassportExpireDate is null ? null : new(px.PersonInfo.PassportExpireDate.Value),
                        IssueCountry = px.PersonInfo?.PassportCountryCode,
                        BirthDate = px.PersonInfo?.Birthday is null ? null : new(px.PersonInfo.Birthday.Value),
                        BirthCountry = px.PersonInfo?.NationalityCountryCode,
                        Gender = Enum.TryParse<GenderEnum>(px.PersonInfo?.Sex.ToString() ?? string.Empty, true, out var genderx6) ? genderx6 : GenderEnum.U,
                        PersonName = new()
                        {
                            Given = px.PersonInfo?.FirstName,
                            Surname = px.PersonInfo?.FamilyName,
                        } }},
                    AccompaniedByInfantInd = paxes.Any(inf => inf.ParentIndex == px.PaxIndex)
                }).ToList()
            };

            // The base call carries the cancellation token, and its result is returned as is.
            var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }

        protected override BaseResponse? GetBaseResponse(TravelerListResponseWrapper answer)
        {
            // May be null when the reply has no TravelerListResponse.
            return answer.TravelerListResponse;            
        }
    }
}
