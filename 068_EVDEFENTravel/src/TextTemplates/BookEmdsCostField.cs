/*
 * Computes the EmdsCost money value as the sum of TotalPrice over the selected EMDs. A GdsEmd in
 * the second data slot is counted alone, whatever its coupon status. Otherwise the booking's EMDs
 * are narrowed to actual ones with at least one Open, AirportControl or CheckedIn coupon (unless
 * the "all" parameter is given) and then to the passenger or passengers in context. No matching
 * EMD gives null.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.TextTemplates
{ 
   /// <summary>
   /// Возвращает сумму стоимости только открытых Emd
   /// </summary>
   public class BookEmdsCostField : MoneySpotVariable
   {
      #region .ctor
      public BookEmdsCostField()
         : base(new[] { "PNR", "PNR from ticket", "PNR (EMD processing)", "PNR (ticket processing)" }, "EmdsCost", "Emds costs \n" + @"Only Emds containing at least one Open coupon will be used by this variable. 
Use modifier (all) to display all Emds from the PNR.
DA formatting may be used for converting money string output. See example below for formatting variables through Source code.
D = hide thousands delimiter.
A = amount only. 

" + "Examples: \n" + @"[EmdsCost] - 1 234 SEK
[EmdsCost_DA] - 1234
[EmdsCost_A] - 1 234
[EmdsCost_D] - 1234 SEK", true, "5.21")
      {
      }
      #endregion

      protected override async Task<Object> OnGetMoneyValueAsync(DataContext context, Object[] data, OutputTypeEnum outType, CancellationToken ct)
      {
         GdsEmd[] emds = null;
         GdsEmd emd = default;
         if (data?.Length > 1 && data[1] is GdsEmd)
         {
            emd = (GdsEmd)data[1];
            emds = new[] { emd };
         }
         else
         {

            var book = FindObject(typeof(GdsBooking), data) as GdsBooking;
            if (book != null)
            {
               // "all", matched case-insensitively, lifts both the IsActual and the coupon-status
               // conditions.
               var allTickets = Parameters.Any(x => x.Equals("all", StringComparison.OrdinalIgnoreCase));
               var pax = FindObject(typeof(GdsPassenger), data) as GdsPassenger;
               emds = (
                  from t in await book.GetEmdsAsync(context, ct)
                  where allTickets || t.IsActual
                  where t.Coupons.Any(y => allTickets || y.CouponStatus == EmdStatusEnum.Open || y.CouponStatus == EmdStatusEnum.AirportControl || y.CouponStatus == EmdStatusEnum.CheckedIn)
                  select t
               ).ToArray();

               // The passenger filter matches PaxIndex through PaxTattoosComparer, against the
               // given passenger or any passenger of the booking.
               if (pax != null)
               {
                  emds = emds.Where(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, pax.PaxIndex)).ToArray();
               }
               else
               {
                  var passengers = book.GetPassengers(context);
                  emds = (
                     from x in emds
                     where passengers.Any(y => PaxTattoosComparer.Default.Equals(x.PaxIndex,y.PaxIndex))
                     select x
                     ).ToArray();
               }
            }
         }
         // No selected EMD gives null rather than a zero amount.
         if (emds == null || emds.Length == 0) return null;

         // Sums by starting from a new MoneyValue and applying its + operator. For example, prices
         // 1000 and 234 total 1234.
         return emds.Aggregate(new MoneyValue(), (current, t) => current + t.TotalPrice);
      }
   }
}
