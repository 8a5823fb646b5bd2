namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
	using System.Collections.Generic;
	using System.Linq;


	/// <summary>
	/// Contains the parsed information for one field fare from a Cryptic "FD" command
	/// </summary>
	public class CrypticFieldFare : System.IEquatable<CrypticFieldFare>
	{
		public int Number
		{
			get;
			set;
		}
		public int[] SegmentNumbers
		{
			get;
			set;
		}
		public System.DateTime? Date
		{
			get;
			set;
		}
		public string Signature
		{
			get;
			set;
		}
		public string Command
		{
			get;
			set;
		}
		public System.DateTime? LastTicketingDateUtc
		{
			get;
			set;
		}
		public string LastTicketingDateNote
		{
			get;
			set;
		}

		public List<CrypticPaxInfo> Paxes
		{
			get;
			set;
		}

		public void AddPax(string paxnumber, string lastname, string firstname, string paxtype, string indicator, string ticketNo)
		{
			if (Paxes == null)
				Paxes = new List<CrypticPaxInfo>();
			Paxes.Add(new CrypticPaxInfo(paxnumber, lastname, firstname, null, paxtype, indicator, ticketNo));
		}

		/// <summary>
		/// Two fares are equal when they hold the same segment numbers and the same passenger
		/// numbers, in any order; other fields are ignored. Both lists must be non-null.
		/// </summary>
		public bool Equals(CrypticFieldFare other)
		{
			if (other == null)
				return false; // Not this one

			if (ReferenceEquals(this, other))
				return true;

			return (SegmentNumbers.Length == other.SegmentNumbers.Length &&
				SegmentNumbers.All(x => other.SegmentNumbers.Any(y => x == y))) &&
				Paxes.Count == other.Paxes.Count &&
				Paxes.All(x => other.Paxes.Any(y => x.CrypticPaxNumber == y.CrypticPaxNumber));
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false; // Not this one

			if (ReferenceEquals(this, obj))
				return true;

			if (obj.GetType() != GetType())
				return false;

			return Equals((CrypticFieldFare)obj);
		}

		/// <summary>
		/// This hashes the distinct segment numbers and passenger numbers regardless of order,
		/// so two fares that Equals treats as equal have the same hash code.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				return ((SegmentNumbers != null ? SegmentNumbers.Distinct().Aggregate(0, (h, x) => h ^ x) : 0) * 397) ^
					(Paxes != null ? Paxes.Select(x => x.CrypticPaxNumber).Distinct().Aggregate(0, (h, x) => h ^ (x != null ? x.GetHashCode() : 0)) : 0);
			}
		}

		/// <summary>
		/// True when the fares share at least one segment and at least one passenger.
		/// </summary>
		public bool Intersects(CrypticFieldFare other)
		{
			if (other == null)
				return false;

			if (ReferenceEquals(this, other))
				return true;

			return (SegmentNumbers.Any(x => other.SegmentNumbers.Any(y => x == y)) &&
				Paxes.Any(x => other.Paxes.Any(y => x.CrypticPaxNumber == y.CrypticPaxNumber)));
		}
	}
}
