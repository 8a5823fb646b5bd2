/*
 * Records and explains the case where a reservation lacks valid tickets for every flight and
 * passenger. Record snapshots into Data the passenger names by booking index, the
 * passenger-segment pairs with no ticket, the valid tickets with their coupons, and per-ticket
 * coupon-to-segment comparison results. ShowDetails renders the last three parts in that order and
 * skips each empty one. CleanupPersonalDataAsync later rewrites the stored names, since the names
 * are copied into the entry rather than looked up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemTicketValidForFlightConditionAllFalse : HistoryItemConditionBase
    {
        private const int Id = 7015;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTicketValidForFlightConditionAllFalse() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, TicketValidForFlightCondition condition, GdsBooking book, List<PaxOnSegment> nonTicketed, GdsTicket[] valid, HasMismatchedCouponsCondition.TicketResult[] differences)
        {
            // Dictionary.Add throws ArgumentException if two passengers share a PaxIndex, so
            // Record expects unique indexes from GetPassengers.
            var names = new Dictionary<string, string>();
            foreach (EVDEFEN.Travel.DataFabric.GdsPassenger pax in book.GetPassengers(context, false))
            {
                names.Add(pax.PaxIndex, pax.FullName);
            }

            // nonTicketed, valid and book must be non-null because they are dereferenced directly;
            // differences is stored as is and may be null, which ShowDetails tolerates.
            FastRecord(context, Id, ItemClass, gdsSession,
                new Data
                {
                    ConditionId = condition.Id,
                    PaxNames = names,
                    NonTicketed = nonTicketed.ToArray(),
                    Valid = valid.Select(x => new TicketCouponsInfo(x.DisplayTicketNo, x.Coupons)).ToArray(),
                    Differences = differences
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);

            return "Reservation does not have valid tickets for all flights and passengers.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            var text = new StringBuilder();

            // NonTicketed holds one entry per passenger and segment, so passengers are counted by
            // distinct PaxIndex for the opening sentence.
            if (data.NonTicketed?.Length > 0)
            {
                int passengerCount = data.NonTicketed.Select(x => x.PaxIndex).Distinct().Count();

                text.AppendLine(passengerCount == 1 ? "The passenger does not have a ticket:" : "The following passengers do not have a ticket:");

                // Entries are grouped by passenger type. A group with one passenger prints the
                // type and name on one line, while a group with several prints the type and then
                // each passenger indented. Example: entries (type X, pax 1, seg A), (X, 1, B), (Y,
                // 2, C) and (Y, 3, D) give three passengers, so the plural heading is used. Group
                // X prints "X: name" with following segments A and B; group Y prints "Y:" then pax
                // 2 for segment C and pax 3 for segment D.
                foreach (var pax in data.NonTicketed.GroupBy(x => x.PaxType))
                {
                    var paxIds = pax.Select(x => x.PaxIndex).Distinct().ToArray();

                    if (paxIds.Length == 1)
                    {
                        // A passenger missing from PaxNames is shown by its booking index instead.
                        string paxName = data.PaxNames.ContainsKey(paxIds[0]) == true ? data.PaxNames[paxIds[0]] : paxIds[0];

                        text.AppendFormat("{0}: {1} ", pax.Key, paxName);
                        // Because the group holds only this passenger, this count equals the group
                        // size and picks the singular or plural segment wording.
                        text.AppendLine(pax.Where(x => x.PaxIndex == paxIds[0]).Count() == 1 ? " for segment:" : " for following segments:");
                        foreach (var segment in pax)
                        {
                            text.Append("\t").AppendLine(segment.SegmentDescriptor.ToString(true, false, BrivoLio.GdsEnum.Unknown, false, false));
                        }
                        text.AppendLine();
                    }
                    else
                    {
                        text.AppendFormat("{0}:\n", pax.Key);
                        foreach (string paxIndex in paxIds)
                        {
                            string paxName = data.PaxNames.ContainsKey(paxIndex) ? data.PaxNames[paxIndex] : paxIndex;

                            text.AppendFormat("\t{0}", paxName);
                            text.AppendLine(pax.Where(x => x.PaxIndex == paxIndex).Count() == 1 ? " for segment:" : " for following segments:");

                            // Only this passenger's segments are printed, double-indented under
                            // the name.
                            foreach (var segment in pax.Where(x => x.PaxIndex == paxIndex))
                            {
                                text.Append("\t\t").AppendLine(segment.SegmentDescriptor.ToString(true, false, BrivoLio.GdsEnum.Unknown, false, false));
                            }
                            text.AppendLine();
                        }
                    }
                }
            }

            if (data.Valid?.Length > 0)
            {
                text.AppendLine(data.Valid.Length > 1 ? "Valid for flight tickets:" : "Valid for flight ticket:");
                foreach (var info in data.Valid)
                {
                    text.AppendFormat("#{0}\n", info.TicketNo);
                    foreach (var coupon in info.Coupons)
                    {
                        text.AppendFormat("\t{0}\n", coupon);
                    }
                }
            }

            if (data.Differences?.Length > 0)
            {
                text.AppendLine("Results of compare ticket coupons with segments:");
                foreach (var ticket in data.Differences)
                {
                    text.AppendLine();

                    // One comparison result can cover several tickets, which are joined into one
                    // header such as "#a, #b".
                    if (ticket.DisplayTicketNos.Length == 1)
                        text.AppendFormat("Ticket #{0}:", ticket.DisplayTicketNos[0]);
                    else
                        text.AppendFormat("Tickets {0}:", string.Join(", ", ticket.DisplayTicketNos.Select(x => "#" + x)));

                    // A result with no differences has its header finished with " everything
                    // matches." on the same line.
                    if (ticket.Differences?.Length > 0)
                    {
                        text.AppendLine();
                        foreach (var diff in ticket.Differences)
                        {
                            text.AppendFormat("\tCoupon:  {0}\n", diff.Coupon.ToString(false));
                            // There are three cases per differing coupon. A chosen segment shows
                            // that segment and what differs; more than one candidate lists them
                            // all without comparison; no candidates or a null array says no
                            // segment matches. A coupon with exactly one candidate but no
                            // comparison segment prints only its coupon line.
                            if (diff.CompareSegment != null)
                            {
                                text.AppendFormat("\tSegment: {0}\n", diff.CompareSegment.ToString());
                                text.AppendFormat("\tDiffers in: ");
                                text.AppendLine(diff.DifferenceType.DifferencesToHumanString());
                            }
                            else if (diff.CandidateSegments?.Length > 1)
                            {
                                foreach (var seg in diff.CandidateSegments)
                                    text.AppendFormat("\tSegment: {0}\n", seg.ToString());

                                text.AppendLine("\tMultiple segments matching the coupon, no comparison.");
                            }
                            else if ((diff.CandidateSegments?.Length ?? 0) == 0)
                            {
                                text.AppendLine("\tNo segments matching the coupon.");
                            }
                        }
                    }
                    else
                    {
                        text.AppendLine(" everything matches.");
                    }
                }
            }

            return text.ToString();
        }

        public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Entries whose stored data is not this Data type are left untouched and report false.
            if (!(historyEvent.Data is Data data))
                return Task.FromResult(false);

            foreach (var kvp in data.PaxNames)
            {
                var paxName = kvp.Value;

                // A destroyed record matches when both its old first and old last names occur in
                // the stored full name, ignoring case; the first match wins.
                var destroyedPax = destroyed.FirstOrDefault(x =>
                        paxName.Contains(x.OldFirstName, StringComparison.OrdinalIgnoreCase)
                        && paxName.Contains(x.OldLastName, StringComparison.OrdinalIgnoreCase)
                    );

                if (destroyedPax != null)
                {
                    // A matched name is rewritten as the record's current last name followed by
                    // the first name. Every other stored name is replaced with a fixed
                    // placeholder, so no original name is kept.
                    paxName = destroyedPax.LastName + " " + destroyedPax.FirstName;
                }
                else
                {
                    paxName = "Passenger data removed";
                }

                // replace full name to current name set (or removed data string), because these logs are never destroyed
                data.PaxNames[kvp.Key] = paxName;
            }

            // The changed entry is saved, and the save task's result is returned.
            return historyEvent.SaveAsync(context, false, ct);
        }

        public class Data : DataBase
        {
            /// <summary>
            /// Pax bookingIndexes - full pax names
            /// </summary>
            public Dictionary<string, string> PaxNames { get; set; }
            /// <summary>
            /// Not enough ticket coupons to travel 
            /// </summary>
            public PaxOnSegment[] NonTicketed { get; set; }

            /// <summary>
            /// Valid ticket coupons
            /// </summary>
            public TicketCouponsInfo[] Valid { get; set; }

            /// <summary>
            /// Ticket coupons differences with segments
            /// </summary>
            public HasMismatchedCouponsCondition.TicketResult[] Differences { get; set; }
        }
    }
}
