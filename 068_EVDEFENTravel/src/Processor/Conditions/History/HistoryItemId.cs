/*
 * Holds the numeric ids of several condition history items as named constants.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History {

   /// <summary>
   /// Ids of condition history items; each name starts with its number.
   /// </summary>
   public static class HistoryItemId {

      /// <summary>
      /// Being const, each value is copied at compile time into the code that uses it, so a change
      /// only reaches callers once they are rebuilt.
      /// </summary>
      public const int X5340_TaxesConditionNoTicketTaxes = 5340;
      public const int X5341_TaxesConditionResult = 5341;
      public const int X5342_TaxesConditionNoTicket = 5342;
      public const int X7032_GdsScheduleChangeConditionToCheck = 7032;
      public const int X7046_SegmentStatusConditionSnapshotSegments = 7046;
      public const int X7058_SfAndApisCheckCarrierRequire = 7058;
      public const int X7059_SfAndApisCheckCountryRequire = 7059;
      public const int X7060_SfAndApisCheckMissedInfo = 7060;
      public const int X7064_SegmentStatusConditionNoSegments = 7064;
      public const int X7065_SegmentStatusConditionSegments = 7065;

   }
}
