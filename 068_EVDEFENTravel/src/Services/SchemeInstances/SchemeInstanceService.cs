using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Services.Tags;
using BelbeRix.Web;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.SchemeInstances.Data;

namespace EVDEFEN.Travel.Services.SchemeInstances
{
    /// <summary>
    /// Scheme instances for the services: reading them, and the cost changes and rebookings of
    /// their bookings split into what the service earned and what it did not.
    /// </summary>
    public static class SchemeInstanceService
    {
        /// <summary>
        /// The scheme instance with the id (a Guid), or null when the id is not one or no
        /// instance has it.
        /// </summary>
        public static async Task<SchemeInstance> GetSchemeInstanceAsync(DataContext context, string schemeInstanceId, CancellationToken ct = default)
        {
            if (!Guid.TryParse(schemeInstanceId, out var id))
                return null;
            return await SchemeInstance.GetAsync(context, id, false, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The scheme instance with the id; a missing one is the client's error.
        /// </summary>
        public static async Task<SchemeInstance> GetSchemeInstanceRequiredAsync(DataContext context, string schemeInstanceId, CancellationToken ct = default)
        {
            return await GetSchemeInstanceAsync(context, schemeInstanceId, ct).ConfigureAwait(false)
                ?? throw new ClientException($"Scheme instance {schemeInstanceId} is not found.");
        }

        /// <summary>
        /// The scheme instance with the id, or null when the id is not a Guid or no instance has it.
        /// </summary>
        public static SchemeInstance GetSchemeInstance(DataContext context, string schemeInstanceId)
            => Guid.TryParse(schemeInstanceId, out var id) ? SchemeInstance.Get(context, id, false) : null;

        /// <summary>
        /// The tickets of the scheme instance's booking (none when its main item is no booking); a
        /// missing instance is the client's error.
        /// </summary>
        public static async Task<IList<GdsTicket>> GetTicketsAsync(string schemeInstanceId, DataContext context, CancellationToken ct)
        {
            var instance = await GetSchemeInstanceRequiredAsync(context, schemeInstanceId, ct).ConfigureAwait(false);
            instance.GetMainItemId(out var type);
            var booking = type == typeof(GdsBooking) ? await instance.GetBookingAsync(context, ct).ConfigureAwait(false) : null;
            return booking == null ? new List<GdsTicket>() : await BookingService.GetTicketsAsync(booking, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The e-mails the scheme instance sent or queued; a missing instance is the client's error.
        /// </summary>
        public static async Task<List<EVDEFEN.Mail.Email>> GetEmailsAsync(string schemeInstanceId, DataContext context, CancellationToken ct)
        {
            var instance = await GetSchemeInstanceRequiredAsync(context, schemeInstanceId, ct).ConfigureAwait(false);
            return await instance.GetEmailsAsync(context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Up to limit scheme instances with the tag (0: no limit), as the monitor lists them, and how
        /// many carry it; tags on instances that no longer load are skipped.
        /// </summary>
        public static IList<BookingOptimizationSchemeInstance> FindTagged(int tagId, int limit, DataContext context, out long totalCount)
        {
            var entityTags = EntityTagService.GetEntityTags(context, EntityType.SchemeInstance, tagId, DateTime.UtcNow, limit: limit);
            totalCount = limit == 0 || entityTags.Count < limit ? entityTags.Count : EntityTagService.GetEntityTagCount(context, EntityType.SchemeInstance, tagId, DateTime.UtcNow);
            return entityTags.Select(n => GetSchemeInstance(context, n.EntityId))
                .Where(n => n != null)
                .Select(n => BookingOptimizationSchemeInstance.Create(n, context))
                .ToList();
        }

        /// <summary>
        /// Whether the cost change is one the service earned (rebooking, e-mail and the like).
        /// </summary>
        public static bool IsServiceProfitCostChange(GdsBookingCostsChangeFact fact)
            => fact != null && BookingCostsChangeTypeHelper.IsServiceProfit(fact.ChangeType);

        /// <summary>
        /// Whether the cost change is one the service did not bring about (fare or rate changes...).
        /// </summary>
        public static bool IsNonServiceProfitCostChange(GdsBookingCostsChangeFact fact)
            => fact != null && BookingCostsChangeTypeHelper.IsNonServiceProfit(fact.ChangeType);

        /// <summary>
        /// The service's cost changes, oldest first.
        /// </summary>
        public static IList<BookingOptimizationCostChange> GetServiceProfitCostChanges(IEnumerable<GdsBookingCostsChangeFact> costChangeFacts)
            => (costChangeFacts ?? []).Where(IsServiceProfitCostChange).OrderBy(n => n.Changed)
                .Select(n => new BookingOptimizationCostChange(n)).ToList();

        /// <summary>
        /// The cost changes that the service did not bring about, oldest first.
        /// </summary>
        public static IList<BookingOptimizationCostChange> GetNonServiceCostChanges(IEnumerable<GdsBookingCostsChangeFact> costChangeFacts)
            => (costChangeFacts ?? []).Where(IsNonServiceProfitCostChange).OrderBy(n => n.Changed)
                .Select(n => new BookingOptimizationCostChange(n)).ToList();

        /// <summary>
        /// The rebookings, oldest first, each with the reason of its rebooking cost change (the
        /// one in the office it rebooked to that is nearest in time) and, for an alien office, the
        /// name of that change's country (else of the office's country in the booking's GDS).
        /// </summary>
        public static IList<RebookingDto> GetRebookingDtoList(DataContext context, IEnumerable<GdsRebookingFact> rebookingFacts,
            IEnumerable<GdsBookingCostsChangeFact> costChangeFacts, GdsEnum gdsType)
        {
            var rebookChanges = (costChangeFacts ?? [])
                .Where(n => n.ChangeType == BookingCostsChangeTypeEnum.Rebook)
                .ToList();
            var result = new List<RebookingDto>();
            foreach (var fact in (rebookingFacts ?? []).OrderBy(n => n.Rebooked))
            {
                var change = rebookChanges
                    .Where(n => string.IsNullOrWhiteSpace(n.RebookPcc) || string.Equals(n.RebookPcc, fact.PCC, StringComparison.OrdinalIgnoreCase))
                    .OrderBy(n => Math.Abs((n.Changed - fact.Rebooked).Ticks))
                    .FirstOrDefault();
                var dto = new RebookingDto(fact) { Reason = change?.Reason };
                var countryCode = fact.IsAlienPCC
                    ? change?.CountryCode ?? GdsOfficeInfo.GetOfficeInfo(context, gdsType, fact.PCC)?.GetCountryCode(context)
                    : null;
                if (!string.IsNullOrWhiteSpace(countryCode))
                    dto.AlienCountryName = Country.GetByCode(context, countryCode)?.Name ?? countryCode;
                result.Add(dto);
            }
            return result;
        }

        /// <summary>
        /// The rebookings of the scheme instance (its booking's rebookings made by the instance's
        /// scheme) with the instance's cost changes, as the list above; empty when the id is not a
        /// Guid or no instance has it.
        /// </summary>
        public static IList<RebookingDto> GetRebookingDtoList(DataContext context, string instanceId)
            => GetRebookingDtoList(context, instanceId, out _);

        /// <summary>
        /// The list above, with the instance's cost changes that it rests on.
        /// </summary>
        public static IList<RebookingDto> GetRebookingDtoList(DataContext context, string instanceId, out IList<GdsBookingCostsChangeFact> costsChanges)
        {
            costsChanges = GetBookingCostChanges(context, instanceId);
            var instance = Guid.TryParse(instanceId, out var id) ? SchemeInstance.Get(context, id, false) : null;
            if (instance == null || string.IsNullOrWhiteSpace(instance.MainItemId))
                return new List<RebookingDto>();
            var booking = ObjectFabric.GetObject<GdsBooking>(instance.MainItemId, context, false);
            var rebookingFacts = GdsRebookingFact.GetRebookingFacts(context, instance.MainItemId)
                .Where(n => n.SchemeId == instance.SchemeId);
            return GetRebookingDtoList(context, rebookingFacts, costsChanges, booking?.GdsType ?? GdsEnum.Unknown);
        }

        /// <summary>
        /// The cost changes the scheme instance recorded, newest first; empty when the id is not a
        /// Guid.
        /// </summary>
        public static IList<GdsBookingCostsChangeFact> GetBookingCostChanges(DataContext context, string instanceId)
        {
            if (!Guid.TryParse(instanceId, out var id))
                return new List<GdsBookingCostsChangeFact>();
            var parameters = new List<BackendParameter>
            {
                new("InstanceId", id), new("Changed", "DESC", BackendParameterCompareEnum.IsolatedData)
            };
            return ObjectFabric.SearchObjects(typeof(GdsBookingCostsChangeFact), parameters, context).OfType<GdsBookingCostsChangeFact>().ToList();
        }

        /// <summary>
        /// True when at least one started scheme instance exists for the booking.
        /// </summary>
        public static bool IsProcessed(string gdsBookingId, DataContext context)
            => Find(gdsBookingId, context).Count > 0;

        /// <summary>
        /// The started scheme instances of the booking, newest first; from is inclusive, to is
        /// exclusive. The caller's cache setting is restored even if the search throws.
        /// </summary>
        public static IList<SchemeInstance> Find(string gdsBookingId, DataContext context, DateTime? from = null, DateTime? to = null)
        {
            CacheUseHint oldValue = context.CacheUse;
            try
            {
                context.CacheUse = CacheUseHint.DeclineBothDirections;
                var mainItem = ObjectFabric.MakeFullId(typeof(GdsBooking), gdsBookingId);
                var parameters = new List<BackendParameter>
                {
                    new BackendParameter("MainItem", mainItem + "%", BackendParameterCompareEnum.LikeStartWith),
                    new BackendParameter("Started", null, BackendParameterCompareEnum.IsNotNull),
                    new BackendParameter("Started", "DESC", BackendParameterCompareEnum.Order)
                };
                if (from != null) parameters.Add(new BackendParameter("Started", from.Value, BackendParameterCompareEnum.GreaterThanOrEqual));
                if (to != null) parameters.Add(new BackendParameter("Started", to.Value, BackendParameterCompareEnum.LessThan));
                return ObjectFabric.SearchObjects<SchemeInstance>(parameters, context) ?? new List<SchemeInstance>();
            }
            finally
            {
                context.CacheUse = oldValue;
            }
        }
    }
}
