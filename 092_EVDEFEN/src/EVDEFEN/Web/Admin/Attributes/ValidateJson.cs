/*
 * Stops an action before it runs when model binding left errors, and answers 400 with the messages
 * keyed by field.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace EVDEFEN.Web.Admin.Attributes
{
    /// <summary>
    /// Answers 400 with the model errors when the posted JSON did not bind.
    /// </summary>
    public class ValidateJson : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext context)
        {
            if (context.ModelState.IsValid)
                return;

            // Only entries holding errors are kept. An empty message falls back to its exception's
            // message, as with a JSON parse failure that carries only an exception, and is null
            // when there is no exception.
            var errors = context.ModelState.Where(e => e.Value.Errors.Count > 0)
                .ToDictionary(e => e.Key, e => e.Value.Errors.Select(x => x.ErrorMessage.Length > 0 ? x.ErrorMessage : x.Exception?.Message).ToArray());
            context.Result = new BadRequestObjectResult(errors);
        }
    }
}
