using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Backoffice
{
    /// <summary>
    /// A booking as the back-office application holds it. The back-office connector maps it to
    /// its own table (see the derived classes); the key is the back-office booking id.
    /// </summary>
    [DataContract]
    public class BackofficeBooking : BackofficePersistentObject
    {
        public BackofficeBooking(bool editMode) : base(editMode)
        {
        }

        public BackofficeBooking(string id) : base(false)
        {
            BookingId = id;
        }

        public override string Id { get => BookingId; protected set => BookingId = value; }

        /// <summary>
        /// Selects the booking by its key column "Booking".
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter> { new BackendParameter("Booking", BookingId, BackendParameterCompareEnum.EQ) };
        }

        [DataMember] public virtual string BookingId { get; set; }
        [DataMember] public virtual DateTime Created { get; set; }
        [DataMember] public virtual DateTime Changed { get; set; }
        /// <summary>The back-office client (member) number.</summary>
        [DataMember] public virtual string ClientId { get; set; }
        /// <summary>The back-office account (customer brand) the booking belongs to.</summary>
        [DataMember] public virtual string BrandId { get; set; }
        [DataMember] public virtual string Pnr { get; set; }
        [DataMember] public virtual string Email { get; set; }
        [DataMember] public virtual DateTime DepartureDate { get; set; }
        [DataMember] public virtual string? Destination { get; set; }
        [DataMember] public virtual string? CarrierCode { get; set; }

        /// <summary>
        /// The back-office account (customer) of the booking; null without an account id or when
        /// the back office has none with that id.
        /// </summary>
        /// <summary>
        /// The reservation-system booking of this back-office booking, found by its PNR; null when
        /// none is stored.
        /// </summary>
        public Task<GdsBooking> GetGdsBookingAsync(DataContext context, CancellationToken ct = default) =>
            Task.FromResult(EVDEFEN.Travel.Services.Bookings.BookingService.FindGdsBooking(Pnr, context));

        public BackofficeBrand GetBrand(DataContext context)
        {
            return string.IsNullOrWhiteSpace(BrandId) ? null : ObjectFabric.GetObject<BackofficeBrand>(BrandId, context);
        }

        /// <inheritdoc cref="GetBrand"/>
        public async Task<BackofficeBrand> GetBrandAsync(DataContext context, CancellationToken ct)
        {
            return string.IsNullOrWhiteSpace(BrandId) ? null : await ObjectFabric.GetObjectAsync<BackofficeBrand>(BrandId, context, ct).ConfigureAwait(false);
        }
    }
}
