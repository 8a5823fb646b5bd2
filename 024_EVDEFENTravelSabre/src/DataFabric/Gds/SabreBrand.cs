/*
 * Stores one carrier's brand within a fare program as a persistent row keyed by carrier, program
 * and brand. Those three values form the object's string Id. GetStoredAsync builds the same Id for
 * lookups, and GetSelectParameters supplies the three key columns, by their column names, for
 * selects.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

[DbBackendTable("SabreBrand")]
[DataContract]
public class SabreBrand : PersistentObject
{
	public SabreBrand(bool editMode) : base(editMode)
	{
	}

	public override string Id
	{
		get => GetId(CarrierCode, ProgramId, BrandCode);
		protected set
		{
			// Parsing reverses GetId. Only a value that splits on ':' into exactly three parts is
			// applied, so an Id with fewer or more colons leaves the keys unchanged. A non-numeric
			// middle part makes long.Parse throw.
			var parts = value.Split(':');
			if (parts.Length == 3)
			{
				CarrierCode = parts[0];
				ProgramId = long.Parse(parts[1]);
				BrandCode = parts[2];
			}
		}
	}

	private static string GetId(string carrierCode, long programId, string brandCode)
	{
		return $"{carrierCode}:{programId}:{brandCode}";
	}

	public override List<BackendParameter> GetSelectParameters(string tableName)
	{
		return new List<BackendParameter>
		{
			new BackendParameter("Carrier", CarrierCode),
			new BackendParameter("Program", ProgramId),
			new BackendParameter("Brand", BrandCode)
		};
	}

	[DbBackendColumn("Carrier", IsKey = true, MaxLength = 2, FixedLength = true, Order = 1)]
	[DataMember]
	public string CarrierCode { get; set; }

	[DbBackendColumn("Program", IsKey = true, Order = 2)]
	[DataMember]
	public long ProgramId { get; set; }

	[DbBackendColumn("Brand", IsKey = true, MaxLength = 12, Order = 3)]
	[DataMember]
	public string BrandCode { get; set; }

	[DbBackendColumn("ProgramCode", MaxLength = 20, Order = 10)]
	[DataMember]
	public string ProgramCode { get; set; }

	[DbBackendColumn("ProgramName", MaxLength = 80, Order = 11)]
	[DataMember]
	public string ProgramName { get; set; }

	[DbBackendColumn("Tier", Order = 15)]
	[DataMember]
	public int? BrandTier { get; set; }

	[DbBackendColumn("BrandName", MaxLength = 80, Order = 14)]
	[DataMember]
	public string Name { get; set; }

	[DbBackendColumn("Effective", Order = 20)]
	[DataMember]
	public DateTime? EffectiveDate { get; set; }

	[DbBackendColumn("Discontinue", Order = 21)]
	[DataMember]
	public DateTime? DiscontinueDate { get; set; }

	[DbBackendColumn("Marketing", Order = 30)]
	[DataMember]
	public string MarketingText { get; set; }

	public override string ToString()
	{
		// A null tier or date prints as empty text, so an open-ended brand shows as "(effective =>
		// )".
		return $"{CarrierCode}: [{ProgramCode}] ({ProgramId}) \"{ProgramName}\" ({EffectiveDate:yyyy-MM-dd} => {DiscontinueDate:yyyy-MM-dd})- {BrandCode} ({BrandTier}) - {Name}";
	}

	public static Task<SabreBrand> GetStoredAsync(DataContext context, string carrierCode, long programId,
		string brandCode, CancellationToken ct)
	{
		// The lookup key goes through the same GetId format as the Id property, so it has the same
		// carrier:program:brand shape.
		return ObjectFabric.GetObjectAsync<SabreBrand>(GetId(carrierCode, programId, brandCode), context, false, ct);
	}
}
