/*
 * Immutable supplier reference in which only Deleted can change after construction; Json.NET
 * builds it through the annotated constructor.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric
{
	public class SupplierRef
	{
		public string SupplierCode { get; }
		public string Reference { get; }
		public DateTime? CreateDateTime { get; }
		public bool? Deleted { get; set; }

		[JsonConstructor]
		public SupplierRef(string supplierCode, string reference, DateTime? createDateTime, bool? deleted)
		{
			SupplierCode = supplierCode;
			Reference = reference;
			CreateDateTime = createDateTime;
			Deleted = deleted;
		}

		/// <summary>
		/// Prints code:reference, then the creation time in the universal sortable "u" format. "
		/// (deleted)" is added only when Deleted is true; null or false adds nothing.
		/// </summary>
		public override string ToString()
		{
			return $"{SupplierCode}:{Reference} {CreateDateTime:u}{(Deleted == true? " (deleted)" : null)}";
		}
	}
}
