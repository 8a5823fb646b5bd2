/*
 * Copies the access and refresh tokens from the root component's initial state into the injected
 * token provider when the component first initializes.
 */
using Microsoft.AspNetCore.Components;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using EVDEFEN.Control.Data;
using Microsoft.AspNetCore.Mvc;
using Microsoft.JSInterop.Infrastructure;
using System.ComponentModel.Design;
using System.Text.Json.Nodes;
using InitialApplicationState = EVDEFEN.Control.Data.InitialApplicationState;

namespace EVDEFEN.Control
{
    public partial class App
    {

        /// <summary>
        /// Supplied by the host page and may be null.
        /// </summary>
        [Parameter]
        public InitialApplicationState InitialState { get; set; }

        [Inject]
        private TokenProvider TokenProvider { get; set; } = null;


        protected override Task OnInitializedAsync()
        {
            // With no initial state, the null-conditional sets both tokens to null instead of
            // throwing.
            TokenProvider.AccessToken = InitialState?.AccessToken;
            TokenProvider.RefreshToken = InitialState?.RefreshToken;
            // Returns the base task so the component's default initialization still runs.
            return base.OnInitializedAsync();
        }
    }
}
