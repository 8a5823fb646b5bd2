/*
 * Prices the booked segments through a cryptic terminal command and turns the text reply into one
 * price evaluation per passenger type. Call4PLFBAsync builds the command with CommandBuilder and
 * sends it through CallTerminalCommandAsync. When the host demands that married segments be
 * cancelled and rebooked, it probes a few classes before sending the command again with a fallback
 * class. The full paged reply from CrypticMdFunction goes to ParseAnswer, a line-by-line state
 * machine over AnswerPart that collects notes, the ticketing time limit, price-table rows, baggage
 * allowances and fare basis codes. FunctionName, AntiMarriageProcedure and PaxFarebasis are
 * per-call instance state, and Cryptic4PRCFunction reads the PaxFarebasis left by ParseAnswer.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Text.RegularExpressions;
   using System.Threading;
   using System.Threading.Tasks;

   using JetBrains.Annotations;

   using NodaTime;

   using BrivoLio;
   using BrivoLio.Exceptions;
   using BrivoLio.Helpers;
   using BrivoLio.Settings;
   using BelbeRix;
   using EVDEFEN.Travel.DataFabric;
   using EVDEFEN.Travel.DataFabric.Comparer;
   using EVDEFEN.Travel.DataFabric.Gds;
   using EVDEFEN.Travel.DataFabric.Gds.Typology;
   using EVDEFEN.Travel.Travelport.DataFabric.Gds.Session;

   using webservices.travelport;

   /// <summary>
   /// Instance properties are overwritten on every call, so two overlapping calls on one instance
   /// would mix their FunctionName, AntiMarriageProcedure and PaxFarebasis values.
   /// </summary>
   public class Cryptic4PLFBFunction : CrypticFunctionBase
   {
      /// <summary>
      /// States of the ParseAnswer line walker. The declaration order matters because the check
      /// `answerPart &lt;= AnswerPart.FBC` lets every state except Baggage switch sections on a
      /// blank line.
      /// </summary>
      private enum AnswerPart
      {
         /// <summary>
         /// Set on a blank line whose next line starts no known section. While in Skip, every line
         /// looks ahead at the following raw line for a section header.
         /// </summary>
         Skip,
         Start,
         Notes,
         TTL,
         PriceTable,
         FBC,
         Baggage
      }

      /// <summary>
      /// Guards the one-time creation of the six shared regexes in the constructor.
      /// </summary>
      private static readonly object _regexLock = new object();

      /// <summary>
      /// The constructor tests only this field to decide whether the regexes still have to be
      /// built.
      /// </summary>
      private static volatile Regex _priceTableHeaderRegex;

      private static volatile Regex _priceTableLineRegex;

      private static volatile Regex _baggageRegex;

      private static volatile Regex _defaultCarrierRegex;

      private static volatile Regex _fbcRegex;

      private static volatile Regex _fbcRebookedRegex;

      /// <summary>
      /// Substrings that mark host boilerplate in the baggage block. A line containing any of them
      /// is dropped without a parse warning.
      /// </summary>
      private readonly string[] _ignoredBaggageLines =
         {
            "CHGS MAY APPLY IF BAGS EXCEED", "BAGGAGE DISCOUNTS MAY APPLY",
            "ONLINE CHECKIN/FORM OF PAYMENT/MILITARY/ETC", "BAGGAGE CHARGES DATA NOT AVAILABLE"
         };

      /// <summary>
      /// Classes appended to the command, in this order, while probing past the marriage refusal.
      /// The loop stops at the first reply without the refusal.
      /// </summary>
      private static readonly string[] _fakeClass = new[] { "Y", "C", "A", "B", "F" };

      /// <summary>
      /// Registers the command name and the booked-segments fare function type with the base class,
      /// then builds the shared regexes on first construction.
      /// </summary>
      public Cryptic4PLFBFunction(
         [NotNull] UapiSessionBase session)
            : base("4PLFB", GdsFunctionTypeEnum.BookedSegmentsFare, session, true)
      {
         if (_priceTableHeaderRegex == null)
         {
            lock (_regexLock)
            {
               if (_priceTableHeaderRegex == null)
               {
                  // For "TICKET BASE USD EV RUB TX/FEE RUB TKT TTL RUB" this yields base USD,
                  // equiv RUB, tax RUB and total RUB. Without the EV column, equiv fails and the
                  // equivalent currency stays null.
                  _priceTableHeaderRegex = new Regex(
                     @"TICKET\s+BASE\s+(?<base>[A-Z]{3})(?:\s+EV\s+(?<equiv>[A-Z]{3}))?\s+TX/FEE\s+(?<tax>[A-Z]{3})\s+TKT TTL\s(?<total>[A-Z]{3})",
                     RegexOptions.Compiled);
                  // The first alternative reads a passenger row: a 3-character type, a 2-digit
                  // count, then the amounts. For "FIN03 94720.0 133.8 94853.8" the match
                  // backtracks to pax FIN, base 94720.0, an empty equiv, tax 133.8 and total
                  // 94853.8. The second alternative matches the "*TTL" row and leaves pax empty.
                  _priceTableLineRegex = new Regex(
                     @"(?<pax>[A-Z0-9]{3})(?<count>\d{2})\s+(?<base>\d+\.?\d*|\.\d+)(?:\s+(?<equiv>\d+\.?\d*|\.\d+))?\s+(?<tax>\d+\.?\d*|\.\d+)\s+(?<total>\d+\.?\d*|\.\d+)?\s*$|(?<totalmark>\*TTL)\s+(?<base>\d+\.?\d*|\.\d+)(?:\s+(?<equiv>\d+\.?\d*|\.\d+))?\s+(?<tax>\d+\.?\d*|\.\d+)\s+(?<total>\d+\.?\d*|\.\d+)\s*$",
                     RegexOptions.Compiled | RegexOptions.Singleline);
                  // For "S7 OVBPRG 20KG" this gives carrier S7, departure OVB, arrival PRG and
                  // allowance 20KG.
                  _baggageRegex = new Regex(
                     @"(?<carrier>\w\w)\s+(?<departure>[A-Z]{3})(?<arrival>[A-Z]{3})\s+(?<allowance>\d+(PC|KG|LB|K))",
                     RegexOptions.Compiled | RegexOptions.Singleline);
                  _defaultCarrierRegex = new Regex(
                     @"VALIDATING CARRIER DEFAULT (?<carrier>\w\w)", RegexOptions.Compiled | RegexOptions.Singleline);
                  // Matches "FBC " or leading whitespace, a 3-character passenger type, then fare
                  // bases joined by '*'. Each basis is a separate capture of farebase, so "FBC ADT
                  // YOW*KRT" captures YOW and KRT.
                  _fbcRegex = new Regex(
                     @"^(?:FBC |\s+)(?<paxtype>\w{3})\s(?<farebase>[\w\d/]+)(?:\*(?<farebase>[\w\d/]+))*",
                     RegexOptions.Compiled | RegexOptions.Singleline);
                  // Each repetition adds one capture to segno and one to newclass, so the two
                  // capture lists line up by index.
                  _fbcRebookedRegex = new Regex(
                     @"REBOOKED(?:\s+(?<segno>\d+)/\s*(?<newclass>[A-Z]))+",
                     RegexOptions.Compiled | RegexOptions.Singleline);
               }
            }
         }
      }

      /// <summary>
      /// Reports the whole reply as error text unless it is a paging command or a reply that the
      /// callers handle themselves. Those are a REBOOKED line, a price table, a lowest-fare notice,
      /// a marriage-rebook demand, or a bare "INVALID". In those cases it returns null.
      /// </summary>
      protected override string OnGetErrorText(TerminalRsp response)
      {
         var text = response?.TerminalCommandResponse?.Text;

         // The marriage-rebook text has to pass through here so that Call4PLFBAsync can see it and
         // start its retry.
         if (FunctionName != "4PLFB=>MD" && text != null
             && text.All(s => !s.StartsWith("REBOOKED", StringComparison.Ordinal))
             && text.All(s => !s.StartsWith("TICKET ", StringComparison.Ordinal))
             && text.All(s => s.IndexOf("LOWEST FARE ALREADY BOOKED ", StringComparison.Ordinal) == -1)
             && text.All(
                s =>
                s.IndexOf(
                   "MUST CANCEL ALL SEGMENTS IN MARRIAGE AND REBOOK",
                   StringComparison.Ordinal) == -1)
             && !(text.Length == 1 && text[0] == "INVALID"))
         {
            return string.Join("\r\n", text);
         }

         return null;
      }

      /// <summary>
      /// Accepts the "original class saved" message as success so the reply reaches ParseAnswer,
      /// which turns it into a MixedCabin result. All other text goes to the base analysis.
      /// </summary>
      protected override AnalyzeErrorResult AnalyzeError(
         string errorText,
         TerminalRsp reply,
         DataContext context,
         string errorShortMessage = null,
         string errorDescription = null)
      {
         if (errorText != null)
         {
            var analyzeError = errorText.IndexOf("UNA PROC REBOOK-ORIGINAL CLASS SAVED", StringComparison.Ordinal);

            if (analyzeError >= 0)
            {
               return AnalyzeErrorResult.Ok();
            }
         }

         return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
      }

      /// <summary>
      /// Walks resp once, switching AnswerPart on section headers, and builds a GdsEvaluation for
      /// each priced passenger row. A second pass then fills any fare bases still missing. It
      /// returns the evaluations with notes, or a lowest-fare result, or the raw text as an error.
      /// </summary>
      public GdsPricingResult ParseAnswer(DataContext context, GdsBooking book, IGdsPricing pricing, DateTimeZone timezone, [NotNull] string[] resp)
      {
         // Reset on each parse. Call4PLFBAsync reads it afterwards and passes it to the fare basis
         // update.
         PaxFarebasis = new Dictionary<string, string[]>();

         var priceVariants = new List<GdsEvaluation>();

         string priceTableBase = null, priceTableEquiv = null, priceTableTax = null, priceTableTotal = null;

         var validatingDate = DateTime.UtcNow;
         // The earliest ticketing limit found in any TTL section. It is attached to every price
         // row read after it.
         DateTime? validatingDateLimit = null;
         // The line, or the line joined with the next one, that holds the time limit. It is split
         // on '/' in the TTL branch and stored as each row's lastTicketingNote.
         string ttl = null;

         var notes = new List<string>();

         string validatingCarrier = null;

         var extError = GdsErrorEnum.Undefined;

         // This flag is also kept as ExtError when prices do parse. In that case it stops
         // Call4PLFBAsync from running the fare basis update.
         if (resp.Any(s => s.IndexOf("LOWEST FARE ALREADY BOOKED ", StringComparison.Ordinal) != -1))
         {
            extError = GdsErrorEnum.ArealdyBooked_LowestFare;
         }

         if (resp.Any(s => s.IndexOf("UNA PROC REBOOK-ORIGINAL CLASS SAVED", StringComparison.Ordinal) != -1))
         {
            return new GdsPricingResult(GdsErrorEnum.MixedCabin) { Message = "UNA PROC REBOOK-ORIGINAL CLASS SAVED" };
         }

         // The booked flight segments. Each price row keeps only those that the pricing request
         // covers.
         var bookSegments = book.GetRealFlightSegments(context);

         var answerPart = AnswerPart.Start;

         for (int i = 0; i < resp.Length; i++)
         {
            // The line is trimmed here, but the section look-ahead and the FBC branch read the raw
            // resp lines, so their leading whitespace still matters.
            var line = resp[i].Trim();

            // Star lines are collected as notes only while the state is Start or TTL. Moving to
            // Notes keeps the header scan below active.
            if ((answerPart == AnswerPart.Start || answerPart == AnswerPart.TTL) && line.StartsWith("* ", StringComparison.Ordinal))
            {
               answerPart = AnswerPart.Notes;
               notes.Add(line);
            }

            // Header area: picks up the default validating carrier and looks for the time limit,
            // which may wrap onto the next line.
            if ((answerPart == AnswerPart.Start || answerPart == AnswerPart.Notes) && !string.IsNullOrWhiteSpace(line))
            {
               var defaultCarrierMatch = _defaultCarrierRegex.Match(line);

               if (defaultCarrierMatch.Success)
               {
                  validatingCarrier = defaultCarrierMatch.Groups["carrier"].Value;
               }

               // Joins the current and next line without a separator so that a time limit split
               // over two lines can be tested as one string.
               ttl = i + 1 < resp.Length ? line + resp[i + 1] : line;

               // Both markers are on a single line, so only that line is kept as ttl.
               if (line.IndexOf("DEPARTURE DATE/", StringComparison.Ordinal) >= 0 && line.IndexOf("LAST DATE TO TICKET", StringComparison.Ordinal) >= 0)
               {
                  // Этот случай имеет место в случае одного варианта цены без эквивалента. Дата выезоит на одну строку
                  answerPart = AnswerPart.TTL;
                  ttl = line;
               }
               else if (ttl.IndexOf("DEPARTURE DATE/", StringComparison.Ordinal) >= 0 && ttl.IndexOf("LAST DATE TO TICKET", StringComparison.Ordinal) >= 0)
               {
                  // The markers were found only across the joined pair, so ttl keeps both lines.
                  answerPart = AnswerPart.TTL;
               }
            }
            else if (answerPart <= AnswerPart.FBC)
            {
               if (string.IsNullOrWhiteSpace(line) || answerPart == AnswerPart.Skip)
               {
                  // There is no next line to inspect, so parsing ends.
                  if (i + 1 >= resp.Length)
                  {
                     break;
                  }

                  answerPart = AnswerPart.Skip;

                  // The test runs on the untrimmed next line, so a section header is recognised
                  // only when it starts at column zero.
                  if (resp[i + 1].StartsWith("TICKET ", StringComparison.Ordinal))
                  {
                     // The price-table branch runs on this blank line too and finds no header. The
                     // TICKET header is matched on the next iteration.
                     answerPart = AnswerPart.PriceTable;
                  }
                  else if (resp[i + 1].StartsWith("FBC ", StringComparison.Ordinal))
                  {
                     // The FBC branch runs in this same iteration. It steps past the current blank
                     // line and parses the FBC line itself.
                     answerPart = AnswerPart.FBC;
                     if (i >= resp.Length)
                     {
                        break;
                     }
                  }
                  else if (resp[i + 1].StartsWith("BAGGAGE ALLOWANCE", StringComparison.Ordinal))
                  {
                     // Steps onto the "BAGGAGE ALLOWANCE" header. The Baggage branch advances once
                     // more, so reading begins on the line after it.
                     i++;
                     answerPart = AnswerPart.Baggage;
                     if (i >= resp.Length)
                     {
                        break;
                     }
                  }
               }
            }

            if (answerPart == AnswerPart.TTL)
            {
               // Only a ttl with exactly one '/' is used. The part after the slash is parsed as
               // the date.
               var tlt = ttl.Split('/');

               if (tlt.Length == 2)
               {
                  // The date is resolved against the booking date, or against today when there is
                  // no booking.
                  var ticketLimitDt = TravelportDataHelper.GetDate(tlt[1], book?.BookDate ?? DateTime.Now.Date);

                  if (ticketLimitDt.HasValue)
                  {
                     // The limit is taken as 23:59 of that day in the given zone and converted to
                     // UTC. AtLeniently resolves local times that fall in a daylight-saving gap or
                     // overlap instead of throwing.
                     ticketLimitDt = timezone.AtLeniently(LocalDateTime.FromDateTime(ticketLimitDt.Value.AddHours(23).AddMinutes(59))).ToDateTimeUtc();

                     // A limit earlier than the booking day is moved one year on. For example, a
                     // December booking whose limit reads as January gets the following year.
                     if (ticketLimitDt.Value.Date < book.BookDateUtc.Date)
                     {
                        ticketLimitDt = ticketLimitDt.Value.AddYears(1);
                     }

                     // Keeps the earliest limit when several TTL lines appear.
                     if (!validatingDateLimit.HasValue || (ticketLimitDt < validatingDateLimit) == true)
                     {
                        validatingDateLimit = ticketLimitDt;
                     }
                  }
               }
            }
            else if (answerPart == AnswerPart.PriceTable)
            {
               // The first line matched after entering the table is the header, which fixes the
               // currency of each column for all later rows.
               if (priceTableBase == null)
               {
                  // read header "TICKET CAT35        BASE USD      EV RUB      TX/FEE RUB      TKT TTL RUB"
                  var headerMatch = _priceTableHeaderRegex.Match(line);
                  if (headerMatch.Success)
                  {
                     priceTableBase = headerMatch.Groups["base"].Value;
                     priceTableEquiv = headerMatch.Groups["equiv"].Success ? headerMatch.Groups["equiv"].Value : null;
                     priceTableTax = headerMatch.Groups["tax"].Value;
                     priceTableTotal = headerMatch.Groups["total"].Value;
                  }
               }
               else
               {
                  // read price lines:
                  // FIN03           94720.0   133.8                      94853.8
                  // FIN07           43010.0    62.4                      43072.4
                  // *TTL           137730.0   196.2                     137926.2
                  var lineMatch = _priceTableLineRegex.Match(line);

                  if (lineMatch.Success)
                  {
                     var paxTypeCode = lineMatch.Groups["pax"].Value.Trim();

                     // The "*TTL" alternative leaves pax empty, so summary rows are skipped here.
                     if (string.IsNullOrWhiteSpace(paxTypeCode) || paxTypeCode == "*TTL")
                     {
                        continue;
                     }

                     // Each amount is paired with the currency of its own column from the header.
                     // When there is no EV column, the equivalent gets an empty amount and a null
                     // currency.
                     var paxTotalPrice = new MoneyValue(lineMatch.Groups["total"].Value, priceTableTotal);
                     var paxBasePrice = new MoneyValue(lineMatch.Groups["base"].Value, priceTableBase);
                     var paxEquivalentPrice = new MoneyValue(lineMatch.Groups["equiv"].Value, priceTableEquiv);
                     var paxTax = new MoneyValue(lineMatch.Groups["tax"].Value, priceTableTax);

                     DateTime? validatingDate1 = null;
                     string ticketLimitLine = null;
                     // Only booked segments that the pricing request covers are attached to the
                     // evaluation.
                     var bookCarrierFlightSegmnets = new List<FlightSegmentValuedDescriptor>();
                     if (bookSegments != null)
                     {
                        foreach (var segment in bookSegments)
                        {
                           if (!pricing.FlightSegmentDescriptors.Any(x => x.Equals(segment)))
                           {
                              continue;
                           }

                           bookCarrierFlightSegmnets.Add(new FlightSegmentValuedDescriptor(segment));
                        }
                     }

                     // Rows are built as they are read, so a time limit gets attached only if its
                     // section came before the price table.
                     if (validatingDateLimit != null)
                     {
                        validatingDate1 = validatingDateLimit;
                        ticketLimitLine = ttl;
                     }

                     // Passenger indices are matched first by exact original type. If none match,
                     // PaxTypesComparer is tried. With no booking the result is null and becomes
                     // an empty array below.
                     var paxes = book?.GetPassengers(context)
                        .Where(pax => pax.OriginalPaxType == paxTypeCode)
                        .Select(pax => pax.PaxIndex)
                        .ToArray();

                     if (paxes != null && paxes.Length == 0)
                        paxes = book?.GetPassengers(context).Where(pax => PaxTypesComparer.Default.Equals(pax.OriginalPaxType, paxTypeCode)).Select(pax => pax.PaxIndex).ToArray();

                     var iataSign = _session.CurrentPCC + "*" + _session.MineSignature;

                     var answerSign = _session.CurrentPCC;

                     var objectSign = _session.MineSignature;

                     // The validating carrier is the last default carrier seen in the header. The
                     // enforced flag is true only when it equals the pricing's enforced carrier.
                     var priceVariant = new GdsEvaluation(
                        0,
                        iataSign,
                        GdsEnum.Travelport,
                        answerSign,
                        objectSign,
                        validatingCarrier,
                        pricing.EnforcedCarrier == validatingCarrier,
                        null,
                        DateTime.UtcNow,
                        paxTypeCode,
                        paxes ?? Array.Empty<string>(),
                        bookCarrierFlightSegmnets.ToArray(),
                        baseFare: paxBasePrice,
                        total: paxTotalPrice,
                        equivFare: paxEquivalentPrice,
                        tax: paxTax,
                        lastTicketingDate: validatingDate1,
                        lastTicketingNote: ticketLimitLine,
                        penalties: null,
                        fareComponents:null,
                        pricing: pricing as GdsPricing);

                     priceVariants.Add(priceVariant);
                  }
                  else
                  {
                     _logger.Warning("Cannot parse priceTableLine: '{Line}'", line);
                  }
               }
            }
            else if (answerPart == AnswerPart.Baggage)
            {
               // baggage allowance
               // K LASSVOEZHIRUA                     BAGGAGE ALLOWANCE PER ADULT
               // H LASWAW                                  CHGS MAY APPLY IF BAGS EXCEED
               // LO056LO OZ009LO035                  BAGGAGE DISCOUNTS MAY APPLY
               // 015BPC PC                                  ONLINE CHECKIN/FORM OF PAYMENT/MILITARY/ETC
               // ADT                                          BAGGAGE CHARGES DATA NOT AVAILABLE
               // S7 OVBPRG       20KG                       BAGGAGE ALLOWANCE MAY DIF W/PSGR TYPE
               // S7 PRGOVB       20KG                       BAGGAGE DISCOUNTS MAY APPLY
               // 175                                             ONLINE CHECKIN/FORM OF PAYMENT/MILITARY/ETC
               // K WAWSVOSEZURIKWAW                 BAGGAGE APPLIES TO TKT ROUTING ONLY
               // ADULT      1PC    HBAG                  CHGS MAY APPLY IF BAGS EXCEED
               // CHILD      1PC    HBAG                  BAGGAGE DISCOUNTS MAY APPLY
               //                                                ONLINE CHECKIN/FORM OF PAYMENT/MILITARY/ETC
               //                                                ADULT INDICATOR SUFFICES FOR CHILD

               // переходим к строке после "BAGGAGE ALLOWANCE"
               i++;
               if (i >= resp.Length)
               {
                  break;
               }

               // Set by a 3-character line such as "ADT". It applies to every later allowance line
               // until another such line appears.
               string paxType = null;

               // парсим строки с информацией, скипая какой-то шлак
               do
               {
                  // The index advances inside this loop, so the outer for loop continues after the
                  // last line consumed here.
                  line = resp[i++].Trim();

                  if (string.IsNullOrWhiteSpace(line))
                  {
                     continue;
                  }

                  if (line == ")")
                     break;

                  if (i >= resp.Length)
                  {
                     break;
                  }

                  // A 3-character line names the passenger type. The next line is read at once and
                  // tested as an allowance.
                  if (line.Length == 3)
                  {
                     paxType = line;
                     line = resp[i++].Trim();
                  }

                  if (i >= resp.Length)
                  {
                     break;
                  }

                  var baggageMatch = _baggageRegex.Match(line);

                  if (baggageMatch.Success)
                  {
                     var dep = baggageMatch.Groups["departure"].Value;
                     var arr = baggageMatch.Groups["arrival"].Value;
                     // The allowance goes only to the first evaluation with the current passenger
                     // type. Lines before any type line, or for an unpriced type, are skipped.
                     var pq = priceVariants.FirstOrDefault(p => p.PaxType == paxType);
                     if (pq == null)
                     {
                        continue;
                     }

                     // Looks up the booked segments between the two airports on the line. Only
                     // those that also belong to the evaluation receive the allowance.
                     var routeSegments = book?.GetRouteSegments(context, dep, arr);
                     if (routeSegments == null)
                     {
                        continue;
                     }

                     foreach (var seg in routeSegments)
                     {
                        var si = pq.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.Equals(seg));

                        if (si == null)
                        {
                           continue;
                        }

                        if (baggageMatch.Groups["allowance"].Success)
                        {
                           // The per-piece weight comes from the marketing carrier's details. If
                           // those are missing, the common setting is used.
                           si.Baggage = BaggageCondition.Parse(baggageMatch.Groups["allowance"].Value, seg?.GetMarketingCarrier(context)?.GetDetails(context)?.OnePlaceWeightKg ?? GDSCommonSettings.OneBaggagePlaceWeightKg);
                        }

                        // The carrier code from the baggage line is used only when the segment has
                        // none yet.
                        if (string.IsNullOrWhiteSpace(si.CarrierCode))
                           si.CarrierCode = baggageMatch.Groups["carrier"].Value;
                     }
                  }
                  else if (!IsIgnoredBaggageLine(line))
                     _logger.Warning("Cannot parse BAGGAGE ALLOWANCE for string \"{Line}\"", line);
               }
               while (i < resp.Length);
            }
            else if (answerPart == AnswerPart.FBC)
            {
               // The state switched on a blank line, so the index steps onto the FBC line. The raw
               // line is kept so that indented continuation lines match the whitespace alternative
               // of _fbcRegex.
               if (string.IsNullOrWhiteSpace(resp[i]))
                  i++;

               line = resp[i];

               // A rebooked segment gets its new class and its fare basis cleared in every
               // evaluation. The pass after the loop then refills that basis.
               if (line?.TrimStart()?.StartsWith("REBOOKED", StringComparison.Ordinal) == true)
               {
                  var bLine = line;
                  // read rebooked line with farebasis
                  // REBOOKED           2/ K         REBOOKED           3/ K
                  // REBOOKED           1/ W         REBOOKED           2/ W
                  var fbcRebooked = _fbcRebookedRegex.Match(bLine);
                  if (fbcRebooked.Success)
                  {
                     for (var j = 0; j < fbcRebooked.Groups["segno"].Captures.Count; j++)
                     {
                        var segNo = int.Parse(fbcRebooked.Groups["segno"].Captures[j].Value);
                        var newClass = fbcRebooked.Groups["newclass"].Captures[j].Value;

                        priceVariants.ForEach(
                           (pq) =>
                              pq.FlightSegmentValuedDescriptors.Where(si => si.SegmentNumber == segNo)
                                 .ForEach(
                                    (si) =>
                                    {
                                       si.ReservationClassCode = newClass;
                                       si.FareBasis = null;
                                    }));
                     }
                  }
                  else
                     _logger.Debug("Cannot parse FBC 'REBOOKED' for string \"{Line}\"", line);
               }
               else
               {
                  var bLine = line;
                  var fbcMatch = _fbcRegex.Match(bLine);

                  if (fbcMatch.Success)
                  {
                     var paxType = fbcMatch.Groups["paxtype"].Value;
                     var fareBasisCaptures = fbcMatch.Groups["farebase"].Captures;

                     // Only the first FBC line for a passenger type is used. Repeats for the same
                     // type are ignored.
                     if (!PaxFarebasis.ContainsKey(paxType))
                     {
                        PaxFarebasis.Add(paxType, fareBasisCaptures.OfType<Capture>().Select(c => c.Value).ToArray());

                        // Segment groups are taken from the first evaluation, in first-seen order.
                        // They define which fare basis position belongs to which group.
                        var segmentGroups =
                           priceVariants[0].FlightSegmentValuedDescriptors.Select(x => x.SegmentGroup).Distinct()
                              .ToArray();

                        var groupCount = segmentGroups.Length;

                        // One basis per group is assigned by position. With groups [1, 2] and "FBC
                        // ADT YOW*KRT", group 1 gets YOW and group 2 gets KRT.
                        if (fareBasisCaptures.Count == groupCount)
                        {
                           _logger.Debug("Use new method for farebasises");
                           for (var j = 0; j < fareBasisCaptures.Count; j++)
                           {
                              var fb = fareBasisCaptures[j].Value;
                              var group = segmentGroups[j];

                              priceVariants.Where(pq => pq.PaxType == paxType).ForEach(
                                 pq =>
                                    pq.FlightSegmentValuedDescriptors.Where(d => d.SegmentGroup == group)
                                       .ForEach(d => d.FareBasis = fb));
                           }
                        }
                        else
                        {
                           // Fallback: a single basis goes to every segment. Otherwise a segment
                           // takes each basis that starts with its booking class, and a later
                           // capture overwrites an earlier one.
                           _logger.Debug(
                              "Use old method for farebasises.\ngroupCount={Count}\nline={Line}",
                              groupCount,
                              bLine);
                           priceVariants.Where(pq => pq.PaxType == paxType).ForEach(
                              pq =>
                                 pq.FlightSegmentValuedDescriptors.ForEach(
                                    si =>
                                    {
                                       if (fareBasisCaptures.Count == 1)
                                       {
                                          si.FareBasis = fareBasisCaptures[0].Value;
                                       }
                                       else
                                       foreach (Capture capture in fareBasisCaptures)
                                       {
                                          if (si.ReservationClassCode != null
                                              && capture.Value.StartsWith(
                                                 si.ReservationClassCode,
                                                 StringComparison.Ordinal))
                                             si.FareBasis = capture.Value;
                                       }
                                    }));
                        }
                     }
                  }
                  else
                  {
                     _logger.Debug("Cannot parse FBC for string \"{Line}\"", line);
                  }
               }
            }
         }

         // Fills fare bases that are still null, such as those cleared by REBOOKED lines or left
         // unmatched by the class-prefix method.
         if (priceVariants.Count > 0)
         {
            // fill missed farebasises for rebooked
            var segmentGroups = priceVariants[0].FlightSegmentValuedDescriptors.Select(x => x.SegmentGroup).Distinct().ToArray();
            var groupCount = segmentGroups.Length;

            priceVariants.ForEach(
               (pq) =>
               {
                  // Each evaluation's passenger type is looked up in PaxFarebasis, which holds the
                  // bases read from that type's FBC line.
                  var pFb = PaxFarebasis[pq.PaxType];
                  if (pFb.Length == 1)
                  {
                     _logger.Debug("Use method for one farebasis to restore farebasises on rebooked segments");

                     var fb = pFb[0];
                     foreach (var d in pq.FlightSegmentValuedDescriptors.Where(d => d.FareBasis == null))
                     {
                        d.FareBasis = fb;
                     }
                  }
                  else
                  {
                     // When the count of bases equals the count of groups, the j-th basis fills
                     // only the null fare bases in the j-th group.
                     if (pFb.Length == groupCount)
                     {
                        _logger.Debug("Use new method to restore farebasises on rebooked segments.");
                        for (var j = 0; j < pFb.Length; j++)
                        {
                           var fb = pFb[j];
                           var group = segmentGroups[j];
                           pq.FlightSegmentValuedDescriptors.Where(
                              d => d.SegmentGroup == group && d.FareBasis == null).ForEach(d => d.FareBasis = fb);
                        }
                     }
                     else
                        pq.FlightSegmentValuedDescriptors.ForEach(
                           d =>
                           {
                              _logger.Debug("Use old method to restore farebasises on rebooked segments.");
                              // Picks the first basis whose first character equals the first
                              // character of the segment's class. Class K with bases [YOW, KRT]
                              // gets KRT.
                              var fb = PaxFarebasis[pq.PaxType] == null
                                 ? null
                                 : PaxFarebasis[pq.PaxType].FirstOrDefault(
                                    fi => fi != null && fi[0] == d?.ReservationClassCode?[0]);

                              if (d.FareBasis == null)
                              {
                                 d.FareBasis = fb;
                              }
                           });
                  }
               });

            // ExtError carries the lowest-fare flag, and Farebasises exposes the same dictionary
            // that Call4PLFBAsync passes on.
            return new GdsPricingResult(priceVariants.ToArray(), notes.ToArray()) { ExtError = extError, Farebasises = PaxFarebasis };
         }

         // No rows were parsed, so the lowest-fare notice is reported as its own error result.
         if (resp != null
             && resp.Any(s => s.IndexOf("LOWEST FARE ALREADY BOOKED ", StringComparison.Ordinal) != -1))
         {
            return new GdsPricingResult(GdsErrorEnum.ArealdyBooked_LowestFare)
            {
               Message = "Lowest fare is already booked",
               Farebasises = PaxFarebasis
            };
         }

         // Otherwise the joined reply becomes the error message. Without a reply, the session's
         // last command error is used.
         return resp != null ? new GdsPricingResult(string.Join("\r\n", resp)) : new GdsPricingResult(_session.LastCommandError);
      }

      /// <summary>
      /// Runs the same flow as Call4PLFBAsync but builds the 4PLF form of the command and uses
      /// 4PLF-prefixed class probes.
      /// </summary>
      public Task<GdsPricingResult> Call4PLFAsync(
         DataContext context,
         [NotNull] string sessionToken,
         GdsBooking book,
         IGdsPricing pricing,
         string homeCurrency,
         DateTimeZone timezone,
         CancellationToken ct,
         bool useDirectAccess = true,
         string enforcingCarrier = null)
      {
         return Call4PLFBAsync(context, sessionToken, book, pricing, homeCurrency, timezone, ct, useDirectAccess, enforcingCarrier, true);
      }

      /// <summary>
      ///    Возвращает информацию по тарифам по забронированным сегментам.
      /// </summary>
      [ItemNotNull]
      public async Task<GdsPricingResult> Call4PLFBAsync(
         DataContext context,
         [NotNull] string sessionToken,
         GdsBooking book,
         IGdsPricing pricing,
         string homeCurrency,
         DateTimeZone timezone,
         CancellationToken ct,
         bool useDirectAccess = true,
         string enforcingCarrier = null,
         bool use4Plf = false)
      {
         // Reset on every call. It turns true only when the marriage-rebook demand shows up in
         // this call.
         AntiMarriageProcedure = false;

         // FunctionName keeps the command text. OnGetErrorText also reads it to recognise paging
         // commands.
         FunctionName = use4Plf ? CommandBuilder.Build4PLF(context, book, pricing, homeCurrency, null, useDirectAccess, enforcingCarrier) : CommandBuilder.Build4PLFB(context, book, pricing, homeCurrency, null, useDirectAccess, enforcingCarrier);

         var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

         // The host refuses to price married segments, so the code probes classes and then
         // reprices with a fallback class.
         if (resp != null
             && resp.Any(
                s =>
                s.IndexOf("MUST CANCEL ALL SEGMENTS IN MARRIAGE AND REBOOK", StringComparison.Ordinal) >= 0))
         {
            AntiMarriageProcedure = true;
            var realFlightSegments = book.GetRealFlightSegments(context);

            // Only the segments covered by the pricing request count, unless the request covers
            // every segment.
            var fsegs = !pricing.IsForAllSegments(context, book)
               ? realFlightSegments.Where(
                     s =>
                        pricing.FlightSegmentDescriptors.Any(
                           d => d.Equals(s))).ToArray()
               : realFlightSegments;

            // The fallback class cannot be chosen without a cabin for every segment, so the reply
            // is returned as an error.
            if (fsegs.Any(s => s.CabinClass == CabinClassEnum.Unspecified))
            {
               _logger.Debug("#1348. At least one segment has unspecified cabin class.");
               return new GdsPricingResult(string.Join("\r\n", resp));
            }

            // If all segments share one booking class, that class is the fallback. Otherwise it
            // follows the highest CabinClassEnum value among the segments.
            var allSegClasses =
               fsegs.Select(s => s.ReservationClassCode)
                  .Distinct()
                  .ToArray();

            var cabin = fsegs.Max(s => s.CabinClass);

            _logger.Debug(
               "#1348. Booking has cabin classes:{CabinClasses}. Maximum is {MaxCabin}",
               string.Join(
                  ", ",
                  fsegs.Select(s => s.CabinClass.ToString())
                     .Distinct()),
               cabin);

            var backClass = "Y";

            if (allSegClasses.Length == 1)
               backClass = allSegClasses[0];
            else
               switch (cabin)
               {
                  case CabinClassEnum.Unspecified:
                     return new GdsPricingResult(string.Join("\r\n", resp));
                  case CabinClassEnum.Economy:
                     backClass = "Y";
                     break;
                  case CabinClassEnum.Business:
                     backClass = "P";
                     break;
                  case CabinClassEnum.First:
                     backClass = "C";
                     break;
                  case CabinClassEnum.PremiumEconomy:
                     backClass = "F";
                     break;
                  default:
                     throw new ArgumentOutOfRangeException();
               }

            // Sends "4PLFB." or "4PLF." with each probe class until a reply lacks the marriage
            // demand. These replies are only tested, because the command below replaces resp.
            for (var fakeClassIndex = 0; fakeClassIndex < _fakeClass.Length; fakeClassIndex++)
            {
               FunctionName = use4Plf ? "4PLF." + _fakeClass[fakeClassIndex] : "4PLFB." + _fakeClass[fakeClassIndex];

               resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

               if (!(resp != null
                     && resp.Any(s => s.IndexOf("MUST CANCEL ALL SEGMENTS IN MARRIAGE AND REBOOK", StringComparison.Ordinal) >= 0)))
               {
                  break;
               }
            }

            // The final command is rebuilt with the chosen fallback class, and its reply is the
            // one that gets parsed.
            FunctionName = use4Plf 
               ? CommandBuilder.Build4PLF(context, book, pricing, homeCurrency, backClass, useDirectAccess, enforcingCarrier) 
               : CommandBuilder.Build4PLFB(context, book, pricing, homeCurrency, backClass, useDirectAccess, enforcingCarrier);

            resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
         }

         if (resp != null)
         {
            // Fetches the remaining pages so that ParseAnswer sees the whole reply.
            var mdFunc = new CrypticMdFunction(_session as TravelportSession);
            resp = await mdFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

            var result = ParseAnswer(context, book, pricing, timezone, resp);

            // Fare bases are pushed on only when prices exist and ExtError is zero. A lowest-fare
            // flag therefore skips this step.
            if (result.Prices != null && result.ExtError == 0)
            {
               // Sends the PaxFarebasis that ParseAnswer just filled, together with the parsed
               // evaluations.
               var updateFunction = new Cryptic4PRCFunction(UapiSession);

               await updateFunction.UpdateFarebasisesAsync(context, sessionToken, book, result.Prices.ToArray(), PaxFarebasis, ct).ConfigureAwait(false);
            }

            return result;
         }
         // No reply came back, so the session's last command error becomes the result.
         return new GdsPricingResult(_session.LastCommandError);
      }

      /// <summary>
      /// Shows whether the latest Call4PLFBAsync run went through the marriage retry.
      /// </summary>
      public bool AntiMarriageProcedure { get; set; }

      /// <summary>
      /// The line is ignored if it contains any of the listed substrings anywhere, using ordinal
      /// comparison.
      /// </summary>
      private bool IsIgnoredBaggageLine(string line)
      {
         return _ignoredBaggageLines.Any(l => line.IndexOf(l, StringComparison.Ordinal) >= 0);
      }

      /// <summary>
      /// Maps each passenger type to the fare bases from its first FBC line. It is rebuilt by every
      /// ParseAnswer call.
      /// </summary>
      public Dictionary<string, string[]> PaxFarebasis { get; set; }
   }
}
