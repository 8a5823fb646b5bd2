/*
 * Request that carries document table column settings. After the base checks, ValidateModel
 * rejects a null Columns array with ArgumentNullException and an empty one with ArgumentException.
 */
using System;
using Newtonsoft.Json;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.Services.Documents.Data;

namespace EVDEFEN.Web.Services.Documents.Models
{
public class DocumentTableSettingsModel : ActionModel
{
	[JsonProperty("columns")]
	public ColumnSettings[] Columns { get; set; }

	public override void ValidateModel()
	{
		base.ValidateModel();
		if (this.Columns == null)
			throw new ArgumentNullException(nameof (Columns));
		if (this.Columns.Length == 0)
			throw new ArgumentException("Columns cannot be empty.", nameof (Columns));
	}
}
}
