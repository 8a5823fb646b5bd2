/*
 * Reconciles a booking's stored ticketed values against the current ticket list, marking values
 * whose tickets are gone or no longer actual as non-actual. Two passes run in order over one
 * working list. The first splits off ticket numbers missing from the current tickets. The second
 * splits off numbers of tickets that are not actual, marked "split" or flagged as deleted. Each
 * split moves those numbers into a new non-actual copy and leaves the rest in the original object,
 * which is changed in place and so also changes the objects held in TicketValues. Afterwards every
 * actual ticket goes to UpdateOrCreateNewTicketedValue with the same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.DataFabric
{
    public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
    {
        /// <summary>
        /// Example: a value holds tickets A, B and C, the current tickets are A and B, and B is
        /// marked split. The first pass moves C into a new non-actual value, the second moves B
        /// into another, and the original keeps only A with A's pax index.
        /// </summary>
        private GdsTicketedValue[] UpdateTicketValues(DataContext context, GdsTicketTiny[] tinyTickets,
            List<GdsTicket> gdsTickets)
        {
            // Null entries are dropped, and a null TicketValues yields an empty starting list.
            var existValues = TicketValues?.Where(v => v != null).ToArray() ?? Array.Empty<GdsTicketedValue>();
            var ticketedValues = new List<GdsTicketedValue>(existValues);

            try
            {
                var gdsFlightSegments = GetRealFlightSegments(context, false);

                //Убираем всё, что не совпадает
                for (var i = 0; i < ticketedValues.Count; i++)
                {
                    // Count is read on every iteration, so values appended during this loop are
                    // visited too; they hold only numbers that just failed the test, so they land
                    // in the first branch and stay non-actual.
                    var existValue = ticketedValues[i];

                    //Стоимость не актуальна полностью, если ни один из билетов не совпадает
                    if (existValue.TicketNumbers.All(n => tinyTickets.All(t => t.TicketNo != n)))
                    {
                        // A value with no ticket numbers also takes this branch, since All on an
                        // empty sequence is true.
                        existValue.IsActual = false;
                    }
                    else
                    {
                        var absentNumbers =
                            existValue.TicketNumbers.Where(t => tinyTickets.All(n => t != n.TicketNo)).ToArray();

                        if (absentNumbers.Length != 0)
                        {
                            _logger.Debug("UpdateTicketValues absentNumbers:{AbsentNumbers}", string.Join(",", absentNumbers));

                            var absentIndexes = tinyTickets.Where(t => absentNumbers.Any(n => n == t.TicketNo))
                                .Select(t => t.PaxIndex).OfType<string>().ToArray();

                            //Добавляем информацию о неактуальном
                            var nonActtualValue = new GdsTicketedValue(existValue, absentNumbers, absentIndexes)
                            {
                                IsActual = false,
                            };

                            ticketedValues.Add(nonActtualValue);

                            //Удаляем все не актуальные билеты из существующей информации
                            existValue.TicketNumbers = existValue.TicketNumbers
                                .Where(n => absentNumbers.All(a => a != n)).ToArray();

                            // Pax indexes are rebuilt from the current tickets for only the
                            // numbers that remain.
                            existValue.PaxIndexes = tinyTickets.Where(t => existValue.TicketNumbers.Any(n => n == t.TicketNo))
                                .Select(t => t.PaxIndex).OfType<string>().ToArray();
                        }
                    }
                }

                //Неактуальные билеты вообще удаляем
                var nonActualNumbers = tinyTickets.Where(t => !t.IsActual || t.PaxIndex == "split" || t.IsDeletedFromPnr).Select(t => t.TicketNo).ToArray();

                if (nonActualNumbers.Length != 0)
                {
                    _logger.Debug("UpdateTicketValues nonActualNumbers:{NonActualNumbers}", string.Join(",", nonActualNumbers));

                    for (var i = 0; i < ticketedValues.Count; i++)
                    {
                        var existValue = ticketedValues[i];

                        //Стоимость не актуальна полностью, если все билеты неактуальны
                        if(existValue.TicketNumbers.All(t => nonActualNumbers.Any(n => n == t)))
                        {
                            existValue.IsActual = false;
                        }
                        else
                        {
                            var existNumbers = existValue.TicketNumbers.Where(n => nonActualNumbers.Any(t => t == n)).ToArray();

                            if (existNumbers.Length != 0)
                            {
                                //Добавляем информацию о неактуальном
                                var nonActtualValue = new GdsTicketedValue(existValue, existNumbers,
                                    tinyTickets.Where(t => existNumbers.Any(n => n == t.TicketNo)).Select(t => t.PaxIndex).OfType<string>().ToArray())
                                {
                                    IsActual = false,
                                };

                                ticketedValues.Add(nonActtualValue);

                                //Удаляем неактуальное из существующей информации
                                existValue.TicketNumbers = existValue.TicketNumbers
                                    .Where(n => nonActualNumbers.All(a => a != n)).ToArray();
                            }

                            // Runs even when nothing was split, so every value not fully
                            // non-actual in this pass gets its pax indexes refreshed.
                            existValue.PaxIndexes = tinyTickets.Where(t => existValue.TicketNumbers.Any(n => n == t.TicketNo))
                                .Select(t => t.PaxIndex).OfType<string>().ToArray();
                        }
                    }
                }

                foreach (var tinyTicket in tinyTickets.Where(t => t.IsActual))
                {
                    UpdateOrCreateNewTicketedValue(context, gdsTickets, tinyTicket, ticketedValues);
                }
            }
            catch(Exception ex)
            {
                // Any exception is logged and swallowed; the list is still returned in whatever
                // state it reached, with earlier in-place changes kept.
                _logger.Fatal(ex, "UpdateTicketValues");
            }

            _logger.Debug("UpdateTicketValues result:{TicketedValues}", string.Join("\r\n", ticketedValues.Select(x => x.Display(GdsPQ.DisplayFlags.All, 0, " "))));

            var r = ticketedValues.ToArray();
            return r;
        }
    }
}
