using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public static class GdsPQStatusEnumExtensions
    {
        private static readonly GdsPQStatusEnum[] UsedStatuses =
        {
            GdsPQStatusEnum.Active, GdsPQStatusEnum.Ticketed, GdsPQStatusEnum.Actual, GdsPQStatusEnum.TICKETING,
            GdsPQStatusEnum.VALID, GdsPQStatusEnum.OK, GdsPQStatusEnum.Stored, GdsPQStatusEnum.Fixed,
            GdsPQStatusEnum.PNCForced, GdsPQStatusEnum.UseIsPossible,
        };

        /// <summary>
        /// The quote statuses under which a stored quote is in use, i.e. a ticket may have been
        /// issued from it: live, stored or ticketed quotes. Deleted, expired, broken, collapsed,
        /// ignored or outdated quotes (itinerary changed, reprice or reissue needed) are not.
        /// </summary>
        public static GdsPQStatusEnum[] GetUsedPQs(this GdsPQStatusEnum status) => (GdsPQStatusEnum[])UsedStatuses.Clone();
    }
}
