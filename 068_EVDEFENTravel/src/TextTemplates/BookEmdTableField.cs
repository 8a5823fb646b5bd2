/*
 * Renders the EmdsTable variable: a booking's EMDs, either as list items holding only EMD numbers
 * or as one comma-joined text line per EMD. The line is built from the recognised parameter codes.
 * If the data array carries a GdsEmd in its second slot, only that document is used. Otherwise the
 * booking's actual EMDs are collected and narrowed to one passenger or to the booking's
 * passengers. GetEmdInfoAsync formats each EMD and calls GetEmdNumberWithSegmentsAsync for the
 * route form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.TextTemplates
{ 
   /// <summary>
   /// Возвращает список номеров Emd
   /// </summary>
   public class BookEmdTableField : SpotVariable
   {
      /// <summary>
      /// Recognised parameter codes. Other parameters are ignored when building text.
      /// </summary>
      private static readonly string[] FiledTypes = new[] {"T", "TS", "N", "D", "C"};

      #region .ctor
      public BookEmdTableField()
         : base(new[] { "PNR", "PNR from ticket", "PNR (EMD processing)", "PNR (ticket processing)" }, "EmdsTable", "Table of EMD numbers" + "\n" + "Use parameters for additional fields (displayed in the given order):" + "\n" + @"T - EMD number,
TS - EMD number with a route,
N - passenger name,
D - issue date,
C - carrier.
Example - [EmdsTable(TS,N,C)] ", true, "3.42")
      {
      }
      #endregion

      #region Overrides
      public override async Task<Object> OnGetValueAsync(DataContext context, Object[] data, OutputTypeEnum outType, CancellationToken ct)
      {

         // _isList is set only when at least one parameter matches a recognised code.
         if (Parameters.Any(x => FiledTypes.Any(y => y == x))) _isList = true;

         // A GdsEmd in the second data slot means a single-EMD context, which skips the booking
         // lookup and passenger filtering.
         if (data?.Length > 1 && data[1] is GdsEmd)
         {
            var emd = (GdsEmd)data[1];
            if (outType == OutputTypeEnum.List)
            {
               // List output gives just the number in a one-item array and ignores parameters.
               return new[] { new ListItem<string>(emd.EmdNumber) };
            }
            else
            {
               return await GetEmdInfoAsync(context, emd, Parameters, ct).ConfigureAwait(false);
            }
         }
         else
         {

            var book = FindObject(typeof(GdsBooking), data) as GdsBooking;
            if (book != null)
            {
               var pax = FindObject(typeof(GdsPassenger), data) as GdsPassenger;
               // Only EMDs flagged IsActual survive, before any passenger filtering.
               var emds = (await book.GetEmdsAsync(context, ct).ConfigureAwait(false)).Where(t => t.IsActual).ToList();


               // With a passenger in the data, EMDs are matched to that passenger's PaxIndex
               // through PaxTattoosComparer. Otherwise an EMD is kept only if it matches any
               // passenger the booking returns.
               if (pax != null)
                  emds = emds.Where(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, pax.PaxIndex)).ToList();
               else
               {
                  var paxes = book.GetPassengers(context);
                  emds = (
                     from x in emds
                     where paxes.Any(y => PaxTattoosComparer.Default.Equals(x.PaxIndex,y.PaxIndex))
                     select x
                  ).ToList();
               }
               // No EMD left after filtering gives null rather than an empty result.
               if (!emds.Any()) return null;

               if (outType == OutputTypeEnum.List)
               {//Чтение в виде списка (для движка документации)
                  // Returns a lazy sequence of numbers in the order GetEmdsAsync gave them.
                  return emds.Select(t => new ListItem<String>(t.EmdNumber));
               }
               else
               {//Прочтение в виде строки
                  // Each EMD is formatted in turn, giving one string per EMD.
                  var ret = new List<string>();
                  foreach (var e in emds)
                  {
                     ret.Add(await GetEmdInfoAsync(context, e, Parameters, ct).ConfigureAwait(false));
                  }
                  return ret;
               }
            }
         }
         return null;
      }
      #endregion

      /// <summary>
      /// Each coupon adds its departure name. The previous arrival is added only when it differs
      /// from this departure, and the last arrival closes the list. So coupons A→B, B→C give
      /// "number (A - B - C)", while A→B, C→D give "number (A - B - C - D)".
      /// </summary>
      private async Task<String> GetEmdNumberWithSegmentsAsync(DataContext context, GdsEmd emd, CancellationToken ct)
      {
         var list = new List<string>();


         Place placeFrom = null;
         foreach (var coupon in emd.Coupons)
         {
            var cpFrom = await coupon.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
            // A place whose type is not 'C' is replaced by the place GetCityAsync returns, if any,
            // so both comparison and output use that name.
            if (cpFrom is { PlaceType: not 'C' })
               cpFrom = await cpFrom.GetCityAsync(context, ct).ConfigureAwait(false) ?? cpFrom;
            var cpTo = await coupon.GetArrivalPlaceAsync(context, ct).ConfigureAwait(false);
            if (cpTo is { PlaceType: not 'C' })
               cpTo = await cpTo.GetCityAsync(context, ct).ConfigureAwait(false) ?? cpTo;

            if (placeFrom != null && cpFrom != null && placeFrom.EnglishName != cpFrom.EnglishName)
               list.Add(placeFrom.EnglishName?.Translate(context));
            list.Add(cpFrom?.EnglishName?.Translate(context));
            placeFrom = cpTo;
         }
         list.Add(placeFrom?.EnglishName?.Translate(context));
         // Null or blank names are dropped before joining, so gaps leave no empty separators. An
         // EMD with no coupons yields "number ()".
         return emd.DisplayEmdNumber + " (" + String.Join(" - ", list.Where(x => !String.IsNullOrWhiteSpace(x))) + ")";
      }

      /// <summary>
      /// Recognised codes are emitted in the given order, and repeated codes repeat their field.
      /// Unrecognised codes are skipped, and if none is recognised the EMD number alone (T) is
      /// used. For example, [EmdsTable(TS,N,C)] gives "route, name, carrier".
      /// </summary>
      private async Task<String> GetEmdInfoAsync(DataContext context, GdsEmd emd, List<string> parameters, CancellationToken ct)
      {
         var ret = new List<string>();
         if (!parameters.Any(x => FiledTypes.Any(y => y == x)))
            parameters = new List<string>() { "T" };

         foreach (var p in parameters.Where(x => FiledTypes.Any(y => y == x)))
         {
            switch (p)
            {
               case "T":
                  ret.Add(emd.DisplayEmdNumber);
                  break;
               case "TS":
                  ret.Add(await GetEmdNumberWithSegmentsAsync(context, emd, ct).ConfigureAwait(false));
                  break;
               case "N":
                  // A missing first name or surname leaves only the other name plus a space.
                  ret.Add(emd.PaxFirstname?.Capitalize() + " " + emd.PaxSurname?.Capitalize());
                  break;
               case "D":
                  // A missing issue date adds null, which string.Join renders as an empty field
                  // between separators.
                  ret.Add(emd.IssueDate?.ToShortDateString());
                  break;
               case "C":
                  // The carrier is looked up by SupplierCode. If none is found, the field is
                  // empty.
                  var carrier = await Carrier.GetCarrierAsync(emd.SupplierCode, context, ct);
                  ret.Add(carrier?.Name);
                  break;
            }
         }

         return string.Join(", ", ret);
      }
   }
}
