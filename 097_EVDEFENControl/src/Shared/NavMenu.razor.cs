/*
 * Builds the app's navigation sidebar by hand with RenderTreeBuilder instead of Razor markup. It
 * renders a top bar with a brand link and a toggle button, then a nav panel whose CSS class
 * follows a single collapse flag that clicks on either the button or the panel flip. The panel
 * wraps an AuthorizeView: signed-in users get a scrolling menu whose sections depend on their
 * roles, and everyone else gets a login link. Each menu entry goes through AddNavItem or
 * AddDivider, which wrap it in its own region so numbering stays stable whichever sections are
 * skipped.
 */
using System.Net.Http; 
using Microsoft.AspNetCore.Authorization; 
using Microsoft.AspNetCore.Components; 
using Microsoft.AspNetCore.Components.Authorization; 
using Microsoft.AspNetCore.Components.Forms; 
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing; 
using Microsoft.AspNetCore.Components.Web; 
using Microsoft.JSInterop; 
using BootstrapBlazor.Components;
 
namespace EVDEFEN.Control.Shared 
{
    public class NavMenu : ComponentBase
    {
        // Scope attribute that ties the rendered elements to the component's isolated stylesheet.
        private const string ScopeId = "b-85whk6r307";

        /// <summary>
        /// Starts true, so the panel first renders with the "collapse" class; ToggleNavMenu is the
        /// only code that changes it.
        /// </summary>
        private bool collapseNavMenu = true;
        [CascadingParameter(Name = "Host")] public string Host { get; set; }
        private string NavMenuCssClass => collapseNavMenu ? "collapse" : null;

        /// <summary>
        /// Runs from both onclick callbacks; the component re-renders afterwards because the
        /// callbacks are created with this component as receiver.
        /// </summary>
        private void ToggleNavMenu()
        {
            this.collapseNavMenu = !this.collapseNavMenu;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals per source position so Blazor's diff can match
            // frames between renders; keep them constant and increasing when editing.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "top-row ps-3 navbar navbar-dark");
            builder.AddAttribute(2, ScopeId);
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "container-fluid");
            builder.AddAttribute(5, ScopeId);
            builder.OpenElement(6, "a");
            builder.AddAttribute(7, "class", "navbar-brand " + this.NavMenuCssClass);
            // An attribute added with only a name is rendered as a valueless boolean attribute, so
            // the brand link carries a bare href.
            builder.AddAttribute(8, "href");
            builder.AddAttribute(9, ScopeId);
            builder.AddContent(10, "Ixtarel Control");
            builder.CloseElement();
            builder.AddMarkupContent(11, "\n\t\t");
            builder.OpenElement(12, "button");
            builder.AddAttribute(13, "title", "Navigation menu");
            builder.AddAttribute(14, "class", "navbar-toggler");
            builder.AddAttribute(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, this.ToggleNavMenu));
            builder.AddAttribute(16, ScopeId);
            builder.AddMarkupContent(17, $"<span class=\"navbar-toggler-icon\" {ScopeId}></span>");
            builder.CloseElement();
            // These two closes end the container div and then the top-row div, in that order; the
            // button was closed just above.
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", this.NavMenuCssClass);
            // Any click inside the panel, including on a menu link, flips the collapse flag, not
            // only clicks on the toggle button.
            builder.AddAttribute(20, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, this.ToggleNavMenu));
            builder.AddAttribute(21, ScopeId);
            builder.OpenElement(22, "nav");
            builder.AddAttribute(23, "class", "flex-column");
            builder.AddAttribute(24, ScopeId);
            // AuthorizeView reads the cascading authentication state and picks one of the two
            // fragments below.
            builder.OpenComponent<AuthorizeView>(25);
            // Each fragment writes to its own builder, so its sequence numbers restart at 0
            // without clashing with the outer ones.
            builder.AddAttribute(26, "Authorized", (RenderFragment<AuthenticationState>)(context => scrollBuilder =>
            {
                scrollBuilder.OpenComponent<Scroll>(0);
                scrollBuilder.AddComponentParameter(1, "Height", "90vh");
                // The authentication state from AuthorizeView is passed on so the menu can check
                // the user's roles.
                scrollBuilder.AddAttribute(2, "ChildContent", this.BuildMenu(context));
                scrollBuilder.CloseComponent();
            }));
            builder.AddAttribute(27, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => loginBuilder =>
            {
                loginBuilder.AddMarkupContent(0, $"<li class=\"nav-item text-nowrap text-white px-3\" {ScopeId}><a class=\"white p-2\" href=\"Account/Login\" {ScopeId}>Log in to view the menu</a></li>");
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Returns a deferred fragment, so the role checks run each time it renders. Region
        /// sequences 0 to 39 stay unique even though conditional blocks skip some of them.
        /// </summary>
        private RenderFragment BuildMenu(AuthenticationState context) => builder =>
        {
            var user = context.User;
            // For example, a user with only the "tester" role sees Directories and System Settings
            // but not News, Optimization Boost, Global configuration or the Admin area.
            bool isManager = user.IsInRole("admin") || user.IsInRole("customizer");

            // An empty href with NavLinkMatch.All highlights Home only on the base URL; every
            // other item uses the default Prefix match and stays active on deeper paths.
            AddNavItem(builder, 0, "", "Home", "fa fa-home pe-2", iconTag: "i", match: NavLinkMatch.All);
            if (isManager || user.IsInRole("newsmaker"))
            {
                AddNavItem(builder, 1, "News", "News", "fas fa-blog pe-2", iconTag: "i");
            }
            AddNavItem(builder, 2, "ModuleInfo", "Modules", "fas fa-square-binary pe-2", iconTag: "i");

            AddDivider(builder, 3, "Total monitoring");
            AddNavItem(builder, 4, "openproblems", "All Live Problems", "fa fa-bolt pe-2", noWrap: true);
            AddNavItem(builder, 5, "allproblems", "All Problems", "fa fa-list pe-2", noWrap: true);

            AddDivider(builder, 6, "Incidents", "fa-solid fa-bug me-1");
            AddNavItem(builder, 7, "incidentpatterns", "Groups", "fas fa-table pe-2");
            AddNavItem(builder, 8, "incidents", "Incidents", "fas fa-table pe-2");
            AddNavItem(builder, 9, "IncidentValueMasks", "Incident Values Anonymise", "fas fa-scissors pe-2");

            if (isManager || user.IsInRole("tester"))
            {
                AddDivider(builder, 10, "Directories", "fa-solid fa-database me-1");
                AddNavItem(builder, 11, "country", "Countries", "fa-solid fa-map pe-2", iconTag: "i");
                AddNavItem(builder, 12, "place", "Places", "fa-solid fa-map-location pe-2", iconTag: "i");
                AddNavItem(builder, 13, "CodeTranscriptions", "Code Transcriptions", "fa-solid fa-language pe-2", iconTag: "i");
            }

            if (isManager)
            {
                AddDivider(builder, 14, "Optimization Boost", "fa-solid fa-money-bill-trend-up");
                AddNavItem(builder, 15, "/OptimizationBoost/Groups", "Groups", "fa-solid fa-object-group", iconTag: "i");
            }

            if (isManager || user.IsInRole("tester"))
            {
                AddDivider(builder, 16, "System Settings", "fa-solid fa-gears me-1");
                AddNavItem(builder, 17, "/SysSettings/AmadeusErrors", "Amadeus errors", "fa-solid fa-map pe-2", iconTag: "i");
                AddNavItem(builder, 18, "/SysSettings/SabreErrors", "Sabre errors", "fa-solid fa-map pe-2", iconTag: "i");
                AddNavItem(builder, 19, "/SysSettings/uApiErrors", "uAPI errors", "fa-solid fa-map pe-2", iconTag: "i");
                // Overrides the default "nav-item px-3" wrapper class with px-4 for this single
                // entry.
                AddNavItem(builder, 20, "/SysSettings/GalileoErrors", "Galileo errors", "fa-solid fa-map pe-2", iconTag: "i", itemClass: "nav-item px-4");
            }

            AddDivider(builder, 21, "Host monitoring");
            AddNavItem(builder, 22, "host/openproblems", "Live Problems", "fa fa-bolt pe-2", noWrap: true);
            AddNavItem(builder, 23, "host/allproblems", "Problems", "fa fa-list pe-2", noWrap: true);
            AddNavItem(builder, 24, "systemd", "SystemD", "fas fa-table pe-2");

            if (isManager)
            {
                AddDivider(builder, 25, "Global configuration", "fa-solid fa-gears me-1");
                AddNavItem(builder, 26, "alldetectors", "Detectors", "fa fa-eye pe-2", iconTag: "i");
                AddNavItem(builder, 27, "allchannels", "Notification channels", "fa fa-bell pe-2", iconTag: "i");
            }

            AddDivider(builder, 28, "Settings for a single host");
            AddNavItem(builder, 29, "detectors", "Detectors", "fa fa-eye pe-2");
            AddNavItem(builder, 30, "notificationchannels", "Notification Channels", "fa fa-bell pe-2", noWrap: true);
            AddNavItem(builder, 31, "personalnotifications", "Personal Notifications", "fa fas fa-person-burst pe-2", noWrap: true);

            AddDivider(builder, 32, "Configuration");
            AddNavItem(builder, 33, "tgconfiggds", "EVDEFEN GDS Config", "fas fa-table pe-2");
            AddNavItem(builder, 34, "tgconfigbo", "BO integration", "fas fa-table pe-2");
            AddNavItem(builder, 35, "tgconfig", "EVDEFEN Config", "fas fa-table pe-2");

            // Tests "admin" alone, so "customizer" users do not see this section even though they
            // count as managers above.
            if (user.IsInRole("admin"))
            {
                AddDivider(builder, 36, "Admin area");
                AddNavItem(builder, 37, "hosts", "Hosts list", "fas fa-server pe-2");
                AddNavItem(builder, 38, "services", "Host services", "fas fa-server pe-2");
                AddNavItem(builder, 39, "instancesf", "Host instances.conf", "fas fa-server pe-2");
            }
        };

        /// <summary>
        /// The region gives the divider a private sequence space, so its inner numbers 0 to 3 can
        /// repeat across calls. The Icon parameter is set only when an icon is given, leaving the
        /// Divider's own default otherwise.
        /// </summary>
        private static void AddDivider(RenderTreeBuilder builder, int sequence, string text, string icon = null)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<Divider>(0);
            builder.AddComponentParameter(1, "Text", text);
            builder.AddComponentParameter(2, "class", "text-nowrap");
            if (icon != null)
            {
                builder.AddComponentParameter(3, "Icon", icon);
            }
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Wraps one NavLink in a scoped div inside a region keyed by the caller's sequence.
        /// Callers choose an "i" or "span" icon element, nowrap text, the match mode and the
        /// wrapper class.
        /// </summary>
        private static void AddNavItem(RenderTreeBuilder builder, int sequence, string href, string text, string iconClass,
            string iconTag = "span", bool noWrap = false, NavLinkMatch match = NavLinkMatch.Prefix, string itemClass = "nav-item px-3")
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", itemClass);
            builder.AddAttribute(2, ScopeId);
            builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(3);
            // noWrap adds text-nowrap so long labels stay on one line.
            builder.AddComponentParameter(4, "class", noWrap ? "nav-link text-nowrap" : "nav-link");
            builder.AddComponentParameter(5, "href", href);
            builder.AddComponentParameter(6, "Match", match);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(content =>
            {
                // The link body is raw markup: an empty icon element followed by a space and the
                // label. For example, iconTag "i", iconClass "fa fa-home pe-2" and text "Home"
                // give an i element with that class, aria-hidden="true" and the scope attribute,
                // followed by " Home".
                content.AddMarkupContent(0, $"<{iconTag} class=\"{iconClass}\" aria-hidden=\"true\" {ScopeId}></{iconTag}> {text}");
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
