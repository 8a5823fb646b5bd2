/*
 * Version 4 info controller that inherits the v3 actions and adds Tags, which lists the tag
 * definitions for one entity type.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using EVDEFEN.API.Models.v4;
using BrivoLio;
using BrivoLio.Tags;

namespace EVDEFEN.API.Controllers.v4;

[ApiController]
[ApiVersion("4")]
[Route("v4/info/[action]")]
[Authorize(AuthenticationSchemes = "API Key")]
public class InfoController : v3.InfoController
{
	public InfoController(ILogger<InfoController> logger, DataContext dataContext) : base(logger, dataContext)
	{ }

	[HttpGet]
	[ProducesResponseType(typeof(TagInfo[]), 200)]
	[ProducesResponseType(typeof(string), 400)]
	[ProducesResponseType(typeof(string), 401)]
	[ProducesResponseType(typeof(string), 403)]
	public ActionResult<TagInfo[]> Tags(EntityType type, bool showDeleted = false)
	{
		try
		{
			// Numeric values outside the enum are rejected with 400 before any lookup.
			if (!Enum.IsDefined(typeof(EntityType), type))
			{
				return BadRequest($"Invalid entity type: {type}");
			}

			var tagCollection = EntityTag.GetTagCollection(type);
			// AllTags includes deleted tags, while Tags holds only the current ones.
			var tagsCollection = showDeleted ? tagCollection.AllTags : tagCollection.Tags;

			return Ok(tagsCollection.Select(x => new TagInfo(x)));
		}
		catch (Exception ex)
		{
			// Any failure in the lookup is returned as 400 with the exception message.
			return BadRequest(ex.Message);
		}
	}
}
