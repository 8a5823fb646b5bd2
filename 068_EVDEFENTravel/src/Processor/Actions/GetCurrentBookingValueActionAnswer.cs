/*
 * Holds the answer of the current-booking-value action: the base result plus an array of GdsPQ
 * values.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Actions
{
   public class GetCurrentBookingValueActionAnswer : ActionResultAnswer
   {
      public GdsPQ[] Values { get; set; }
   }
}
