// Stand-in for BlazorTemplater's ComponentRenderer (the package is not served here): sets a
// component's parameters and renders it to HTML with ASP.NET Core's HtmlRenderer.
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;

namespace BlazorTemplater;

public class ComponentRenderer<TComponent> where TComponent : IComponent
{
    private readonly Dictionary<string, object?> _parameters = new();

    public ComponentRenderer<TComponent> Set<TValue>(Expression<Func<TComponent, TValue>> parameter, TValue value)
    {
        if (parameter.Body is not MemberExpression member)
            throw new ArgumentException("The parameter must be a property of the component", nameof(parameter));
        _parameters[member.Member.Name] = value;
        return this;
    }

    public string Render()
    {
        // The service provider built here is always empty, so a component that injects services
        // cannot render. BlazorTemplater's renderer lets services be added before Render.
        using var services = new ServiceCollection().BuildServiceProvider();
        using var renderer = new HtmlRenderer(services, NullLoggerFactory.Instance);
        return renderer.Dispatcher.InvokeAsync(async () =>
        {
            var output = await renderer.RenderComponentAsync<TComponent>(ParameterView.FromDictionary(_parameters));
            return output.ToHtmlString();
        }).GetAwaiter().GetResult();
    }
}
