using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;

namespace EVDEFEN.Travel.DataFabric.Backoffice
{
	/// <summary>
	/// One agent (sign-in code) of an office, stored in the TgAgency table with the contact
	/// details and the queue and category that bookings of this agent are placed to. The agent code
	/// and the office id together form the key, so the same code can exist once in each office.
	/// </summary>
	[DataContract]
	[DbBackendTable("TgAgency")]
	public class TgAgency : LoggedObject
	{
		public TgAgency() : this(false)
		{
		}

		public TgAgency(bool editMode) : base(editMode)
		{
		}

		/// <summary>
		/// The agent's code (sign) in the booking system.
		/// </summary>
		[DataMember]
		[DbBackendColumn("AgentId", Order = 1, IsKey = true, MaxLength = 50, IsNullable = false, IsCaseSensitive = false)]
		[Similar]
		public string AgentId { get; set; } = "";

		/// <summary>
		/// The PCC of the office the agent belongs to.
		/// </summary>
		[DataMember]
		[DbBackendColumn("OfficeId", Order = 2, IsKey = true, MaxLength = 10, IsNullable = false, IsCaseSensitive = false)]
		[DbIndex("_office", 1)]
		[Similar]
		public string OfficeId { get; set; } = "";

		[DataMember]
		[DbBackendColumn("Name", Order = 3, MaxLength = 250)]
		[Similar]
		public string Name { get; set; }

		[DataMember]
		[DbBackendColumn("PhoneNumber", Order = 4, MaxLength = 50)]
		[Similar]
		public string PhoneNumber { get; set; }

		[DataMember]
		[DbBackendColumn("Email", Order = 5, MaxLength = 250)]
		[Similar]
		public string Email { get; set; }

		/// <summary>
		/// The queue the agent's bookings are placed to.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Queue", Order = 6, MaxLength = 20)]
		[Similar]
		public string Queue { get; set; }

		/// <summary>
		/// The queue category the agent's bookings are placed to.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Category", Order = 7, MaxLength = 20)]
		[Similar]
		public string Category { get; set; }

		/// <summary>
		/// The agent's id in the agency's own systems.
		/// </summary>
		[DataMember]
		[DbBackendColumn("InternalId", Order = 8, MaxLength = 100)]
		[Similar]
		public string InternalId { get; set; }

		/// <summary>
		/// Builds the composite id, for example agent "JS" of office "ABC1" gives "JS@ABC1". ParseId
		/// and the Id setter rely on this exact format.
		/// </summary>
		public static string GetId(string agentId, string officeId)
		{
			return agentId + "@" + officeId;
		}

		public static void ParseId(string id, out string agentId, out string officeId)
		{
			int at = id.LastIndexOf('@');
			agentId = at < 0 ? id : id.Substring(0, at);
			officeId = at < 0 ? "" : id.Substring(at + 1);
		}

		public override string Id
		{
			get { return GetId(AgentId, OfficeId); }

			protected set
			{
				ParseId(value, out var agentId, out var officeId);
				AgentId = agentId;
				OfficeId = officeId;
			}
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			return new List<BackendParameter>
			{
				new BackendParameter("OfficeId", OfficeId, BackendParameterCompareEnum.EQ),
				new BackendParameter("AgentId", AgentId, BackendParameterCompareEnum.EQ),
			};
		}

		/// <summary>
		/// The agent of the given office (the PCC) with the given code; null when there is none.
		/// </summary>
		public static TgAgency GetAgent(DataContext context, string officeId, string agentId)
		{
			if (string.IsNullOrWhiteSpace(officeId) || string.IsNullOrWhiteSpace(agentId))
				return null;
			return ObjectFabric.GetObject<TgAgency>(GetId(agentId, officeId), context, false);
		}

		/// <summary>
		/// The agent who made the booking: the booking's author without the part up to the first
		/// '*' (so "AB*XYZ" is agent "XYZ"), in the given office, or in the booking's home PCC when
		/// no office is given. Null when the booking has no author or the agent is not known.
		/// </summary>
		public static Task<TgAgency> GetAgencyForBookingAsync(DataContext context, GdsBooking book, CancellationToken ct, string officeId = null)
		{
			if (book == null)
				return Task.FromResult<TgAgency>(null);
			officeId = string.IsNullOrWhiteSpace(officeId) ? book.HomePCC : officeId;
			var author = book.BookAuthor;
			if (author?.IndexOf("*", StringComparison.Ordinal) >= 0)
				author = author.Substring(author.IndexOf("*", StringComparison.Ordinal) + 1);
			if (string.IsNullOrWhiteSpace(author) || string.IsNullOrWhiteSpace(officeId))
				return Task.FromResult<TgAgency>(null);
			return ObjectFabric.GetObjectAsync<TgAgency>(GetId(author, officeId), context, false, ct);
		}
	}
}
