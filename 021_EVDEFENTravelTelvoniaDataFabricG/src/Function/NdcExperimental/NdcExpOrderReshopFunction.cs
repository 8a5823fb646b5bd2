/*
 * Builds reshop requests for an existing order and sends them through one session, in several
 * shapes: a delete-and-add with a single route, a delete-only cancellation, a delete-and-add with
 * passenger data, and three flight-specific variants that also carry flight and segment lists.
 * Each public method parses the caller's tattoos into order item IDs, builds the whole request
 * object into the shared _request field, and may then attach preferences to the Add node after
 * construction. It then awaits the base CallAsync, and CallServiceAsync reads whatever _request
 * holds at that moment. For that reason, calls on one instance must not overlap: a second builder
 * would replace the request the first one is about to send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Microsoft.Extensions.Logging;
using SOAP;
using SoapWebServices.Telvonia.Act;
using SoapWebServices.Telvonia.Ndc;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental
{
	/// <summary>
	/// Builds OrderReshopRQ messages for one Telvonia session. Each public method replaces _request
	/// and then sends it through the base CallAsync, which ends up in CallServiceAsync.
	/// </summary>
	public class NdcExpOrderReshopFunction : NdcFunctionBase<OrderReshopRS>
	{
		/// <summary>
		/// Holds the request that CallServiceAsync sends. Every public method assigns a new object
		/// here before awaiting CallAsync, and nothing clears it afterwards, so it keeps the last
		/// request built.
		/// </summary>
		protected FlxTransaction7 _request;

		public long CallDuration { get; private set; } = 5000;

		/// <summary>
		/// Passes fixed message and service names to the base, classifies the call as Reprice over
		/// GdsBookingPartEnum.All, and hands over the session that later supplies the version, PCC
		/// and SOAP client.
		/// </summary>
		public NdcExpOrderReshopFunction(TelvoniaSession session) : base("OrderReshopRQ", "OrderReshopRQ", "FlxOrderReshopService", GdsFunctionTypeEnum.Reprice, session, GdsBookingPartEnum.All)
		{
		}

		/// <summary>
		/// Creates a new binding per call, pointed at the credentials' base URL. It then sends the
		/// current _request together with the session's SOAP client, the base's message header and
		/// a log item for this context, so the request must already be built when the base reaches
		/// this override.
		/// </summary>
		protected override async Task<OrderReshopRS> CallServiceAsync(DataContext context)
		{
			if (session == null) throw new ApplicationException("session is not TelvoniaSession");

			var binding = new FlxOrderReshopBinding {
				Url = _credentials.BaseUrl,
			};

			FlxTransactionResponse6 ftxTransResult = await binding.FlxTransactionAsync(
				RealGdsSession.SessionSoapClient,
				_request,
				GetMessageHeader(),
				GetLogItem(context),
				_credentials
			);

			// Only the OrderReshopRS part of the transaction response is returned; any other
			// content of FlxTransactionResponse6 is dropped here.
			return ftxTransResult.OrderReshopRS;
		}

		/// <summary>
		/// Deletes the listed order items and adds one origin-destination query. Unlike the
		/// overload further down, it takes no route, date or passengers from the caller.
		/// </summary>
		public async Task<OrderReshopRS> NdcOrderReshopAsync(
			DataContext context,
			string orderID, IEnumerable<string> deleteOrderItemsPqTattoos, bool autoExch,
			CancellationToken ct
			)
		{
			var orderItemIDList = new List<string>();

			// Each tattoo is either "OrderItemID" or "OrderItemID|PaxType". Only the part before
			// the bar is kept, so "OI1|ADT" and "OI1|CHD" both become "OI1".
			foreach (var tattoo in deleteOrderItemsPqTattoos)
			{
				// Delete PQ + pax type
				var tattooSplitted = tattoo.SplitToArray('|');
				// One or two parts are accepted. A tattoo such as "A|B|C" splits into three parts
				// and throws before anything is sent.
				if (tattooSplitted.Length < 1 || tattooSplitted.Length > 2)
					throw new ApplicationException($"PQ tattoo '{tattoo}' does not match the pattern 'OrderItemID|PaxType'");

				orderItemIDList.Add(tattooSplitted[0]);
			}

			// Distinct collapses the same item listed for several pax types. In the example above,
			// the two tattoos produce a single Delete entry for "OI1".
			var deleteOrderItemIDs = orderItemIDList.Distinct().ToArray();

			// The session's NdcVersion fills both the message version and the document reference
			// version, the sender PCC comes from the session and the agency ID from the
			// credentials. AutoExchRequestIndSpecified is set so XmlSerializer writes the flag
			// even when autoExch is false. When no tattoos are given, Delete is left null and the
			// serializer omits the element instead of sending an empty list.
			_request = new FlxTransaction7 {
				OrderReshopRQ = new OrderReshopRQ {
					Version = session.NdcVersion,
					TransactionIdentifier = GetTransactionId(),
					Document = new Document13 {
						ReferenceVersion = session.NdcVersion
					},
					Party = new Party13 {
						Sender = new MsgPartiesTypeSender13 {
							Item = new TravelAgencySender12 {
								PseudoCity = new AgencyCoreRepTypePseudoCity12 {
									Value = session.CurrentPCC
								},
								AgencyID = new AgencyID13 {
									Value = _credentials.IATA
								},
							}
						},
					},
					ReshopParameters = new ReshopParameters {
						Notices = new ItinReshopParamsTypeNotices {
							PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters() {
								AutoExchRequestInd = autoExch,
								AutoExchRequestIndSpecified = true,
							}
						}
					},
					Query = new OrderReshopRQQuery {
						OrderID = orderID,
						Item = new OrderReshopRQQueryReshop {
							Item = new OrderReshopRQQueryReshopOrderServicing {
								Add = new OrderReshopRQQueryReshopOrderServicingAdd {
									FlightQuery = new OrderReshopRQQueryReshopOrderServicingAddFlightQuery {
										Item = new OrderReshopRQQueryReshopOrderServicingAddFlightQueryOriginDestinations {
											OriginDestination = new[] {
												new OrderReshopRQQueryReshopOrderServicingAddFlightQueryOriginDestinationsOriginDestination {
													Departure = new Departure14 {
														AirportCode = new FlightDepartureTypeAirportCode13 {
															Value = "MIA"
														},
														Date = new DateTime(2024,4,2),
													},
													Arrival = new Arrival14 {
														AirportCode = new FlightArrivalTypeAirportCode13 {
															Value = "EWR"
														},
													},
												},
											}
										}
									}
								},
								Delete = deleteOrderItemIDs?.Length == 0 ? null : deleteOrderItemIDs.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem {OrderItemID = id}).ToArray()
							}
						}
					},
				},
			};

			// Sends the request just stored in _request. ConfigureAwait(false) lets the
			// continuation resume without the caller's synchronization context.
			OrderReshopRS answer = await CallAsync(context, ct).ConfigureAwait(false);

			return answer;
		}

		/// <summary>
		/// Sends only a Delete with no Add node. Unlike the other methods, pqTattoos are used as
		/// raw order item IDs: they are not split on '|' and not deduplicated, so a repeated entry
		/// is sent twice. An empty array yields an empty Delete array rather than null.
		/// </summary>
		public async Task<OrderReshopRS> NdcOrderReshopForCancelationAsync(
			DataContext context,
			string orderID, string[] pqTattoos, bool autoExch,
			CancellationToken ct
			)
		{
			// Appends the PCC and order ID to FunctionName. Because this is +=, a second call on
			// the same instance carries both suffixes.
			FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderID})";

			// Same header and reshop parameters as the other builders. The servicing node gets
			// only Delete, mapped one to one from pqTattoos.
			_request = new FlxTransaction7 {
				OrderReshopRQ = new OrderReshopRQ {
					Version = session.NdcVersion,
					TransactionIdentifier = GetTransactionId(),
					Document = new Document13 {
						ReferenceVersion = session.NdcVersion
					},
					Party = new Party13 {
						Sender = new MsgPartiesTypeSender13 {
							Item = new TravelAgencySender12 {
								PseudoCity = new AgencyCoreRepTypePseudoCity12 {
									Value = session.CurrentPCC
								},
								AgencyID = new AgencyID13 {
									Value = _credentials.IATA
								},
							}
						},
					},
					ReshopParameters = new ReshopParameters {
						Notices = new ItinReshopParamsTypeNotices {
							PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters() {
								AutoExchRequestInd = autoExch,
								AutoExchRequestIndSpecified = true,
							}
						}
					},
					Query = new OrderReshopRQQuery {
						OrderID = orderID,
						Item = new OrderReshopRQQueryReshop {
							Item = new OrderReshopRQQueryReshopOrderServicing {
								Delete = pqTattoos.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem {OrderItemID = id}).ToArray()
							}
						}
					},
				},
			};

			// Awaits the base call, which ends in CallServiceAsync sending the request just
			// stored.
			OrderReshopRS answer = await CallAsync(context, ct).ConfigureAwait(false);

			return answer;
		}

		/// <summary>
		/// Same delete handling as the first overload, but the single origin-destination uses the
		/// caller's departure code, arrival code and date. When passengers are given, they are
		/// added as a passenger list.
		/// </summary>
		public async Task<OrderReshopRS> NdcOrderReshopAsync(
			DataContext context,
			string orderID, IEnumerable<string> deleteOrderItemsPqTattoos,
			string flightFromCode, string flightToCode, DateTime flightDate,
			GdsPassenger[] gdsPaxes, bool autoExch,
			CancellationToken ct
			)
		{
			// Collects the ID part of each tattoo, using the same one-or-two-part rule as the
			// first overload.
			var orderItemIDList = new List<string>();

			foreach (var tattoo in deleteOrderItemsPqTattoos)
			{
				// Delete PQ + pax type
				var tattooSplitted = tattoo.SplitToArray('|');
				if (tattooSplitted.Length < 1 || tattooSplitted.Length > 2)
					throw new ApplicationException($"PQ tattoo '{tattoo}' does not match the pattern 'OrderItemID|PaxType'");

				orderItemIDList.Add(tattooSplitted[0]);
			}

			var deleteOrderItemIDs = orderItemIDList.Distinct().ToArray();

			// Builds one origin-destination only. Its departure carries a date but no time, and
			// the arrival carries only the airport code.
			_request = new FlxTransaction7 {
				OrderReshopRQ = new OrderReshopRQ {
					Version = session.NdcVersion,
					TransactionIdentifier = GetTransactionId(),
					Document = new Document13 {
						ReferenceVersion = session.NdcVersion
					},
					Party = new Party13 {
						Sender = new MsgPartiesTypeSender13 {
							Item = new TravelAgencySender12 {
								PseudoCity = new AgencyCoreRepTypePseudoCity12 {
									Value = session.CurrentPCC
								},
								AgencyID = new AgencyID13 {
									Value = _credentials.IATA
								},
							}
						},
					},
					ReshopParameters = new ReshopParameters {
						Notices = new ItinReshopParamsTypeNotices {
							PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters() {
								AutoExchRequestInd = autoExch,
								AutoExchRequestIndSpecified = true,
							}
						}
					},
					Query = new OrderReshopRQQuery {
						OrderID = orderID,
						Item = new OrderReshopRQQueryReshop {
							Item = new OrderReshopRQQueryReshopOrderServicing {
								Add = new OrderReshopRQQueryReshopOrderServicingAdd {
									FlightQuery = new OrderReshopRQQueryReshopOrderServicingAddFlightQuery {
										Item = new OrderReshopRQQueryReshopOrderServicingAddFlightQueryOriginDestinations {
											OriginDestination = new[] {
												new OrderReshopRQQueryReshopOrderServicingAddFlightQueryOriginDestinationsOriginDestination {
													// flightDate goes in unchanged; any time-of-day part
													// it holds is not split out into a separate Time
													// field here.
													Departure = new Departure14 {
														AirportCode = new FlightDepartureTypeAirportCode13 {
															Value = flightFromCode
														},
														Date = flightDate,
													},
													Arrival = new Arrival14 {
														AirportCode = new FlightArrivalTypeAirportCode13 {
															Value = flightToCode
														},
													},
												},
											}
										}
									}
								},
								Delete = deleteOrderItemIDs?.Length == 0 ? null : deleteOrderItemIDs.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem {OrderItemID = id}).ToArray()
							}
						}
					},
				},
			};

			// A null gdsPaxes leaves DataLists unset, so the request carries no passenger data at
			// all.
			if (gdsPaxes is not null)
			{
				// Each passenger's PaxIndex becomes its PassengerID and OriginalPaxType its PTC.
				// DateOfBirth.Value requires a birth date. Gender is parsed from the name of
				// PersonInfo.Sex, so the two enums must share member names, or Enum.Parse throws.
				// InfantRef is the PaxIndex of the first "INF" passenger whose ParentIndex equals
				// this passenger's index. For example, an adult P1 with an infant P3 whose
				// ParentIndex is P1 gets InfantRef P3, and every other passenger gets null.
				_request.OrderReshopRQ.DataLists = new OrderReshopRQDataLists {
					PassengerList = gdsPaxes.Select(p => new PassengerType10 {
						PassengerID = p.PaxIndex,
						PTC = p.OriginalPaxType,
						Individual = new IndividualType10 {
							GivenName = new[] { p.FirstName },
							Surname = p.LastName,
							Birthdate = p.DateOfBirth.Value,
							BirthdateSpecified = true,
							Gender = Enum.Parse<GenderCodeType10>(p.PersonInfo.Sex.ToString()),
							GenderSpecified = true,
						},
						InfantRef = gdsPaxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && pp.ParentIndex == p.PaxIndex)?.PaxIndex // Use the passenger index
					}).ToArray()
				};
			}

			// Sends the request with whatever DataLists were set above.
			OrderReshopRS answer = await CallAsync(context, ct).ConfigureAwait(false);

			return answer;
		}

		/// <summary>
		/// Builds a flight-specific reshop from a shopping result. Origin-destinations come from
		/// ndcDataLists, flights from the chosen offers and segments from the data lists, and the
		/// flight and segment keys are then renumbered to F1.. and S1.. with every reference
		/// rewritten to match. Each offer must refer to exactly one flight and each chosen segment
		/// to exactly one offer segment, or a Single call throws.
		/// </summary>
		public async Task<OrderReshopRS> NdcOrderReshopFlightSpecificAsync(
			DataContext context,
			string orderID, IEnumerable<string> deleteOrderItemsPqTattoos,
			FlightDescriptor[] flights,
			AirShoppingBestPricingOption bestPricing,
			AirShoppingCabinClassOption cabinClass,
			AirShoppingBaggageOption baggageOption,
			AirShoppingPriceType priceType,
			string[] carrierCodes,
			NdcAirShoppingResult.Offer[] offers,
			GdsPassenger[] gdsPaxes,
			NdcAirShoppingResult.NdcDataLists ndcDataLists,
			CancellationToken ct,
			bool autoExch = false
			)
		{
			// Tags FunctionName with PCC, order ID and a FLIGHT marker, accumulating on repeated
			// calls like the other tagged methods.
			FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderID}, Sub=FLIGHT)";

			// Order item IDs for deletion, parsed and deduplicated as in the overloads above.
			var orderItemIDList = new List<string>();

			foreach (var tattoo in deleteOrderItemsPqTattoos)
			{
				// Delete PQ + pax type
				var tattooSplitted = tattoo.SplitToArray('|');
				if (tattooSplitted.Length < 1 || tattooSplitted.Length > 2)
					throw new ApplicationException($"PQ tattoo '{tattoo}' does not match the pattern 'OrderItemID|PaxType'");

				orderItemIDList.Add(tattooSplitted[0]);
			}

			var deleteOrderItemIDs = orderItemIDList.Distinct().ToArray();
			// Receives every origin-destination created inside the Select below, so the key
			// renumbering further down can rewrite their flight references. ToArray runs the
			// Select at once, so the list is complete before it is used.
			var originDestinationList = new List<OriginDestination13>();

			// Build FlightSpecific for flights
			var servicingAddItem = new OrderReshopRQQueryReshopOrderServicingAdd {
				FlightQuery = new OrderReshopRQQueryReshopOrderServicingAddFlightQuery {
					Item = new OrderReshopRQQueryReshopOrderServicingAddFlightQueryFlightSpecific {
						Items = ndcDataLists.OriginDestinations.Select((od, i) => {
								// Keys are assigned by position as OD1, OD2 and so on, not copied
								// from the source. FlightReferences keeps only the source
								// references that some chosen offer points to, in source order and
								// without duplicates. For example, "FL1 FL2 FL3" with offers
								// referring to FL2 becomes "FL2".
								var newOd = new OriginDestination13 {
									OriginDestinationKey = $"OD{i + 1}",
									DepartureCode = new DepartureCode13 {
										Value = od.DepartureCode
									},
									ArrivalCode = new ArrivalCode13 {
										Value = od.ArrivalCode
									},
									FlightReferences = new FlightReferences13 {
										Value =
											string.Join(" ",
												od.FlightReferences.SplitToArray().Intersect(offers.SelectMany(co => co.ShoppingFlightRefs))
											)
									},
								};
								// This side effect is what links the array sent in the request to
								// the list used for renaming, because both hold the same objects.
								originDestinationList.Add(newOd);
								return newOd;
							})
							.ToArray()
					}
				},
			};

			// servicingAddItem is placed into the request by reference, so the preference and
			// qualifier blocks below change the object that will be sent.
			_request = new FlxTransaction7 {
				OrderReshopRQ = new OrderReshopRQ {
					Version = session.NdcVersion,
					TransactionIdentifier = GetTransactionId(),
					Document = new Document13 {
						ReferenceVersion = session.NdcVersion
					},
					Party = new Party13 {
						Sender = new MsgPartiesTypeSender13 {
							Item = new TravelAgencySender12 {
								PseudoCity = new AgencyCoreRepTypePseudoCity12 {
									Value = session.CurrentPCC
								},
								AgencyID = new AgencyID13 {
									Value = _credentials.IATA
								},
							}
						},
					},
					ReshopParameters = new ReshopParameters {
						Notices = new ItinReshopParamsTypeNotices {
							PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters() {
								AutoExchRequestInd = autoExch,
								AutoExchRequestIndSpecified = true,
							}
						}
					},
					Query = new OrderReshopRQQuery {
						OrderID = orderID,
						Item = new OrderReshopRQQueryReshop {
							Item = new OrderReshopRQQueryReshopOrderServicing {
								Add = servicingAddItem,
								Delete = deleteOrderItemIDs?.Length == 0 ? null : deleteOrderItemIDs.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem { OrderItemID = id }).ToArray()
							}
						}
					},
				},
			};

			// A value other than N is mapped to the request enum by name, so both enums must
			// define matching member names, or Enum.Parse throws.
			if (bestPricing != AirShoppingBestPricingOption.N)
			{
				// ??= makes every preference block below share one Preference object, creating it
				// only when the first block needs it.
				servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
				servicingAddItem.Preference.PricingMethodPreference = new PricingMethodPreference13 {
					BestPricingOption = Enum.Parse<BestPricingPreferencesTypeBestPricingOption13>(bestPricing.ToString())
				};
			}

			// cabinClass is read as bit flags. Every set flag among F, C, Y and W adds its name,
			// always in that fixed order. For example, Y|F yields cabin codes "F" then "Y".
			if (cabinClass != AirShoppingCabinClassOption.Any)
			{
				servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();

				var cabinList = new List<string>();
				if ((cabinClass & AirShoppingCabinClassOption.F) != 0) cabinList.Add(AirShoppingCabinClassOption.F.ToString());
				if ((cabinClass & AirShoppingCabinClassOption.C) != 0) cabinList.Add(AirShoppingCabinClassOption.C.ToString());
				if ((cabinClass & AirShoppingCabinClassOption.Y) != 0) cabinList.Add(AirShoppingCabinClassOption.Y.ToString());
				if ((cabinClass & AirShoppingCabinClassOption.W) != 0) cabinList.Add(AirShoppingCabinClassOption.W.ToString());

				servicingAddItem.Preference.CabinPreferences = new CabinPreferences13 {
					CabinType = cabinList.Select(c => new CabinType13 { Code = c }).ToArray(),
				};
			}

			// The baggage option is sent as its numeric enum value in text form. A one-entry
			// Qualifier array is created if missing, and only its first entry is written.
			if (baggageOption != AirShoppingBaggageOption.N)
			{
				servicingAddItem.Qualifier ??= new[] { new OrderReshopRQQueryReshopOrderServicingAddQualifier() };

				servicingAddItem.Qualifier[0].BaggagePricingQualifier = new BaggagePricingQualifier17 {
					BaggageOption = new[] { ((int)baggageOption).ToString() }
				};
			}

			// NDC Pricing source type
			var fareTypeList = new List<string>();
			// Any adds both the public and the private code from the settings, Public and Private
			// add one each, and any other value adds none, which leaves FarePreferences out.
			if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.Public) // Any or Public
				fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPublicPriceTypeCode);
			if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.Private) // Any or Private
				fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPrivatePriceTypeCode);

			if (fareTypeList.Count > 0)
			{
				servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();

				servicingAddItem.Preference.FarePreferences = new FarePreferences13 {
					Types = fareTypeList.Select(t => new FarePreferencesTypeType13 { Value = t }).ToArray(),
				};
			}

			// A null or empty carrier list leaves airline preferences out; otherwise there is one
			// Airline entry per code, in the given order.
			if (carrierCodes is not null && carrierCodes.Length != 0)
			{
				servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();

				servicingAddItem.Preference.AirlinePreferences = new AirlinePreferences13 {
					Airline = carrierCodes.Select(c => new AirlinePreferencesTypeAirline13 {
						AirlineID = new AirlineID13 {
							Value = c
						}
					}).ToArray()
				};
			}

			// Unlike the plain overload, this mapping sends NameTitle and no gender, but it
			// requires a birth date and sets InfantRef in the same way.
			if (gdsPaxes != null)
			{
				_request.OrderReshopRQ.DataLists = new OrderReshopRQDataLists {
					PassengerList = gdsPaxes.Select(p => new PassengerType10 {
						PassengerID = p.PaxIndex,
						PTC = p.OriginalPaxType,
						Individual = new IndividualType10 {
							NameTitle = p.NamePrefix,
							GivenName = new[] { p.FirstName },
							Surname = p.LastName,
							Birthdate = p.DateOfBirth.Value,
							BirthdateSpecified = true,
						},
						InfantRef = gdsPaxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && pp.ParentIndex == p.PaxIndex)?.PaxIndex
					}).ToArray()
				};
			}

			// IATA: "FlightList – This contains the list of flights that are being sent in the Reshop.  This needs to match the size of the List of Origin Destinations sent in the FlightSpecific.
			// FlightSegmentList – This list contains all the segments for each of the flights specified.
			// Each segment in the list must be unique, and must include the ClassOfService element which specifies what fare class is being requested for with the reshop.  Note that the ClassOfService is not returned as part of the airshopping request."

			// Populate FlightList based on offers
			_request.OrderReshopRQ.DataLists ??= new OrderReshopRQDataLists();
			// The ??= above guarantees DataLists exists even without passengers. One flight is
			// built per offer, in offer order, copying the key and segment references from the
			// shopping flight.
			_request.OrderReshopRQ.DataLists.FlightList = offers.Select(cf =>
			{
				// Single throws unless the offer has exactly one flight reference and exactly one
				// shopping flight carries that key.
				var flight = ndcDataLists.Flights.Single(f => f.FlightKey == cf.ShoppingFlightRefs.Single()); // AS has only one of flight per OD
				var newFlight = new OrderReshopRQDataListsFlight {
					FlightKey = flight.FlightKey,
					SegmentReferences = new SegmentReferences13 {
						Value = flight.SegmentReferences,
					}
				};
				return newFlight;
			}).ToArray();

			// Change keys in FlightList and OriginDestination
			for (int i = 0; i < _request.OrderReshopRQ.DataLists.FlightList.Length; i++)
			{
				// Flight i is renamed F{i+1} after its old key is saved, so references to the old
				// key can still be found.
				var oldKey = _request.OrderReshopRQ.DataLists.FlightList[i].FlightKey;
				var newKey = $"F{i + 1}";
				_request.OrderReshopRQ.DataLists.FlightList[i].FlightKey = newKey;

				originDestinationList.ForEach(od =>
				{
					// Contains is only a quick substring filter. The rewrite then compares whole
					// space-separated tokens, so renaming "FL1" leaves a reference "FL10"
					// unchanged. For example, "FL7 FL9" with FL9 renamed to F1 becomes "FL7 F1".
					if (od.FlightReferences.Value.Contains(oldKey))
					{
						od.FlightReferences.Value = string.Join(" ", od.FlightReferences.Value.Split().Select(r => r == oldKey ? newKey : r));
					}
				});
			}

			// Gathers every segment key referenced by the chosen flights; string.Split() with no
			// arguments splits on whitespace.
			var combiOffersSegmentRefs = _request.OrderReshopRQ.DataLists.FlightList.SelectMany(fl => fl.SegmentReferences.Value.Split()).ToArray();
			// The selected segments follow the order of ndcDataLists.FlightSegments, not the order
			// of flights, and that order decides the S numbers given below.
			var flightSegmentsSelected = ndcDataLists.FlightSegments
				.Where(s => combiOffersSegmentRefs.Contains(s.SegmentKey))
				.ToArray();

			// Each segment copies its route, dates, times, carrier, flight number and equipment
			// from the shopping data. Its class of service is the BoardingClass of the single
			// offer segment that refers to this segment key, and Single throws if none or more
			// than one does.
			_request.OrderReshopRQ.DataLists.FlightSegmentList = flightSegmentsSelected
				.Select(s => new ListOfFlightSegmentType13 {
					SegmentKey = s.SegmentKey,
					Departure = new Departure14 {
						AirportCode = new FlightDepartureTypeAirportCode13 {
							Value = s.DepartureCode
						},
						Date = s.DepartureDate,
						Time = s.DepartureTime,
					},
					Arrival = new Arrival14 {
						AirportCode = new FlightArrivalTypeAirportCode13 {
							Value = s.ArrivalCode
						},
						Date = s.ArrivalDate,
						Time = s.ArrivalTime,
					},
					MarketingCarrier = new MarketingCarrierFlightType13 {
						AirlineID = new AirlineID13 {
							Value = s.MarketingCarrier,
						},
						FlightNumber = new FlightNumber14 {
							Value = s.FlightNumber
						},
					},
					Equipment = new Equipment14 {
						AircraftCode = new AircraftCode13 {
							Value = s.Equipment
						},
					},
					ClassOfService = new ClassOfService14 {
						Code = new FlightCOS_CoreTypeCode13 {
							Value = offers.SelectMany(co => co.Segments).Single(cos => cos.ShoppingSegmentRef == s.SegmentKey)?.BoardingClass
						},
					},
				}).ToArray();

			// Change keys in FlightSegmentList and FlightList
			for (int i = 0; i < _request.OrderReshopRQ.DataLists.FlightSegmentList.Length; i++)
			{
				// Segment i is renamed S{i+1}, and every flight's segment reference list is
				// rewritten token by token, in the same way as the flight keys in the
				// origin-destinations.
				var oldKey = _request.OrderReshopRQ.DataLists.FlightSegmentList[i].SegmentKey;
				var newKey = $"S{i + 1}";
				_request.OrderReshopRQ.DataLists.FlightSegmentList[i].SegmentKey = newKey;

				_request.OrderReshopRQ.DataLists.FlightList.ForEach(od =>
				{
					if (od.SegmentReferences.Value.Contains(oldKey))
					{
						od.SegmentReferences.Value = string.Join(" ", od.SegmentReferences.Value.Split().Select(r => r == oldKey ? newKey : r));
					}
				});
			}

			// Sends the request only after both renumbering passes, so every key and reference in
			// it uses the new F and S names.
			OrderReshopRS answer = await CallAsync(context, ct).ConfigureAwait(false);

			return answer;
		}

		/// <summary>
		/// Deletes order items while listing services to retain, and adds one origin-destination
		/// per flight descriptor, with an optional payment card qualifier and per-flight cabin
		/// preferences. No DataLists are built, matching the note before the call.
		/// </summary>
		public async Task<OrderReshopRS> NdcOrderTrueReshopAsync(
			DataContext context,
			string orderID, (string Tattoo, string[] OrderItems)[] deleteOrderItems,
			FlightDescriptor[] flights,
			GdsPassenger[] gdsPaxes,
			CancellationToken ct, bool autoExch = false, string cardId = null
			)
		{
			FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderID}, Sub=TRUE)";

			// Keeps each deleted order item together with its service IDs, which become
			// ServiceRetainRequestIDs in the request.
			var orderItemIDList = new List<(string OrderItemID, string[] ServiceFRIDs)>();

			foreach (var OrderItem in deleteOrderItems)
			{
				// Accepts only a tattoo of the form "OrderItemID" or "OrderItemID|PaxType", as in
				// the other methods.
				var tattooSplitted = OrderItem.Tattoo.SplitToArray('|');
				if (tattooSplitted.Length < 1 || tattooSplitted.Length > 2)
					throw new ApplicationException($"PQ tattoo '{OrderItem.Tattoo}' does not match the pattern 'OrderItemID|PaxType'");

				orderItemIDList.Add((tattooSplitted[0], OrderItem.OrderItems));
			}

			// DistinctBy keeps the first tuple for each order item ID, so the service IDs of a
			// later duplicate are dropped rather than merged.
			var deleteOrderItemIDs = orderItemIDList.DistinctBy(x => x.OrderItemID).ToArray();
			// Materializes flights once, because the array is enumerated both for
			// origin-destinations and for cabin preferences.
			var addFlights = flights.ToArray();

			SoapWebServices.Telvonia.Ndc.OrderReshopRQQueryReshopOrderServicingAddQualifier cardQualifier = null;

			if (cardId is not null)
			{
				// Loads the card in this data context and throws when no card has the given ID,
				// before any request is built.
				var card = CardBase.Load(context, cardId) ?? throw new ApplicationException($"Payment Card with ID {cardId} not found");
				cardQualifier = new OrderReshopRQQueryReshopOrderServicingAddQualifier {
					PaymentCardQualifiers = new[] {
						new PaymentCardQualifiers17 {
							// The card type goes through DefaultCode, and the IIN field takes the
							// first six characters of the card number.
							Type = card.CardType.DefaultCode(),
							IIN_Number = card.CardNumber.Left(6)
						}
					}
				};
			}

			// Origin-destination keys here start at OD0, not OD1. Departure time is sent as
			// "hh:mm" only when the descriptor's time of day is not zero, so a 14:05 departure
			// sends "14:05" while a midnight one omits Time. ServiceRetainRequestIDs is a
			// space-joined list, or null when the item has no service IDs.
			_request = new FlxTransaction7 {
				OrderReshopRQ = new OrderReshopRQ {
					Version = session.NdcVersion,
					TransactionIdentifier = GetTransactionId(),
					Document = new Document13 {
						ReferenceVersion = session.NdcVersion
					},
					Party = new Party13 {
						Sender = new MsgPartiesTypeSender13 {
							Item = new TravelAgencySender12 {
								PseudoCity = new AgencyCoreRepTypePseudoCity12 {
									Value = session.CurrentPCC
								},
								AgencyID = new AgencyID13 {
									Value = _credentials.IATA
								},
							}
						},
					},
					ReshopParameters = new ReshopParameters {
						Notices = new ItinReshopParamsTypeNotices {
							PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters() {
								AutoExchRequestInd = autoExch,
								AutoExchRequestIndSpecified = true,
							}
						}
					},
					Query = new OrderReshopRQQuery {
						OrderID = orderID,
						Item = new OrderReshopRQQueryReshop {
							Item = new OrderReshopRQQueryReshopOrderServicing {
								Add = new OrderReshopRQQueryReshopOrderServicingAdd {
									Qualifier = cardQualifier is not null ? new[] { cardQualifier } : null,
									FlightQuery = new OrderReshopRQQueryReshopOrderServicingAddFlightQuery {
										Item = new OrderReshopRQQueryReshopOrderServicingAddFlightQueryOriginDestinations {
											OriginDestination = addFlights.Select((f, i) =>
												new OrderReshopRQQueryReshopOrderServicingAddFlightQueryOriginDestinationsOriginDestination {
													OriginDestinationKey = $"OD{i}",
													Departure = new Departure14 {
														AirportCode = new FlightDepartureTypeAirportCode13 {
															Value = f.DepartureCode,
														},
														Date = f.DepartureDateTime,
														Time = f.DepartureDateTime.TimeOfDay != TimeSpan.Zero ? f.DepartureDateTime.TimeOfDay.ToString(@"hh\:mm") : null, // NDC 21.3
													},
													Arrival = new Arrival14 {
														AirportCode = new FlightArrivalTypeAirportCode13 {
															Value = f.ArrivalCode,
														},
													},
												}
											).ToArray(),
										}
									},
								},
								Delete = deleteOrderItemIDs?.Length == 0 ? null : deleteOrderItemIDs.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem {
									OrderItemID = id.OrderItemID,
									ServiceRetainRequestIDs = id.ServiceFRIDs?.Length > 0 ? string.Join(" ", id.ServiceFRIDs) : null,
								}).ToArray(),
							}
						}
					},
				}
			};

			// Reaches back to the Add node just built through its two typed parents, so cabin
			// preferences can be attached after construction.
			var addNode = ((_request.OrderReshopRQ.Query.Item as OrderReshopRQQueryReshop).Item as OrderReshopRQQueryReshopOrderServicing).Add;

			// Adds cabin preferences only when at least one flight asks for a specific cabin.
			if (addFlights.Any(f => f.CabinClass != AirShoppingCabinClassOption.Any))
			{
				addNode.Preference ??= new();
				addNode.Preference.CabinPreferences = new CabinPreferences13 {
					CabinType = addFlights.Select((f, i) => {
						CabinType13 cabinClass = new();
						if (f.CabinClass == AirShoppingCabinClassOption.F) cabinClass.Code = "1";
						else if (f.CabinClass == AirShoppingCabinClassOption.C) cabinClass.Code = "2";
						else if (f.CabinClass == AirShoppingCabinClassOption.Y) cabinClass.Code = "5";
						else if (f.CabinClass == AirShoppingCabinClassOption.W) cabinClass.Code = "4";
						else if (f.CabinClass == AirShoppingCabinClassOption.Any) cabinClass = null;
						else throw new ApplicationException($"Invalid FlightDescriptor AirShoppingCabinClassOption CabinClass = {f.CabinClass}");
						return cabinClass;
					}).Where(c => c != null).ToArray(),
				};
			}

			// For partial cancelation we must NOT send DataLists
			OrderReshopRS answer = await CallAsync(context, ct).ConfigureAwait(false);

			return answer;
		}

		/// <summary>
		/// Builds a flight-specific reshop from caller-supplied data lists filtered by the given
		/// flight, origin-destination and segment IDs. Source keys are kept, so no renumbering is
		/// needed. Class of service comes from segmentDescriptors instead of the shopping data.
		/// </summary>
		public async Task<OrderReshopRS> NdcOrderReshopFlightSpecificForFindBetterAsync(
			DataContext context,
			string orderID, IEnumerable<string> deleteOrderItemsPqTattoos,
			AirShoppingBestPricingOption bestPricing,
			AirShoppingCabinClassOption cabinClass,
			AirShoppingBaggageOption baggageOption,
			AirShoppingPriceType priceType,
			string[] carrierCodes,
			EVDEFEN.Travel.DataFabric.Gds.FlightSegmentValuedDescriptor[] segmentDescriptors,
			string[] NdcOfferIDs, string[] NdcFlightIDs, string[] NdcOriginDestinationIDs, string[] NdcSegmentIDs,
			GdsPassenger[] gdsPaxes,
			SoapWebServices.Telvonia.Ndc.IDataLists ndcDataLists,
			bool autoExch,
			CancellationToken ct
			)
		{
			// Tags FunctionName for this call; repeated calls on the same instance keep appending.
			FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderID}, Sub=FLIGHT)";

			// Order item IDs to delete, taken from the part of each tattoo before '|' and
			// deduplicated below.
			var orderItemIDList = new List<string>();

			foreach (var tattoo in deleteOrderItemsPqTattoos)
			{
				// Delete PQ + pax type
				var tattooSplitted = tattoo.SplitToArray('|');
				if (tattooSplitted.Length < 1 || tattooSplitted.Length > 2)
					throw new ApplicationException($"PQ tattoo '{tattoo}' does not match the pattern 'OrderItemID|PaxType'");

				orderItemIDList.Add(tattooSplitted[0]);
			}

			var deleteOrderItemIDs = orderItemIDList.Distinct().ToArray();
			var originDestinationList = new List<OriginDestination13>();

			// Build FlightSpecific for flights
			var servicingAddItem = new OrderReshopRQQueryReshopOrderServicingAdd {
				FlightQuery = new OrderReshopRQQueryReshopOrderServicingAddFlightQuery {
					Item = new OrderReshopRQQueryReshopOrderServicingAddFlightQueryFlightSpecific {
						Items = ndcDataLists.OriginDestinationList.Where(o => NdcOriginDestinationIDs.Contains(o.OriginDestinationKey)).Select((od, i) => {
								// Keeps the source origin-destination key and filters its flight
								// references to those listed in NdcFlightIDs, so these references
								// match the flight keys copied into FlightList below.
								var newOd = new OriginDestination13 {
									OriginDestinationKey = od.OriginDestinationKey,
									DepartureCode = new DepartureCode13 {
										Value = od.DepartureCode.Value
									},
									ArrivalCode = new ArrivalCode13 {
										Value = od.ArrivalCode.Value
									},
									FlightReferences = new FlightReferences13 {
										Value = string.Join(" ", od.FlightReferences.Value.SplitToArray().Intersect(NdcFlightIDs))
									},
								};
								// The collected list is not read again in this method; only the
								// array placed in the request is sent.
								originDestinationList.Add(newOd);
								return newOd;
							})
							.ToArray()
					}
				},
			};

			// servicingAddItem is shared by reference, so the preference blocks below still change
			// the request.
			_request = new FlxTransaction7 {
				OrderReshopRQ = new OrderReshopRQ {
					Version = session.NdcVersion,
					TransactionIdentifier = GetTransactionId(),
					Document = new Document13 {
						ReferenceVersion = session.NdcVersion
					},
					Party = new Party13 {
						Sender = new MsgPartiesTypeSender13 {
							Item = new TravelAgencySender12 {
								PseudoCity = new AgencyCoreRepTypePseudoCity12 {
									Value = session.CurrentPCC
								},
								AgencyID = new AgencyID13 {
									Value = _credentials.IATA
								},
							}
						},
					},
					ReshopParameters = new ReshopParameters {
						Notices = new ItinReshopParamsTypeNotices {
							PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters() {
								AutoExchRequestInd = autoExch,
								AutoExchRequestIndSpecified = true,
							}
						}
					},
					Query = new OrderReshopRQQuery {
						OrderID = orderID,
						Item = new OrderReshopRQQueryReshop {
							Item = new OrderReshopRQQueryReshopOrderServicing {
								Add = servicingAddItem,
								Delete = deleteOrderItemIDs?.Length == 0 ? null : deleteOrderItemIDs.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem { OrderItemID = id }).ToArray()
							}
						}
					},
				},
			};

			// Sets the pricing preference by enum name, as in the shopping-based variant.
			if (bestPricing != AirShoppingBestPricingOption.N)
			{
				servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
				servicingAddItem.Preference.PricingMethodPreference = new PricingMethodPreference13 {
					BestPricingOption = Enum.Parse<BestPricingPreferencesTypeBestPricingOption13>(bestPricing.ToString())
				};
			}

			// Expands the cabin flags into F, C, Y and W codes in fixed order.
			if (cabinClass != AirShoppingCabinClassOption.Any)
			{
				servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();

				var cabinList = new List<string>();
				if ((cabinClass & AirShoppingCabinClassOption.F) != 0) cabinList.Add(AirShoppingCabinClassOption.F.ToString());
				if ((cabinClass & AirShoppingCabinClassOption.C) != 0) cabinList.Add(AirShoppingCabinClassOption.C.ToString());
				if ((cabinClass & AirShoppingCabinClassOption.Y) != 0) cabinList.Add(AirShoppingCabinClassOption.Y.ToString());
				if ((cabinClass & AirShoppingCabinClassOption.W) != 0) cabinList.Add(AirShoppingCabinClassOption.W.ToString());

				servicingAddItem.Preference.CabinPreferences = new CabinPreferences13 {
					CabinType = cabinList.Select(c => new CabinType13 { Code = c }).ToArray(),
				};
			}

			// Sends the baggage option's numeric value through the first qualifier entry.
			if (baggageOption != AirShoppingBaggageOption.N)
			{
				servicingAddItem.Qualifier ??= new[] { new OrderReshopRQQueryReshopOrderServicingAddQualifier() };

				servicingAddItem.Qualifier[0].BaggagePricingQualifier = new BaggagePricingQualifier17 {
					BaggageOption = new[] { ((int)baggageOption).ToString() }
				};
			}

			// NDC Pricing source type
			var fareTypeList = new List<string>();
			// Chooses the public code, the private code or both, depending on priceType.
			if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.Public) // Any or Public
				fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPublicPriceTypeCode);
			if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.Private) // Any or Private
				fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPrivatePriceTypeCode);

			if (fareTypeList.Count > 0)
			{
				servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();

				servicingAddItem.Preference.FarePreferences = new FarePreferences13 {
					Types = fareTypeList.Select(t => new FarePreferencesTypeType13 { Value = t }).ToArray(),
				};
			}

			// Adds airline preferences only for a non-empty carrier list.
			if (carrierCodes is not null && carrierCodes.Length != 0)
			{
				servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();

				servicingAddItem.Preference.AirlinePreferences = new AirlinePreferences13 {
					Airline = carrierCodes.Select(c => new AirlinePreferencesTypeAirline13 {
						AirlineID = new AirlineID13 {
							Value = c
						}
					}).ToArray()
				};
			}

			// Maps passengers with title, names, required birth date and infant link, without
			// gender.
			if (gdsPaxes != null)
			{
				_request.OrderReshopRQ.DataLists = new OrderReshopRQDataLists {
					PassengerList = gdsPaxes.Select(p => new PassengerType10 {
						PassengerID = p.PaxIndex,
						PTC = p.OriginalPaxType,
						Individual = new IndividualType10 {
							NameTitle = p.NamePrefix,
							GivenName = new[] { p.FirstName },
							Surname = p.LastName,
							Birthdate = p.DateOfBirth.Value,
							BirthdateSpecified = true,
						},
						InfantRef = gdsPaxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && pp.ParentIndex == p.PaxIndex)?.PaxIndex
					}).ToArray()
				};
			}

			// Populate FlightList based on AS
			_request.OrderReshopRQ.DataLists ??= new OrderReshopRQDataLists();
			// Copies only the flights named in NdcFlightIDs, keeping their original keys and
			// segment references.
			_request.OrderReshopRQ.DataLists.FlightList = ndcDataLists.FlightList.Where(f => NdcFlightIDs.Contains(f.FlightKey)).Select(f =>
			{
				var newFlight = new OrderReshopRQDataListsFlight {
					FlightKey = f.FlightKey,
					SegmentReferences = new SegmentReferences13 {
						Value = f.SegmentReferences.Value,
					}
				};
				return newFlight;
			}).ToArray();

			// Populate FlightSegmentList
			_request.OrderReshopRQ.DataLists.FlightSegmentList = ndcDataLists.FlightSegmentList.Where(s => NdcSegmentIDs.Contains(s.SegmentKey)).Select(s => new ListOfFlightSegmentType13 {
				SegmentKey = s.SegmentKey,
				Departure = new Departure14 {
					AirportCode = new FlightDepartureTypeAirportCode13 {
						Value = s.Departure.AirportCode.Value
					},
					Date = s.Departure.Date,
					Time = s.Departure.Time,
				},
				Arrival = new Arrival14 {
					AirportCode = new FlightArrivalTypeAirportCode13 {
						Value = s.Arrival.AirportCode.Value
					},
					Date = s.Arrival.Date,
					Time = s.Arrival.Time,
				},
				MarketingCarrier = new MarketingCarrierFlightType13 {
					AirlineID = new AirlineID13 {
						Value = s.MarketingCarrier.AirlineID.Value,
					},
					FlightNumber = new FlightNumber14 {
						Value = s.MarketingCarrier.FlightNumber.Value
					},
				},
				Equipment = new Equipment14 {
					AircraftCode = new AircraftCode13 {
						Value = s.Equipment.AircraftCode.Value
					},
				},
				ClassOfService = new ClassOfService14 {
					Code = new FlightCOS_CoreTypeCode13 {
						Value = segmentDescriptors.SingleOrDefault(d => d.DepartureCode == s.Departure.AirportCode.Value && d.ArrivalCode == s.Arrival.AirportCode.Value && d.DepartureDate == s.Departure.Date)?.ReservationClassCode, // This is because BoardingClass can actually appear from wrong flight (getting BC of totaly OTHER ticket), also use DepartureDate due multi-code
					},
				},
			}).ToArray();

			// Before this call, the segment list was copied from the caller's data, keeping only
			// the keys in NdcSegmentIDs. Each segment's class of service is the reservation class
			// of the descriptor with the same departure code, arrival code and departure date.
			// SingleOrDefault gives null when none matches and throws when more than one does.
			OrderReshopRS answer = await CallAsync(context, ct).ConfigureAwait(false);

			return answer;
		}

		// This is for use by Find Better's NDC Reshop Script which uses its own DataLists and ignores AS ones (i.e. it allows for ReShopping even when we make a ticket
		// reservation and parse the NDC OfferPrice response, which has priority (which itself actually already seems to be a type of Reshop)
		public async Task<OrderReshopRS> NdcOrderReshopFlightSpecificForFindBetterOwnDataListsAsync(
			DataContext context,
			string orderID,
			FlightDescriptor[] flights,
			IEnumerable<string> deleteOrderItemsPqTattoos,
			AirShoppingBestPricingOption bestPricing,
			AirShoppingCabinClassOption cabinClass,
			AirShoppingBaggageOption baggageOption,
			AirShoppingPriceType priceType,
			string[] carrierCodes,
			GdsPassenger[] gdsPaxes,
			string fareBasisCode,
			bool autoExch,
			CancellationToken ct
			)
		{
			// Builds all keys from the flight descriptors themselves. For example, two flights,
			// the first with segments 1 and 2 and the second with segment 3, give OD1→F1 and
			// OD2→F2, F1 referring to "S1 S2" and F2 to "S3". Segment numbers must therefore be
			// unique across all flights, or SegmentKeys repeat.
			FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderID}, Sub=FLIGHT)";

			// Collects order item IDs to delete from the tattoos, as in the other builders.
			var orderItemIDList = new List<string>();

			foreach (var tattoo in deleteOrderItemsPqTattoos)
			{
				// Delete PQ + pax type
				var tattooSplitted = tattoo.SplitToArray('|');
				if (tattooSplitted.Length < 1 || tattooSplitted.Length > 2)
					throw new ApplicationException($"PQ tattoo '{tattoo}' does not match the pattern 'OrderItemID|PaxType'");

				orderItemIDList.Add(tattooSplitted[0]);
			}

			var deleteOrderItemIDs = orderItemIDList.Distinct().ToArray();
			var originDestinationList = new List<OriginDestination13>();

			// Build FlightSpecific for flights
			var servicingAddItem = new OrderReshopRQQueryReshopOrderServicingAdd {
				FlightQuery = new OrderReshopRQQueryReshopOrderServicingAddFlightQuery {
					Item = new OrderReshopRQQueryReshopOrderServicingAddFlightQueryFlightSpecific {
						Items = flights.Select((f, i) => {
								// Origin-destination i refers to F{i+1}, which is the key that
								// flight i receives in FlightList below; both lists come from the
								// same flights order.
								var newOd = new OriginDestination13 {
									OriginDestinationKey = $"OD{i + 1}",
									DepartureCode = new DepartureCode13 {
										Value = f.DepartureCode
									},
									ArrivalCode = new ArrivalCode13 {
										Value = f.ArrivalCode
									},
									FlightReferences = new FlightReferences13 {
										Value = @$"F{i + 1}" // This HAS to be in pattern F[0-9]+
									},
								};
								// Keeps a handle on each origin-destination, though this method
								// makes no later changes through the list.
								originDestinationList.Add(newOd);
								return newOd;
							})
							.ToArray()
					}
				},
			};

			// The Add node is servicingAddItem itself, so the blocks below still reach the
			// request.
			_request = new FlxTransaction7 {
				OrderReshopRQ = new OrderReshopRQ {
					Version = session.NdcVersion,
					TransactionIdentifier = GetTransactionId(),
					Document = new Document13 {
						ReferenceVersion = session.NdcVersion
					},
					Party = new Party13 {
						Sender = new MsgPartiesTypeSender13 {
							Item = new TravelAgencySender12 {
								PseudoCity = new AgencyCoreRepTypePseudoCity12 {
									Value = session.CurrentPCC
								},
								AgencyID = new AgencyID13 {
									Value = _credentials.IATA
								},
							}
						},
					},
					ReshopParameters = new ReshopParameters {
						Notices = new ItinReshopParamsTypeNotices {
							PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters() {
								AutoExchRequestInd = autoExch,
								AutoExchRequestIndSpecified = true,
							}
						}
					},
					Query = new OrderReshopRQQuery {
						OrderID = orderID,
						Item = new OrderReshopRQQueryReshop {
							Item = new OrderReshopRQQueryReshopOrderServicing {
								Add = servicingAddItem,
								Delete = deleteOrderItemIDs?.Length == 0 ? null : deleteOrderItemIDs.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem { OrderItemID = id }).ToArray()
							}
						}
					},
				},
			};

			// Names of the two best-pricing enums must match for Enum.Parse to succeed.
			if (bestPricing != AirShoppingBestPricingOption.N)
			{
				servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
				servicingAddItem.Preference.PricingMethodPreference = new PricingMethodPreference13 {
					BestPricingOption = Enum.Parse<BestPricingPreferencesTypeBestPricingOption13>(bestPricing.ToString())
				};
			}

			// Turns each set cabin flag into its letter code, ordered F, C, Y, W.
			if (cabinClass != AirShoppingCabinClassOption.Any)
			{
				servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();

				var cabinList = new List<string>();
				if ((cabinClass & AirShoppingCabinClassOption.F) != 0) cabinList.Add(AirShoppingCabinClassOption.F.ToString());
				if ((cabinClass & AirShoppingCabinClassOption.C) != 0) cabinList.Add(AirShoppingCabinClassOption.C.ToString());
				if ((cabinClass & AirShoppingCabinClassOption.Y) != 0) cabinList.Add(AirShoppingCabinClassOption.Y.ToString());
				if ((cabinClass & AirShoppingCabinClassOption.W) != 0) cabinList.Add(AirShoppingCabinClassOption.W.ToString());

				servicingAddItem.Preference.CabinPreferences = new CabinPreferences13 {
					CabinType = cabinList.Select(c => new CabinType13 { Code = c }).ToArray(),
				};
			}

			// Writes the baggage option's number into a single qualifier entry, creating it if
			// needed.
			if (baggageOption != AirShoppingBaggageOption.N)
			{
				servicingAddItem.Qualifier ??= new[] { new OrderReshopRQQueryReshopOrderServicingAddQualifier() };

				servicingAddItem.Qualifier[0].BaggagePricingQualifier = new BaggagePricingQualifier17 {
					BaggageOption = new[] { ((int)baggageOption).ToString() }
				};
			}

			// NDC Pricing source type
			var fareTypeList = new List<string>();
			// Any selects both fare type codes; Public or Private selects one.
			if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.Public) // Any or Public
				fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPublicPriceTypeCode);
			if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.Private) // Any or Private
				fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPrivatePriceTypeCode);

			if (fareTypeList.Count > 0)
			{
				servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();

				servicingAddItem.Preference.FarePreferences = new FarePreferences13 {
					Types = fareTypeList.Select(t => new FarePreferencesTypeType13 { Value = t }).ToArray(),
				};
			}

			// A null or empty carrier list leaves airline preferences out.
			if (carrierCodes is not null && carrierCodes.Length != 0)
			{
				servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();

				servicingAddItem.Preference.AirlinePreferences = new AirlinePreferences13 {
					Airline = carrierCodes.Select(c => new AirlinePreferencesTypeAirline13 {
						AirlineID = new AirlineID13 {
							Value = c
						}
					}).ToArray()
				};
			}

			// Passenger mapping matches the other flight-specific variants and needs every
			// DateOfBirth set.
			if (gdsPaxes != null)
			{
				_request.OrderReshopRQ.DataLists = new OrderReshopRQDataLists {
					PassengerList = gdsPaxes.Select(p => new PassengerType10 {
						PassengerID = p.PaxIndex,
						PTC = p.OriginalPaxType,
						Individual = new IndividualType10 {
							NameTitle = p.NamePrefix,
							GivenName = new[] { p.FirstName },
							Surname = p.LastName,
							Birthdate = p.DateOfBirth.Value,
							BirthdateSpecified = true,
						},
						InfantRef = gdsPaxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && pp.ParentIndex == p.PaxIndex)?.PaxIndex
					}).ToArray()
				};
			}

			// Populate FlightList
			_request.OrderReshopRQ.DataLists ??= new OrderReshopRQDataLists();
			// Flight i gets key F{i+1}, and its segment references are the "S" plus SegmentNumber
			// of its own segment descriptors, joined by spaces in descriptor order.
			_request.OrderReshopRQ.DataLists.FlightList = flights.Select((f, i) => new OrderReshopRQDataListsFlight {
					FlightKey = @$"F{i + 1}", // This HAS to be in pattern F[0-9]+
					SegmentReferences = new SegmentReferences13 {
						Value = string.Join(" ", f.FlightSegmentValuedDescriptors.Select(s => @$"S{s.SegmentNumber}")),
					}
				}).ToArray();

			// Populate FlightSegmentList
			_request.OrderReshopRQ.DataLists.FlightSegmentList = flights.SelectMany(f => f.FlightSegmentValuedDescriptors).Select(s => new ListOfFlightSegmentType13 {
				SegmentKey = @$"S{s.SegmentNumber}", // This HAS to be in pattern S[0-9]+
				Departure = new Departure14 {
					AirportCode = new FlightDepartureTypeAirportCode13 {
						Value = s.DepartureCode
					},
					Date = s.DepartureDateTime.Date,
					Time = s.DepartureDateTime.TimeOfDay.ToString(@"hh\:mm"), // Don't use ParentFlightDescriptor.DepartureDateTime as it could, in view of different times and zones of FlightSegmentDescriptors in a flight, not really be the correct time of the flight segment flight, resulting in invalid combinations of times above
				},
				Arrival = new Arrival14 {
					AirportCode = new FlightArrivalTypeAirportCode13 {
						Value = s.ArrivalCode
					},
				},
				MarketingCarrier = new MarketingCarrierFlightType13 {
					AirlineID = new AirlineID13 {
						Value = s.CarrierCode,
					},
					FlightNumber = new FlightNumber14 {
						Value = s.FlightNumber
					},
				},
				ClassOfService = new ClassOfService14 {
					Code = new FlightCOS_CoreTypeCode13 {
						Value = s.ReservationClassCode, // These are standalone descriptors so we can use the RBD (not only n the case of Find Better script anyway)
					},
					FareBasisCode = s.FareBasis.SplitToArray('/').FirstOrDefault(), // This was "fareBasisCode" before but that breaks for multi-codesharing OnDs, specify the exact FBCode of flight segment instead (Telvonia usually ignores it anyway, though)
				},
			}).ToArray();

			// Before this call, the segment list was built from every segment of every flight in
			// order. Each segment's departure time comes from its own DepartureDateTime and is
			// always set, so a midnight departure is sent as "00:00", unlike in the true reshop.
			// Arrival carries only the airport code, and no equipment is sent. FareBasisCode is
			// the text before the first '/', so "ABC/XYZ" sends "ABC".
			OrderReshopRS answer = await CallAsync(context, ct).ConfigureAwait(false);

			return answer;
		}
	}
}
