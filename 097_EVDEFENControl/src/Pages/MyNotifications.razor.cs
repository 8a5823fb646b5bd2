/*
 * Blazor page code that lets the signed-in user view, add, edit, mass-edit, delete and test
 * personal notifications held on each enabled controlled host. The user's name and claims are read
 * once at initialization. The name is then used as the person on every new model and in each
 * per-host query. Each table query reloads the host selector and channel types, then requests
 * notifications from all enabled hosts in parallel, merges the successful results and applies
 * filter, sort and paging in memory. Save, delete and dialog submits call the per-host API and
 * then re-query MainTable so the grid shows the hosts' current state.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components;
using MimeKit;
using System;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Pages
{
    [Authorize]
    [Layout(typeof(Shared.NoHostLayout))]
    [Route("/mynotifications")]
    public partial class MyNotifications : ComponentBase
    {
        /// <summary>
        /// Written once per host inside the loop in LoadChannelTypesAsync, so only the value from
        /// the last host, or an exception message, remains.
        /// </summary>
        private string? _getError;

        /// <summary>
        /// Filled from the authentication state in OnInitializedAsync; later methods use it with
        /// the null-forgiving operator, so they rely on the identity having a name.
        /// </summary>
        private string? _userName;
        private string? _userEmail;
        private string? _userTelegram;

        /// <summary>
        /// For access to current user name and Email
        /// </summary>
        [CascadingParameter]
        private Task<AuthenticationState>? authenticationState { get; set; }

        /// <summary>
        /// List of notification channel types
        /// </summary>
        private IEnumerable<SelectedItem>? ChannelTypes { set; get; }

        /// <summary>
        /// Supplied by dependency injection; the null! initializer only satisfies nullability until
        /// injection runs.
        /// </summary>
        [Inject] private ControlledHosts ControlledHosts { set; get; } = null!;
        [Inject] private MessageService MessageService { set; get; } = null!;
        [Inject] private GuardApiNotificationChannel NotificationChannelApi { set; get; } = null!;
        [Inject] private GuardApiPersonalNotification Api { set; get; } = null!;
        /// <summary>
        /// Starts as one placeholder entry with an empty value until the first host load replaces
        /// it.
        /// </summary>
        private IEnumerable<SelectedItem> Hosts { set; get; } = new[] { new SelectedItem("", "No hosts") };


        /// <summary>
        /// Get user name from context
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // When no authentication state is cascaded, the user fields stay null.
            if (this.authenticationState is not null)
            {
                var authState = await this.authenticationState;
                var user = authState.User;
                _userName = user.Identity?.Name;
                // Claims are matched by exact type string; the first match wins, and a missing
                // claim leaves the field null.
                _userEmail = user.Claims.FirstOrDefault(x => x.Type == "email")?.Value;
                _userTelegram = user.Claims.FirstOrDefault(x => x.Type == "telegram")?.Value;
            }
            await base.OnInitializedAsync();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            // Channel types load only after the first render, so later renders do not refetch them
            // from every host.
            if (firstRender)
            {
                await LoadChannelTypesAsync();
            }
        }

        private async Task<IEnumerable<MyNotificationModel>> CollectNotificationsAsync()
        {
            var hosts = await ControlledHosts.GetEnabledHostsAsync();
            // The host selector is rebuilt from the same list that is queried below, so the
            // dropdown matches the hosts whose rows appear.
            Hosts = hosts.Select(x => new SelectedItem(x.Id, x.Name)).ToArray();
            await InvokeAsync(StateHasChanged);
            // Every request is started before any is awaited, so the hosts are queried
            // concurrently; index i ties each task to hosts[i].
            var tasks = new Task<PersonalNotification[]?>[hosts.Length];
            for (int i = 0; i < hosts.Length; i++)
                tasks[i] = Api.GetUserNotificationsAsync(hosts[i].Id, this._userName!);
            try
            {
                // WhenAll rethrows a fault only after all tasks finish, so catching it still lets
                // the successful hosts contribute.
                await Task.WhenAll(tasks);
            }
            catch (Exception)
            {
                // Faulted tasks are skipped below via IsCompletedSuccessfully.
            }
            var res = new List<MyNotificationModel>();
            for (int i = 0; i < hosts.Length; i++)
            {
                var task = tasks[i];
                // A host whose task faulted or returned null adds nothing; for example, with three
                // hosts where the second faults, only the first and third hosts' notifications
                // appear, each tagged with its own host id.
                if (task.IsCompletedSuccessfully && task.Result is not null)
                    res.AddRange(task.Result.Select(x => new MyNotificationModel(hosts[i].Id, x)));
            }
            return res;
        }

        private async Task LoadChannelTypesAsync()
        {
            // The leading null becomes the "Select type" placeholder entry, which is the one
            // marked Active.
            var list = new List<string?> { null };
            try
            {
                var hosts = await ControlledHosts.GetEnabledHostsAsync();
                Hosts = hosts.Select(x => new SelectedItem(x.Id, x.Name)).ToArray();
                await InvokeAsync(StateHasChanged);
                foreach (var host in hosts)
                {
                    // Hosts are asked one after another here, unlike the parallel notification
                    // fetch.
                    var hostChannelTypes = await NotificationChannelApi.GetNotificationChannelTypesAsync(host.Id);
                    if (hostChannelTypes is not null) list.AddRange(hostChannelTypes);
                    _getError = Api.LastError;
                }
            }
            catch (Exception ex)
            {
                _getError = ex.Message;
            }
            // Distinct merges repeats across hosts: two hosts returning "Email" and
            // "Email","Telegram" give one Email and one Telegram entry. "Console" is dropped
            // whatever its case, and null maps to value "" with text "Select type".
            ChannelTypes = list.Distinct().Where(x => !String.Equals("Console", x, StringComparison.OrdinalIgnoreCase)).Select(x => new SelectedItem(x ?? "", x ?? "Select type") { Active = x is null });
            await InvokeAsync(StateHasChanged);
        }

        #region Table
        /// <summary>
        /// Get notifications from hosts
        /// </summary>
        /// <returns></returns>
        private async Task<QueryData<MyNotificationModel>> OnQueryAsync(QueryPageOptions options)
        {
            // Every page, sort or filter change reloads channel types and hosts before the
            // notifications are fetched.
            await LoadChannelTypesAsync();

            // Get list of notifications
            var items = await CollectNotificationsAsync();
            var isFiltered = false;

            // filter
            if (options.Filters.Any())
            {
                // Filtering runs in memory on the merged list from all hosts.
                items = items.Where(options.Filters.GetFilterFunc<MyNotificationModel>());
                isFiltered = true;
            }

            // sort
            var isSorted = false;
            if (!string.IsNullOrEmpty(options.SortName))
            {
                var invoker = Utility.GetSortFunc<MyNotificationModel>();
                items = invoker(items, options.SortName, options.SortOrder);
                isSorted = true;
            }

            // The total is counted before paging, so the pager sees the full filtered count.
            var total = items.Count();
            // PageIndex is 1-based: page 2 with 20 items per page skips 20 and takes 20.
            items = items.Skip((options.PageIndex - 1) * options.PageItems).Take(options.PageItems).ToList();

            // The flags report that filtering and sorting were already applied here.
            return new QueryData<MyNotificationModel>()
            {
                Items = items,
                TotalCount = total,
                IsSorted = isSorted,
                IsFiltered = isFiltered,
                IsSearch = true
            };
        }

        private Task<MyNotificationModel> OnAddAsync()
        {
            // New rows are prefilled with the current user as the person.
            return Task.FromResult(new MyNotificationModel() { PersonName = this._userName! });
        }

        private async Task<bool> OnSaveAsync(MyNotificationModel model, ItemChangedType arg2)
        {
            // A null result counts as failure; the table is then not re-queried and receives
            // false.
            var notification = await Api.SavePersonalNotificationAsync(model.HostId, model.GetPersonalNotification());
            if (notification is null) return false;
            await MainTable.QueryAsync();
            StateHasChanged();
            return true;
        }
        private async Task<bool> OnDeleteAsync(IEnumerable<MyNotificationModel> arg)
        {
            try
            {
                // Deletion stops at the first failed delete and leaves the later selected rows.
                // The finally block still re-queries, so the grid shows whatever was removed.
                foreach (var notification in arg)
                {
                    if (!await Api.DeletePersonalNotificationAsync(notification.HostId, notification.Id))
                    {
                        return false;
                    }
                }
                return true;
            }
            finally
            {
                await MainTable.QueryAsync();
                StateHasChanged();
            }
        }

        #endregion

        #region Add new dialog

        /// <summary>
        /// Set by the component reference in markup; the callbacks use it for selected rows and
        /// refreshes.
        /// </summary>
        public Table<MyNotificationModel> MainTable { get; set; } = null!;

        public bool ShowEmailConfig { set;get; }

        public Modal AddModal { get; set; } = null!;
        public Modal EditModal { get; set; } = null!;

        /// <summary>
        /// Show add dialog
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        private async Task ShowAddDialog(IEnumerable<MyNotificationModel> arg)
        {
            NewNotification = new MyNotificationModel() { PersonName = this._userName! };
            StateHasChanged();
            await this.AddModal.Show();
        }

        MyNotificationModel _massEditModel = new MyNotificationModel();

        /// <summary>
        /// Show edit dialog
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        private Task ShowEdit(IEnumerable<MyNotificationModel> arg)
        {
            // With zero or one selected row, the table's own single-row editor is used.
            if (MainTable.SelectedRows.Count <= 1)
                return MainTable.EditAsync();
            // Merge list as template
            _massEditModel = new MyNotificationModel() { HostId = String.Join(",", MainTable.SelectedRows.Select(x => x.HostId).ToArray()), PersonName = this._userName! };
            foreach (var notification in MainTable.SelectedRows)
            {
                // Merge rules: the last non-null filter wins, and Enabled is true if any row is
                // enabled. Channel config comes from the row with the most entries; on a tie the
                // earlier row is kept. The last positive repeat interval wins. Rows with 2 and 3
                // config entries give a copy of the 3-entry dictionary.
                if (notification.ProblemFilterJson is not null) _massEditModel.ProblemFilterJson = notification.ProblemFilterJson;
                if (notification.Enabled) _massEditModel.Enabled = true;
                if (notification.ChannelConfig.Count > _massEditModel.ChannelConfig.Count) _massEditModel.ChannelConfig = new Dictionary<string, string?>(notification.ChannelConfig);
                if (notification.DontRepeatInterval > TimeSpan.Zero) _massEditModel.DontRepeatInterval = notification.DontRepeatInterval;
            }
            StateHasChanged();
            return this.EditModal.Show();
        }

        private bool IsShowEditDisabledCallback(IEnumerable<MyNotificationModel> arg)
        {
            // Edit is disabled with nothing selected or when the selected rows mix channel types,
            // so one merged channel config fits all of them.
            return MainTable.SelectedRows.Count == 0 || MainTable.SelectedRows.Select(x => x.ChannelType).Distinct().Count() > 1;
        }

        private async Task OnValidSubmit(EditContext arg)
        {
            // HostId may hold several comma-separated ids; "a,b" saves the same notification to
            // host a and to host b, building a fresh PersonalNotification for each.
            var hostIds = NewNotification.HostId.Split(',');
            foreach (var hostId in hostIds)
            {
                var notification = await Api.SavePersonalNotificationAsync(hostId, NewNotification.GetPersonalNotification());
            }
            await AddModal.Close();

            await MainTable.QueryAsync();
            StateHasChanged();
        }

        /// <summary>
        /// Matches case-insensitively on the display text, not on the host id.
        /// </summary>
        private IEnumerable<SelectedItem> OnHostSearch(string searchText)
        {
            // Custom search logic to filter items based on searchText
            return Hosts.Where(i => i.Text.Contains(searchText, StringComparison.OrdinalIgnoreCase));
        }

        private async Task OnValidMassSubmit(EditContext arg)
        {
            // The template fields are copied onto each selected row, and each row is saved to its
            // own host. ChannelConfig is copied per row so rows do not share one dictionary.
            foreach (var model in MainTable.SelectedRows)
            {
                model.Enabled = _massEditModel.Enabled;
                model.ProblemFilterJson = _massEditModel.ProblemFilterJson;
                model.ChannelConfig = new Dictionary<string, string?>(_massEditModel.ChannelConfig);
                model.DontRepeatInterval = _massEditModel.DontRepeatInterval;
                var newObj = await Api.SavePersonalNotificationAsync(model.HostId, model.GetPersonalNotification());
                // A failure is detected through Api.LastError after each save. The warning does
                // not auto-hide, and the loop goes on to the remaining rows.
                if (!String.IsNullOrEmpty(Api.LastError))
                {
                    await MessageService.Show(new MessageOption()
                    {
                        Content = $"Cannot save settings for {model.HostId}\n{Api.LastError}",
                        Icon = "fa-solid fa-circle-info",
                        ShowDismiss = true,
                        Color = Color.Warning,
                        IsAutoHide = false
                    });
                }
            }
            await EditModal.Close();
            await MainTable.QueryAsync();
        }

        #endregion

        /// <summary>
        /// Bound to the add dialog; ShowAddDialog replaces it with a fresh model each time.
        /// </summary>
        public MyNotificationModel NewNotification { get; set; } = new MyNotificationModel();

        /// <summary>
        /// Test button on the row
        /// </summary>
        /// <param name="context">selected notification</param>
        private async Task OnTestClick(MyNotificationModel context)
        {
            // A true result means the host accepted the test request; either message hides itself
            // after 4000 ms.
            if (await Api.TestPersonalNotificationAsync(context.HostId, context.Id))
            {
                await MessageService.Show(new MessageOption()
                {
                    Content = "Test started. Wait for notification.",
                    Icon = "fa-solid fa-circle-info",
                    ShowDismiss = true,
                    Color = Color.Info,
                    IsAutoHide = true,
                    Delay = 4000
                });
            }
            else
            {
                await MessageService.Show(new MessageOption()
                {
                    Content = "Failed to test. " + Api.LastError,
                    Icon = "fa-solid fa-circle-warning",
                    ShowDismiss = true,
                    Color = Color.Warning,
                    IsAutoHide = true,
                    Delay = 4000
                });
            }
        }
    }
}
