/*
 * Adds travelers to a Travelport reservation workbench by turning the caller's passengers, phones
 * and emails into one TravelerListRequest and posting it. AirWorkbenchAddTravelersAsync stores the
 * workbench id and the built request in Csp, then calls the inherited CallAsync. CallServiceAsync
 * reads those same two Csp values to make the POST, so Csp must be filled before CallAsync runs.
 * GetBaseResponse unwraps the inner response for the base class.
 */
using FenvaTo.RestClient;
using FenvaTo.RestClient.Air.Air;
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using BrivoLio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using Microsoft.Kiota.Abstractions.Serialization;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
  /// <summary>
  /// Csp is shared instance state, so a second add on the same instance overwrites the workbench id
  /// and request of the first.
  /// </summary>
  public class AirWorkbenchAddTravelersFunction : AirFunctionBase<TravelerListResponseWrapper, DefaultQueryParameters, AirWorkbenchAddTravelersFunction.CallServiceParams>
  {    
    const int EnableCachingAndMaxOffersPerPage = 999;

    /// <summary>
    /// Registers the function under the name "WorkbenchAddTravelers" as a reservation-related GDS
    /// function.
    /// </summary>
    public AirWorkbenchAddTravelersFunction(TravelportJsonAirSession session) : base("WorkbenchAddTravelers", Travel.DataFabric.Gds.GdsFunctionTypeEnum.ReservationRelated, session)
    {
    }

    /// <summary>
    /// Values set by AirWorkbenchAddTravelersAsync and read back by CallServiceAsync.
    /// </summary>
    public class CallServiceParams
    {
      public string WorkbenchID { get; set; }
      public TravelerListRequest TravelersRequest { get; set; }
    }

    /// <summary>
    /// Posts Csp.TravelersRequest to the traveler list endpoint of the workbench named by
    /// Csp.WorkbenchID, passing the request configuration through unchanged.
    /// </summary>
    protected override async Task<TravelerListResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient,
      Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration)
    {
      var answer = await apiClient.Air.Book.Traveler.Reservationworkbench[Csp.WorkbenchID].Travelers.List.PostAsync(Csp.TravelersRequest, requestConfiguration).ConfigureAwait(false);

      return answer;
    }

    /// <summary>
    /// Each passenger in paxes becomes one Traveler. Each traveler gets the phones and emails
    /// addressed to it plus those with a blank PaxRef, so contacts with a blank PaxRef are copied
    /// onto every traveler. The result is whatever CallAsync returns for the posted request.
    /// </summary>
    public async Task<FunctionResultEx<TravelerListResponseWrapper>?> AirWorkbenchAddTravelersAsync(
      DataContext context, string workbenchId, GdsPassenger[] paxes, PhoneInfo[] phones, EmailInfo[] emails, CancellationToken ct)
    {
      /*
                    {
                      "TravelerListRequest": {
                        "Traveler": [ // required
                          {
                            "PersonName": {
                              "Type": "PersonName", // SABRE
                              "Prefix": {
                                "Value": "string"
                              },
                              "Given": {
                                "Value": "string"
                              },
                              "Middle": {
                                "Value": "string"
                              },
                              "Surname": {
                                "Value": "string"
                              },
                              "Suffix": {
                                "Value": "string"
                              }
                            },
                            "Telephone": [
                              {
                                "Type": "Telephone", // SABRE
                                "PhoneNumber": "string",
                                "Extension": "string",
                                "CityCode": "string",
                                "Role": "string" // required SABRE
                              }
                            ],
                            "Email": [
                              {
                                "Value": "string" // required
                              }
                            ],
                            "Gender": "__EMPTY_MASTER_VALUE", // enum: ["__EMPTY_MASTER_VALUE","Female","Male","Unknown"]
                            "BirthDate": "string", // partial-date or date: YYYY-MM-DD
                            "TravelDocument": [
                              {
                                "Type": "TravelDocument", // SABRE
                                "DocNumber": "string",
                                "DocType": "__EMPTY_MASTER_VALUE",
                                "ExpireDate": "string", // partial-date
                                "IssueCountry": "string",
                                "BirthDate": "string", // partial-date
                                "BirthCountry": "string",
                                "Gender": "Male",
                                "PersonName": {
                                  "Type": "PersonName",
                                  "Prefix": {
                                    "Value": "string"
                                  },
                                  "Given": {
                                    "Value": "string"
                                  },
                                  "Middle": {
                                    "Value": "string"
                                  },
                                  "Surname": {
                                    "Value": "string"
                                  },
                                  "Suffix": {
                                    "Value": "string"
                                  }
                                }
                              }
                            ],
                            "PassengerTypeCode": "string",
                            "RequestedTicketType": "string" // enum: ["__EMPTY_MASTER_VALUE","Electronic","Paper"] SABRE
                          }
                        ]
                      }
                    }
      */
      
      Csp.WorkbenchID = workbenchId;
      // Gender is parsed case-insensitively from the text of PersonInfo.Sex. A null PersonInfo
      // gives an empty string, the parse fails, and the gender becomes Unknown. Traveler Id is set
      // to PaxIndex, the same value that PaxRef and ParentIndex are compared against below.
      Csp.TravelersRequest = new TravelerListRequest
      {
        Traveler = paxes.Select(px => new Traveler
        {
          Gender = Enum.TryParse(px.PersonInfo?.Sex.ToString() ?? string.Empty, true, out GenderEnum oo)
            ? oo
            : GenderEnum.Unknown,
          BirthDate = px.DateOfBirth.HasValue ? new Microsoft.Kiota.Abstractions.Date(px.DateOfBirth.Value) : null,
          PassengerTypeCode = px.PaxType,
          Id = px.PaxIndex,
          PersonName = new PersonNameDetail
          {

            Type = @"PersonNameDetail",
            Prefix = px.NamePrefix,
            Given = px.FirstName,
            Surname = px.LastName,
            Suffix = px.NameSuffix
          },
          Telephone = phones.Where(ph=>!ph.IsDestroyed).Where(ph=>ph.PaxRef == px.PaxIndex || string.IsNullOrWhiteSpace(ph.PaxRef)).Select((ph, i) => new Telephone
          {
            Type = "Telephone",
            PhoneNumber = ph.PhoneNumber,
            Extension = null,
            Id = (i + 1).ToString(),
            CityCode = ph.Location ?? "STO",
            // city code (Travelport required attribute) maybe (SFE) #58985
            Role = Enum_TelephoneRole.Business
          }).ToList(),
          Email = emails.Where(ph => !ph.IsDestroyed).Where(ph => ph.PaxRef == px.PaxIndex || string.IsNullOrWhiteSpace(ph.PaxRef)).Select((e, i) => new Email { Value = e.Email }).ToList(),
          TravelDocument = new List<TravelDocument>
          {
            new()
            {
              // Exactly one passport document is added per traveler, even when PersonInfo is null;
              // its fields are then null. Its name comes from PersonInfo, not from the traveler's
              // top-level name fields. Phones keep the order of the input after filtering and are
              // numbered from 1 for each traveler. Example: three phones for this traveler with
              // the second destroyed gives ids "1" and "2". A phone with no Location gets city
              // code "STO", and every phone gets the Business role. AccompaniedByInfantInd is true
              // when any passenger's ParentIndex equals this PaxIndex. Example: an infant with
              // ParentIndex "1" marks the traveler whose PaxIndex is "1".
              Type = "TravelDocument",
              DocNumber = px.PersonInfo?.PassportNumber,
              DocType = DocTypeCodeEnum.Passport,
              ExpireDate = px.PersonInfo?.PassportExpireDate is null ? null : new Microsoft.Kiota.Abstractions.Date(px.PersonInfo.PassportExpireDate.Value),
              IssueCountry = px.PersonInfo?.PassportCountryCode,
              BirthDate = px.PersonInfo?.Birthday is null ? null : new Microsoft.Kiota.Abstractions.Date(px.PersonInfo.Birthday.Value),
              BirthCountry = px.PersonInfo?.NationalityCountryCode,
              Gender = Enum.TryParse(px.PersonInfo?.Sex.ToString() ?? string.Empty, true, out GenderEnum ooo)
                ? ooo
                : GenderEnum.Unknown,
              PersonName = new PersonName{Given = px.PersonInfo?.FirstName, Surname = px.PersonInfo?.FamilyName}
            }
          },
          AccompaniedByInfantInd = paxes.Any(inf => inf.ParentIndex == px.PaxIndex)
        }).ToList()
      };

      // Runs only after both Csp fields are set, because CallServiceAsync reads them.
      var answer = await CallAsync(context, ct).ConfigureAwait(false);

      return answer;
    }

    /// <summary>
    /// Gives the base class the inner TravelerListResponse held by the wrapper.
    /// </summary>
    protected override BaseResponse GetBaseResponse(TravelerListResponseWrapper answer)
    {
      return answer.TravelerListResponse;
    }

  }
}
