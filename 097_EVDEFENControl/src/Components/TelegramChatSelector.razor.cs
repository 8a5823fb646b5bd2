/*
 * Lets the user pick a stored Telegram chat by its label, or type a raw numeric id or an @ name,
 * and passes the chosen value to OnValueChanged.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using EVDEFEN.Control.Data;

namespace EVDEFEN.Control.Components;

public partial class TelegramChatSelector : ComponentBase
{
	[Parameter][EditorRequired]
	public string Value { get; set; } = null!;

	private string InnerValue { get; set; } = null!;

	[Parameter]
	public bool IsDisabled { get; set; }

	[Inject]
	private IDbStorage DbStorage { get; set; } = null!;

	[Parameter]
	public Func<string, Task> OnValueChanged { get; set; } = null!;

	private string[] Chats => _chatDescriptors.Keys.ToArray();
	
	/// <summary>
	/// Maps each display label to its chat id as text; a chat named Ops with id 42 gives key "Ops
	/// (42)" and value "42".
	/// </summary>
	Dictionary<string,string> _chatDescriptors = new();

	protected override async Task OnInitializedAsync()
	{
		await base.OnInitializedAsync();
		
		_chatDescriptors.Clear();
		foreach (var chat in await DbStorage.GetTelegramChatsAsync())
		{
			_chatDescriptors.Add($"{chat.Name} ({chat.Id})", chat.Id.ToString());
		}
	}

	private Task OnSelectedItemChanged(string arg)
	{
		// Only a known label updates Value here; other text leaves it unchanged and no callback is
		// raised.
		if (_chatDescriptors.TryGetValue(arg, out var id))
		{
			Value = id;
			return InvokeAsync(StateHasChanged);
		}
		
		return Task.CompletedTask;
	}

	private async Task OnAutocompleteValueChanged(string arg)
	{
		arg = arg?.Trim();
		if (string.IsNullOrWhiteSpace(arg))
			return;
		if (_chatDescriptors.TryGetValue(arg, out var id))
		{
			Value = id;
			if (OnValueChanged != null)
				await OnValueChanged.Invoke(Value);
			
			await InvokeAsync(StateHasChanged);
		}
		else
		{
			// Unknown text is still accepted if it parses as a long, such as "-100123", or starts
			// with "@"; text like "abc" is ignored.
			if (long.TryParse(arg, out _) || arg.StartsWith("@"))
			{
				Value = arg;
				if (OnValueChanged != null)
					await OnValueChanged.Invoke(Value);
				await InvokeAsync(StateHasChanged);
			}
		}
	}
}
