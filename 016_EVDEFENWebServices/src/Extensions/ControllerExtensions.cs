/*
 * Renders a Razor view to a string by resolving it through the composite view engine and writing
 * it into an in-memory writer instead of the response.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Mvc.ViewEngines;
using BelbeRix;

namespace EVDEFEN.Web.Services.Extensions;

public static class ControllerExtensions
{
    public static async Task<string> RenderViewAsync<TModel>(this Controller controller, string viewName, TModel model)
    {
        // An empty name falls back to the current action's name.
        if (viewName.IsEmpty())
            viewName = controller.ControllerContext.ActionDescriptor.ActionName;

        // The model goes into the controller's own ViewData, which the view context below shares.
        controller.ViewData.Model = model;


        await using var writer = new StringWriter();
        var viewEngine =
            controller.HttpContext.RequestServices.GetService(typeof(ICompositeViewEngine)) as ICompositeViewEngine;
        var viewResult = GetViewEngineResult(controller, viewName, viewEngine);
        // A missing view comes back as an error text, not an exception.
        if (!viewResult.Success)
        {
            return $"A view with the name \"{viewName}\" could not be found";
        }
        // With None, checkbox helpers emit no hidden false input.
        var htmlHelperOptions = new HtmlHelperOptions
        {
            CheckBoxHiddenInputRenderMode = CheckBoxHiddenInputRenderMode.None
        };
        var viewContext = new ViewContext(
            controller.ControllerContext,
            viewResult.View,
            controller.ViewData,
            controller.TempData,
            writer,
            htmlHelperOptions
        );

        await viewResult.View.RenderAsync(viewContext).ConfigureAwait(false);

        return writer.GetStringBuilder().ToString();
    }
    private static ViewEngineResult GetViewEngineResult(Controller controller, string viewName, IViewEngine viewEngine)
    {
        // Paths starting with ~/ are resolved by GetView against the web root path; plain names go
        // through FindView from the controller's context.
        if (viewName.StartsWith("~/"))
        {
            var env = controller.HttpContext.RequestServices.GetService(typeof(IWebHostEnvironment)) as IWebHostEnvironment;
            return viewEngine.GetView(env.WebRootPath, viewName, false);
        }
        return viewEngine.FindView(controller.ControllerContext, viewName, false);
    }
}
