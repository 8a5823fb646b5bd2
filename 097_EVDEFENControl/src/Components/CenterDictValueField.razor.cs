/*
 * Blazor field that shows a center dictionary value and its per-client values. On each parameter
 * set it reads the user from the cascading authentication state and keeps one handler on
 * Value.Changed, which writes the new value back and raises ValueChanged. A lock toggle updates
 * the client value, tells the parent, then persists the lock through DbStorage. Element ids all
 * come from one cached ComponentId, and Dispose detaches the handler.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Data.Dictionary;
using EVDEFEN.Control.Data.Dictionary.Reference;
using System.Security.Claims;

namespace EVDEFEN.Control.Components
{
    public partial class CenterDictValueField<TItem, TType> : ComponentBase, IDisposable
    {
        [CascadingParameter]
        protected Task<AuthenticationState>? GetAuthenticationState { get; set; }

        [Inject]
        public required IDbStorage DbStorage { get; set; }

        [Parameter, EditorRequired]
        public required CenterDictItemBase<TItem> DictItem { get; set; }

        [Parameter, EditorRequired]
        public required CenterDictValue<TType> Value { get; set; }

        [Parameter]
        public EventCallback<CenterDictValue<TType>> ValueChanged { get; set; }

        [Parameter]
        [EditorRequired]
        public Dictionary<string, bool> AllowedClients { get; set; } = new Dictionary<string, bool>();

        [Parameter]
        public string? Id { get; set; }

        [Parameter]
        public bool ShowModalOnClick { get; set; } = true;

        [Parameter]
        public EventCallback<(ClientDictValue<TType>, bool)> LockedChanged { get; set; }

        private ClaimsPrincipal? _user;
        private string? _componentId;
        private EventHandler<TType>? _valueChangedHandler;
        private CenterDictValue<TType>? _subscribedValue;

        /// <summary>
        /// The id is computed once and cached, so every derived id stays stable across renders; for
        /// example, Id "price" gives "price-modal" and "price-client-2-switch".
        /// </summary>
        protected string ComponentId => _componentId ??= Id ?? $"dict-field-{Guid.NewGuid():N}";
        protected string DisplayContainerId => ComponentId + "-display";
        protected string ProblemTooltipId => ComponentId + "-problem-tooltip";
        protected string DifferencesTooltipId => ComponentId + "-differences-tooltip";
        protected string ModalId => ComponentId + "-modal";
        protected string GetClientSwitchId(int index) => $"{ComponentId}-client-{index}-switch";
        protected string GetClientTooltipId(int index) => $"{ComponentId}-client-{index}-tooltip";

        public required BootstrapBlazor.Components.Modal BackdropModal { get; set; }

        private ClientDictValue<TType>[] ClientValues => Value.ClientValues ?? Array.Empty<ClientDictValue<TType>>();

        protected override async Task OnParametersSetAsync()
        {
            // If the parent gave no Id, the generated one is written back so Id matches the
            // rendered element ids.
            _componentId = ComponentId;
            if (string.IsNullOrEmpty(Id))
            {
                Id = _componentId;
            }

            if (GetAuthenticationState != null)
            {
                // Without cascading authentication state, _user stays null, and IsDisabled then
                // disables the center value.
                var authState = await GetAuthenticationState;
                _user = authState.User;
            }

            // The handler is attached only once; without this guard every parameter update would
            // add another subscription to Value.Changed. If Value is replaced by a new instance,
            // the handler is moved to the new one.
            if (_subscribedValue != null && _valueChangedHandler != null && !ReferenceEquals(_subscribedValue, Value))
            {
                _subscribedValue.Changed -= _valueChangedHandler;
                _valueChangedHandler = null;
            }
            if (_valueChangedHandler == null)
            {
                _valueChangedHandler = (_, newValue) =>
                {
                    Value.Value = newValue;
                    // The parent is notified without awaiting the callback, because the event
                    // handler is synchronous.
                    _ = ValueChanged.InvokeAsync(Value);
                };
                Value.Changed += _valueChangedHandler;
                _subscribedValue = Value;
            }

            await base.OnParametersSetAsync();
        }

        private async Task HandleKeyDown(KeyboardEventArgs args)
        {
			// Enter and Space open the modal, so the display can be used from the keyboard like a
			// button.
			if (args.Key == "Enter" || args.Key == " ")
			{  
                await ToggleModal();
			}
		}

		private bool IsDisabled(string clientName)
        {
            // An empty client name stands for the center value, which only users in the "admin" or
            // "customizer" role may edit.
            if (string.IsNullOrEmpty(clientName))
            {
                return _user == null || (!_user.IsInRole("admin") && !_user.IsInRole("customizer"));
            }

            // A client switch is disabled whenever the client name is not a key of AllowedClients.
            return !AllowedClients.TryGetValue(clientName, out bool v);
        }

        private async Task OnLockedChange(ClientDictValue<TType> clientValue, bool locked)
        {
            clientValue.Locked = locked;
            // The parent hears of the change before it is stored, and the local Locked flag is
            // already set.
            await LockedChanged.InvokeAsync((clientValue, locked));

            // The lock is stored under dictionary name, client, item id and property name, and the
            // component re-renders only when storage reports success.
            if (await DbStorage.SetClientValueLockAsync(DictItem.DictName, clientValue.ClientName, DictItem.Id, Value.PropertyName, locked, CancellationToken.None))
            {
				await InvokeAsync(StateHasChanged);
			}
        }

        private Task ToggleModal()
        {
            if (ShowModalOnClick)
            {
				return BackdropModal.Toggle();
			}
			return Task.CompletedTask;
		}

        public void Dispose()
        {
            // Detaching from the last subscribed instance stops that Value object from calling
            // into a disposed component.
            if (_valueChangedHandler != null && _subscribedValue != null)
                _subscribedValue.Changed -= _valueChangedHandler;
        }
	}
}
