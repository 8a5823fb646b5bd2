/*
 * Holds one RFIC description dictionary entry, keyed by its description code, with optional weight
 * limits in kilograms and pounds, a size type, and length limits in centimetres and inches. Same
 * compares the code, name and every limit field but not LastSave, LastChange or LastAuthor, so two
 * entries that differ only in those count as the same.
 */
namespace EVDEFEN.DictSync.Dictionary.RFIC;

using System;

public class RficDescription : IDictItem
{
	public RficDescription(string descrCode, string name)
	{
		DescrCode = descrCode;
		Name = name;
	}

	public RficDescription()
		: this(string.Empty, string.Empty)
	{
	}

	public string Id => DescrCode;

	public void Init(string id)
	{
		DescrCode = id;
	}

	public string DescrCode { get; set; }

	public string Name { get; set; }

	public int? MinWeightKg { get; set; }

	public int? MinWeightLbs { get; set; }
	
	public int? MaxWeightKg { get; set; }

	public int? MaxWeightLbs { get; set; }
	
	public string? SizeType { get; set; }

	public int? MinLenCm { get; set; }

	public int? MinLenIn { get; set; }
	public int? MaxLenCm { get; set; }

	public int? MaxLenIn { get; set; }

	public DateTime? LastSave { get; set; }

	public DateTime LastChange { get; set; }

	public string? LastAuthor { get; set; }

	/// <summary>
	/// Returns false for any other item type; a nullable limit matches only when both sides are
	/// null or both hold the same number.
	/// </summary>
	public bool Same(IDictItem other)
	{
		if (other is not RficDescription o) return false;
		if (Id != o.Id) return false;
		if (Name != o.Name) return false;
		if (MinWeightKg != o.MinWeightKg) return false;
		if (MinWeightLbs != o.MinWeightLbs) return false;
		if (MaxWeightKg != o.MaxWeightKg) return false;
		if (MaxWeightLbs != o.MaxWeightLbs) return false;
		
		if (SizeType != o.SizeType) return false;
		
		if (MinLenCm != o.MinLenCm) return false;
		if (MinLenIn != o.MinLenIn) return false;
		if (MaxLenCm != o.MaxLenCm) return false;
		if (MaxLenIn != o.MaxLenIn) return false;
		return true;
	}

}
