using System;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.Schemes.Data
{
	public static class SchemeMainItemEntityExtensions
	{
		/// <summary>
		/// The type of the items a scheme of this entity processes (the reverse of Scheme.GetSchemeMainItemEntity); null for Unknown.
		/// </summary>
		public static Type GetEntityType(this SchemeMainItemEntity entity)
		{
			return entity switch
			{
				SchemeMainItemEntity.Booking => typeof(GdsBooking),
				SchemeMainItemEntity.Ticket => typeof(GdsTicket),
				SchemeMainItemEntity.EMD => typeof(GdsEmd),
				SchemeMainItemEntity.DocumentBooking => BrivoLio.BackendBase.GetRealType(typeof(DataFabric.Backoffice.BackofficeBooking)),
				SchemeMainItemEntity.DocumentSales => typeof(DataFabric.Backoffice.BackofficeTicketData),
				_ => null,
			};
		}
	}
}
