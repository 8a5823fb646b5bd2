namespace NGeo.GeoNames
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Text.Json.Serialization;
	using System.Runtime.Serialization;

	#region Result containers

	/// <summary>
	/// Represents common Results of GeoNames web service.
	/// </summary>
	/// <typeparam name="T">The type of Results.</typeparam>
	[DataContract]
	public sealed class Results<T> : IEnumerable<T>
	{
		/// <summary>
		/// Gets or sets the items collection.
		/// </summary>
		/// <value>The items.</value>
		[DataMember(Name = "geonames")]
		[JsonPropertyName("geonames")]
		internal List<T> Items { get; set; }
		/// <summary>
		/// Total count of records (numeric), It's optional, so nullable
		/// </summary>
		[DataMember(Name = "totalResultsCount", IsRequired = false)]
		[JsonPropertyName("totalResultsCount")]
		public int? Size { get; internal set; }

		#region IEnumerable<T> Members

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.Collections.Generic.IEnumerator`1"/> that can be used to iterate through the collection.
		/// </returns>
		public IEnumerator<T> GetEnumerator()
		{
			// When the response carries no "geonames" array, Items stays null, so enumeration
			// yields an empty sequence instead of throwing.
			return (Items ?? new List<T>()).GetEnumerator();
		}

		#endregion // End of IEnumerable<T> Members

		#region IEnumerable Members

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
		/// </returns>
		IEnumerator IEnumerable.GetEnumerator()
		{
			// The non-generic enumerator shares the same null handling by delegating to the
			// generic one.
			return GetEnumerator();
		}

		#endregion // End of IEnumerable Members
	}
		
	#endregion // End of Result containers
}
