/*
 * Accepts posted assistant requests from admin pages and passes them to the assistant service. The
 * body is validated first. A data context is then opened for the call and kept until the awaited
 * service response returns, and that response becomes the action result.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Caching.Memory;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Assistant.Data;
using EVDEFEN.Web.Services.Assistant.Interfaces;
using EVDEFEN.Web.Services.Data.Models;

namespace EVDEFEN.Web.Admin.Controllers;

[AjaxRolesAuthorize]
public class AssistantApiController : BaseApiController
{
    private readonly IAssistantService _assistantService;

    public AssistantApiController(IMemoryCache cache, IAssistantService assistantService)
    {
        _assistantService = assistantService;
    }

    [HttpPost]
    public async Task<AssistantResponse> GetResponse([FromBody] GetResponseModel model, CancellationToken ct)
    {
        model.Validate();

        // The log text names the thread id, or "new" when ThreadId is empty; await using disposes
        // the context only after GetResponseAsync has finished.
        await using var context = GetDataContext($"Assistant response are requesting (thread={(model.ThreadId.IsEmpty() ? "new" : model.ThreadId)}).");
        return await _assistantService.GetResponseAsync(model.Request, model.ThreadId, model.Content, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Bound from the JSON body of GetResponse.
    /// </summary>
    public class GetResponseModel : ActionModel
    {
        public string ThreadId { get; set; }

        public string Request { get; set; }

        public string Content { get; set; }

        public override void ValidateModel()
        {
            base.ValidateModel();

            // Only Request is checked here; ThreadId and Content may be left empty.
            if (Request.IsEmpty())
                throw new ArgumentNullException(nameof(Request));
        }
    }
}
