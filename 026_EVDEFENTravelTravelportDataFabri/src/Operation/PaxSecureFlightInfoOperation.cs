/*
 * Builds DOCS special service requests that pass passenger identity data to the airline during
 * phase 1 of a reservation modify. The constructor used decides the input. One takes a list of
 * passenger/carrier pairs, each with its own carrier. The other takes a passenger array that
 * shares one carrier code. GetUniversalModifyItems reads whichever field was set and checks each
 * passenger's completeness flags to choose a full passport text or a name-only one. Each text is
 * wrapped in an AirAdd tied to the traveler and to the locator of the reservation found in the
 * record.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Sabre;
using EVDEFEN.Travel.Travelport.Operation;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class PaxSecureFlightInfoOperation : TravelportOperationBase
    {
        /// <summary>
        /// Set only by the first constructor; in that case _requiredDocs stays null, so
        /// GetUniversalModifyItems takes the branch that loops over these passengers.
        /// </summary>
        readonly GdsPassenger[] _paxes;
        readonly string _carrierCode;
        /// <summary>
        /// Set only by the second constructor; a non-null value makes GetUniversalModifyItems use
        /// the per-pair carrier codes and ignore _paxes and _carrierCode.
        /// </summary>
        readonly PaxCarrierPair[] _requiredDocs;

        public PaxSecureFlightInfoOperation(GdsPassenger[] paxes, string carrierCode)
        {
            _paxes = paxes;
            _carrierCode = carrierCode;
        }

        public PaxSecureFlightInfoOperation(IEnumerable<PaxCarrierPair> requiredDocs)
        {
            // ToArray fixes the set of pairs now, so later changes to the source sequence do not
            // change which passengers get DOCS entries.
            _requiredDocs = requiredDocs.ToArray();
        }

        /// <summary>
        /// Only phase 1 produces items, and GetUniversalModifyItems returns null in every other
        /// phase to match.
        /// </summary>
        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 1;
        }

        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp)
        {
            if (phaseNumber != 1)
                return null;
            // add DOCS SSRs
            ProviderReservationInfo providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == session.GDSType.ToCode());
            // The air reservation linked to that provider entry; its locator code goes on every
            // AirAdd so the SSRs are added to that reservation.
            AirReservation reservation = record.Items.First(i => ((typeBaseAirReservation)i).ProviderReservationInfoRef.Any(r =>
                r.Key == providerInfo.Key
                ));
            var items = new List<object>();
            if (_requiredDocs != null)
            {
                foreach (var pax in _requiredDocs)
                {
                    var pi = pax.Passenger.PersonInfo;
                    GdsPersonInfoCompletenessEnum completeness = pi.Completeness;
                    // Passport is tested before SecureFlight, so a person flagged with both gets
                    // only the full passport text, and a person with neither flag gets no entry.
                    if ((completeness & GdsPersonInfoCompletenessEnum.Passport) == GdsPersonInfoCompletenessEnum.Passport)
                    {
                        var ssr = new SSR1()
                        {
                            Carrier = pax.CarrierCode ?? "YY",
                            Type = "DOCS",
                            FreeText =
                                string.Format(CultureInfo.GetCultureInfo("en-US"),
                                              "P/{0}/{1}/{2}/{3:ddMMMyy}/{4}/{5:ddMMMyy}/{6}/{7}{8}",
                                              pi.PassportCountryCode,
                                              pi.PassportNumber,
                                              pi.NationalityCountryCode,
                                              pi.Birthday,
                                              (pi.Sex == SexEnum.Male ? "M" : "F") + (pi.IsInfant.HasValue && pi.IsInfant.Value ? "I" : ""),
                                              pi.PassportExpireDate,
                                              pi.FamilyName,
                                              pi.FirstName,
                                              string.IsNullOrWhiteSpace(pi.MiddleName) ? "" : "/" + pi.MiddleName),
                            Status = "HK"
                        };
                        // The passport entry carries the BookingTravelerRef, like the name-only entry
                        // below.
                        var item = new AirAdd()
                        {
                            Items = new object[] { ssr },
                            BookingTravelerRef = pax.Passenger.PaxIndex,
                            ReservationLocatorCode = reservation.LocatorCode,
                        };
                        items.Add(item);
                    }
                    else if ((completeness & GdsPersonInfoCompletenessEnum.SecureFlight) == GdsPersonInfoCompletenessEnum.SecureFlight)
                    {
                        // The last, first and middle names come from the session through
                        // GetNamesForDocs rather than straight from the person info, so the
                        // session decides what appears in this text.
                        string first, middle, last;
                        session.GetNamesForDocs(pi, out last, out first, out middle);
                        // Name-only layout leaves the document fields empty, e.g.
                        // ////05MAR80/FI//DOE/JOHN for a female infant. The whole text is
                        // upper-cased, which the passport form does not do.
                        var ssr = new SSR1()
                        {
                            Carrier = pax.CarrierCode ?? "YY",
                            Type = "DOCS",
                            FreeText =
                                string.Format(CultureInfo.GetCultureInfo("en-US"),
                                              "////{0:ddMMMyy}/{1}//{2}/{3}{4}",
                                              pi.Birthday,
                                              (pi.Sex == SexEnum.Male ? "M" : "F") + (pi.IsInfant.HasValue && pi.IsInfant.Value ? "I" : ""),
                                              last,
                                              first,
                                              string.IsNullOrWhiteSpace(middle) ? "" : "/" + middle).ToUpperInvariant(),
                            Status = "HK"
                        };
                        var item = new AirAdd()
                        {
                            Items = new object[] { ssr },
                            BookingTravelerRef = pax.Passenger.PaxIndex,
                            ReservationLocatorCode = reservation.LocatorCode,
                        };
                        items.Add(item);
                    }

                }
            }
            else
            {
                // Same two formats, but using the single _carrierCode.
                foreach (GdsPassenger pax in _paxes)
                {
                    // Same flag order and text layouts as the branch above, but the traveler ref
                    // is each passenger's own PaxIndex, and the carrier is _carrierCode for all
                    // entries, or YY when it is null.
                    var pi = pax.PersonInfo;
                    GdsPersonInfoCompletenessEnum completeness = pi.Completeness;
                    // A passenger with both flags again gets only the passport text here.
                    if ((completeness & GdsPersonInfoCompletenessEnum.Passport) == GdsPersonInfoCompletenessEnum.Passport)
                    {
                        var item = new AirAdd()
                        {
                            Items = new object[]
                                    {
                                        new SSR1()
                                            {
                                                Carrier = _carrierCode ?? "YY",
                                                Type = "DOCS",
                                                FreeText =
                                                    string.Format(CultureInfo.GetCultureInfo("en-US"), "P/{0}/{1}/{2}/{3:ddMMMyy}/{4}/{5:ddMMMyy}/{6}/{7}{8}",
                                                                  pi.PassportCountryCode,
                                                                  pi.PassportNumber,
                                                                  pi.NationalityCountryCode,
                                                                  pi.Birthday,
                                                                  (pi.Sex == SexEnum.Male ? "M" : "F") + (pi.IsInfant.HasValue && pi.IsInfant.Value ? "I" : ""),
                                                                  pi.PassportExpireDate,
                                                                  pi.FamilyName,
                                                                  pi.FirstName,
                                                                  string.IsNullOrWhiteSpace(pi.MiddleName) ? "" : "/" + pi.MiddleName),
                                                Status = "HK"
                                            }
                                    },
                            BookingTravelerRef = pax.PaxIndex,
                            ReservationLocatorCode = reservation.LocatorCode,
                        };
                        items.Add(item);
                    }
                    else if ((completeness & GdsPersonInfoCompletenessEnum.SecureFlight) == GdsPersonInfoCompletenessEnum.SecureFlight)
                    {
                        // Unlike the branch above, this name-only text takes FamilyName, FirstName
                        // and MiddleName directly from the person info instead of asking the
                        // session for them; it is still upper-cased, so a date like 05Mar80
                        // becomes 05MAR80.
                        var item = new AirAdd()
                        {
                            Items = new object[]
                                    {
                                        new SSR1()
                                            {
                                                Carrier = _carrierCode ?? "YY",
                                                Type = "DOCS",
                                                FreeText =
                                                    string.Format(CultureInfo.GetCultureInfo("en-US"), "////{0:ddMMMyy}/{1}//{2}/{3}{4}",
                                                                  pi.Birthday,
                                                                  (pi.Sex == SexEnum.Male ? "M" : "F") + (pi.IsInfant.HasValue && pi.IsInfant.Value ? "I" : ""),
                                                                  pi.FamilyName,
                                                                  pi.FirstName,
                                                                  string.IsNullOrWhiteSpace(pi.MiddleName) ? "" : "/" + pi.MiddleName).ToUpperInvariant(),
                                                Status = "HK"
                                            }
                                    },
                            BookingTravelerRef = pax.PaxIndex,
                            ReservationLocatorCode = reservation.LocatorCode,
                        };
                        items.Add(item);
                    }
                }
            }
            // When no passenger qualifies, this returns an empty array in phase 1, not null.
            return items.ToArray();
        }

    }
}
