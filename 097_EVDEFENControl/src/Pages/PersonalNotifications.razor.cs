/*
 * Blazor page where users in the admin or customizer role list, add, edit and delete personal
 * notifications for one channel type on the host passed in as the cascading "Host" parameter. Each
 * time parameters are set, the page fetches channel types, clears the selected channel and the
 * cached notifications, and asks the table to requery. The table's query handler reloads
 * notifications for the selected channel, then filters, sorts and pages them in memory. Saves and
 * deletes go to the guard API. Failures are recorded in _getError instead of being thrown.
 */
using BootstrapBlazor.Components;
using EVDEFEN.Control.Components;
using EVDEFEN.Control.Services;
using EVDEFEN.Control.Shared.PersonalNotifications;
using EVDEFEN.Guard.Base;
using PersonalNotification = EVDEFEN.Guard.Base.PersonalNotification;

namespace EVDEFEN.Control.Pages;

[Microsoft.AspNetCore.Authorization.Authorize(Roles = "admin,customizer")]
[Microsoft.AspNetCore.Components.Route("/personalnotifications")]
public partial class PersonalNotifications : Microsoft.AspNetCore.Components.ComponentBase
{
    private string? _getError;
    private string? _channelType;
    private string? _newPersonName;
    private bool _isDisabled;
    /// <summary>
    /// Cache of notifications for the selected channel. LoadNotificationsAsync fills it, saves
    /// update it, and a channel change or channel-type reload empties it; the name uniqueness check
    /// in OnSaveAsync reads it.
    /// </summary>
    private PersonalNotification[] _notifications = Array.Empty<PersonalNotification>();

    [Microsoft.AspNetCore.Components.Inject] private MessageService MessageService { get; set; } = null!;
    [Microsoft.AspNetCore.Components.Inject] private GuardApiNotificationChannel NotificationChannelApi { get; set; } = null!;
    [Microsoft.AspNetCore.Components.Inject] private GuardApiPersonalNotification Api { get; set; } = null!;

    [Microsoft.AspNetCore.Components.CascadingParameter]
    private Task<Microsoft.AspNetCore.Components.Authorization.AuthenticationState>? authenticationState { get; set; }

    [Microsoft.AspNetCore.Components.CascadingParameter(Name = "Host")]
    private string? Host { get; set; }

    private IEnumerable<SelectedItem>? ChannelTypes { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // Starts disabled, so the page stays read-only when no authentication state is cascaded.
        _isDisabled = true;

        if (authenticationState is not null)
        {
            var authState = await authenticationState;
            var user = authState?.User;
            // True only when the user has neither role; a null user counts as having neither.
            _isDisabled = (!(user?.IsInRole("admin") ?? false)) && (!(user?.IsInRole("customizer") ?? false));
        }

        await base.OnInitializedAsync();
    }

    protected override async Task OnParametersSetAsync()
    {
        // Without a host nothing is loaded and ChannelTypes keeps its previous value.
        if (string.IsNullOrWhiteSpace(Host))
        {
            _getError = "Host not selected";
            StateHasChanged();
            return;
        }
        
        // Clearing ChannelTypes makes LoadChannelTypesAsync fetch again, because it does nothing
        // while ChannelTypes is non-null.
        ChannelTypes = null;
        await LoadChannelTypesAsync();

        if(MainTable is not null)
            await MainTable.QueryAsync();
    }

    private async Task LoadChannelTypesAsync()
    {
        if (ChannelTypes is null)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(Host))
                {
                    var channelTypes = await NotificationChannelApi.GetNotificationChannelTypesAsync(Host);
                    // The "Console" type is dropped with a case-insensitive match, and a null API
                    // result becomes an empty list.
                    ChannelTypes = channelTypes
                        ?.Where(x => !string.Equals("Console", x, StringComparison.OrdinalIgnoreCase))
                        .Select(x => new SelectedItem(x, x)
                        {
                            Active = x == _channelType
                        })
                        ?? Array.Empty<SelectedItem>();
                    // The error is read from the personal-notification API's LastError.
                    _getError = Api.LastError;
                }
                else
                {
                    _getError = "Host not selected";
                }
            }
            catch (Exception e)
            {
                _getError = e.Message;
            }
            // Runs whether the fetch succeeded or threw, so no channel is selected and the table
            // stays empty until the user picks one.
            _channelType = null;
            _notifications = Array.Empty<PersonalNotification>();
        }
    }

    private async Task LoadNotificationsAsync()
    {
        var channelType = _channelType;
        // With no channel selected, the cache and the error are left unchanged.
        if (channelType == null)
            return;

        try
        {
            if (!string.IsNullOrWhiteSpace(Host))
            {
                var res = await Api.GetPersonalNotificationsAsync(Host, channelType);
                _notifications = res ?? Array.Empty<PersonalNotification>();
                _getError = Api.LastError;
            }
            else
            {
                _getError = "Host not selected";
            }
        }
        catch (Exception e)
        {
            _getError = e.Message;
        }

        StateHasChanged();
    }

    public Table<PersonalNotification>? MainTable
    {
        get;
        set;
    }

    private Task ChannelChange(string arg)
    {
        _channelType = arg;
        _notifications = Array.Empty<PersonalNotification>();
        // The requery calls OnQueryAsync, which refetches notifications for the new channel.
        return MainTable?.QueryAsync() ?? Task.CompletedTask;
    }

    private async Task<QueryData<PersonalNotification>> OnQueryAsync(QueryPageOptions options)
    {
        await LoadNotificationsAsync();

        var items = _notifications.AsEnumerable();

        var isFiltered = false;
        if (options.Filters.Any())
        {
            // Filtering and sorting apply only to the cached array; the API is asked only for the
            // channel.
            items = items.Where(options.Filters.GetFilterFunc<PersonalNotification>());
            isFiltered = true;
        }

        var isSorted = false;
        if (!string.IsNullOrEmpty(options.SortName))
        {
            var invoker = Utility.GetSortFunc<PersonalNotification>();
            items = invoker(items, options.SortName, options.SortOrder);
            isSorted = true;
        }

        var list = items.ToList();
        // Total is counted after filtering and before paging, so the pager reflects the filtered
        // size.
        var total = list.Count();

        // PageIndex is 1-based: page 3 with 20 items per page skips 40 and takes the next 20.
        list = list.Skip((options.PageIndex - 1) * options.PageItems).Take(options.PageItems).ToList();

        return await Task.FromResult(new QueryData<PersonalNotification>
        {
            Items = list,
            TotalCount = total,
            IsSorted = isSorted,
            IsFiltered = isFiltered,
            IsSearch = true
        });
    }

    private Task<PersonalNotification> OnAddAsync()
    {
        var channelType = _channelType;
        // The new item takes the current channel, which is null if none is selected.
        return Task.FromResult<PersonalNotification>(new PersonalNotification
        {
            ChannelType = channelType,
            ChannelConfig = new() { }
        });
    }

    private async Task<bool> OnSaveAsync(PersonalNotification personalNotification, ItemChangedType arg2)
    {
        // Names are compared with case-sensitive equality against cached entries with a different
        // Id, so editing an entry without renaming it passes.
        if (_notifications.Any(x => personalNotification.PersonName == x.PersonName && x.Id != personalNotification.Id))
        {
            await MessageService.Show(new MessageOption()
            {
                Content = "Person name should be unique.",
                Icon = "fa-solid fa-circle-info",
                ShowDismiss = true,
                Color = Color.Warning,
                IsAutoHide = true,
                Delay = 4000
            });
            return false;
        }
        
        // A null result reports failure to the table.
        var res = await Api.SavePersonalNotificationAsync(Host, personalNotification);

        if (res is null)
            return false;

        // The saved item replaces the cached entry with the same Id, or is appended if none
        // matches.
        for (var i = 0; i < _notifications.Length; i++)
        {
            if (_notifications[i].Id == res.Id)
            {
                _notifications[i] = res;
                return true;
            }
        }

        _notifications = _notifications.Concat(new[] { res }).ToArray();

        return true;
    }

    private async Task<bool> OnDeleteAsync(IEnumerable<PersonalNotification> arg)
    {
        try
        {
            foreach (var personalNotification in arg)
            {
                // Deletion stops at the first failure, and items deleted before it stay deleted.
                if (!await Api.DeletePersonalNotificationAsync(Host, personalNotification.Id))
                {
                    return false;
                }
            }

            return true;
        }
        finally
        {
            // Runs after success, failure or an exception, but it refetches only while
            // ChannelTypes is null.
            await LoadChannelTypesAsync();
        }
    }
}
