/*
 * Request for a document summary built around one DocumentFilter. ValidateModel has to run before
 * NormalizeModel, because NormalizeModel calls Filter.Normalize without a null check.
 */
using System;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.Services.Documents.Data;

namespace EVDEFEN.Web.Services.Documents.Models
{
public class DocumentsSummaryModel : ActionModel
{
	public DocumentFilter Filter { get; set; }

	public override void ValidateModel()
	{
		base.ValidateModel();
		if (this.Filter == null)
			throw new ArgumentNullException(nameof (Filter));
		this.Filter.Validate();
	}

	public override void NormalizeModel()
	{
		base.NormalizeModel();
		this.Filter.Normalize();
	}
}
}
