/*
 * Extends the tickets request with IATA, PCC and GDS values. Gds parses the raw GdsValue text and
 * falls back to NotSet when parsing fails. After the base checks, ValidateModel requires Pcc and
 * GdsValue to be non-empty and GdsValue to parse to a value other than NotSet; Iata is not
 * checked.
 */
using System;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Web.Services.Documents.Models
{
public class DocumentsOfficeTicketsModel : DocumentsTicketsModel 
{
	[JsonProperty("iata")]
	public string Iata { get; set; }
	
	[JsonProperty("pcc")]
	public string Pcc { get; set; }
	
	[JsonProperty("gds")]
	public string GdsValue { get; set; }
	
	[JsonIgnore]
	public GdsEnum Gds
	{
		get
		{
			GdsEnum value = default;
			return GdsValue.TryParse<GdsEnum>(out value) ? value : GdsEnum.NotSet;
		}
	}

	public override void ValidateModel()
	{
		base.ValidateModel();
		if (string.IsNullOrEmpty(this.Pcc))
			throw new ArgumentNullException(nameof (Pcc));
		if (string.IsNullOrEmpty(this.GdsValue))
			throw new ArgumentNullException(nameof (Gds));
		GdsEnum gds = default;
		if (!this.GdsValue.TryParse<GdsEnum>(out gds) || gds == GdsEnum.NotSet)
			throw new ArgumentException("GdsValue is undefined.");
	}
}
}
