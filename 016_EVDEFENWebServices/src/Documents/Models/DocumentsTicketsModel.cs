/*
 * Paged, searchable and sortable tickets request built around a DocumentFilter. Validation checks
 * the paging ranges and the filter, and normalization fills in defaults. ValidateModel should run
 * first, since NormalizeModel dereferences Filter.
 */
using System;
using System.Web;
using Newtonsoft.Json;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.Services.Documents.Data;

namespace EVDEFEN.Web.Services.Documents.Models
{
public class DocumentsTicketsModel : ActionModel
{
	private const int DefaultPageSize = 25;
	private const int MaxPageSize = 50;
	[JsonProperty("filter")]
	public DocumentFilter Filter { get; set; }
	
	[JsonProperty("search")]
	public string Search { get; set; }
	
	[JsonProperty("sort")]
	public string Sort { get; set; }
	
	[JsonProperty("isDescending")]
	public bool IsDescending { get; set; }
	
	[JsonProperty("offset")]
	public int Offset { get; set; }
	
	[JsonProperty("limit")]
	public int Limit { get; set; }

	public override void ValidateModel()
	{
		base.ValidateModel();
		if (this.Offset < 0)
			throw new ArgumentException("The Offset value cannot be less than 0.");
		// A Limit of 0 passes here and stands for the default page size; NormalizeModel then sets
		// it to 25.
		if (this.Limit < 0 || this.Limit > MaxPageSize)
			throw new ArgumentException($"The {"Limit"} value is expected to be between 1 and {MaxPageSize}.");
		if (this.Filter == null)
			throw new ArgumentNullException(nameof (Filter));
		this.Filter.Validate();
	}

	public override void NormalizeModel()
	{
		base.NormalizeModel();
		// A null Search becomes empty, and URL-encoded text is decoded, e.g. "a%20b" becomes "a
		// b".
		this.Search = HttpUtility.UrlDecode(this.Search ?? string.Empty);
		if (this.Limit == 0)
			this.Limit = DefaultPageSize;
		// Keeps only the text before the first colon, so a sort value like "date:desc" becomes
		// "date".
		if (!string.IsNullOrEmpty(this.Sort) && this.Sort.Contains(':', StringComparison.InvariantCultureIgnoreCase))
			this.Sort = this.Sort.Split(':')[0];
		this.Filter.Normalize();
	}
}
}
