/*
 * Answers the AddRemark command by returning a pending AddRemark form prefilled with empty remark
 * text and the Rmt remark type. The chat ID, booking ID, work context and data context arguments
 * are not read.
 */
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Forms.Data;
using EVDEFEN.Web.Services.Agent;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.SkyDesk.Chat.Commands.Processors;

/// <summary>
/// Processor for AddRemark command - opens add remark form with default values.
/// </summary>
public class AddRemarkCommandProcessor : IChatCommandProcessor
{
    private readonly IChatEntryFactory _entryFactory;

    public AddRemarkCommandProcessor(IChatEntryFactory entryFactory)
    {
        _entryFactory = entryFactory;
    }

    /// <summary>
    /// ChatCommandHandler keys its processor dictionary on this value, so a second processor with
    /// the same Name makes its ToDictionary call throw.
    /// </summary>
    public CommandName Name => CommandName.AddRemark;

    public string Title => "Add remark";
    public string Icon => string.Empty;

    public bool IsQuickCommand => true;
    public bool NeedGdsSession => false;

    public Task<ChatEntry> HandleAsync(ChatEntry entry, Guid chatId, WorkContext workContext, string bookingId, DataContext context, CancellationToken ct)
    {
        
        var formData = new AddRemarkFormData
        {
            RemarkText = string.Empty,
            RemarkType = GdsRemarkTypeEnum.Rmt
        };

        var formEntry = _entryFactory.CreateForm(FormName.AddRemark, formData, FormResult.Pending);
        return Task.FromResult(formEntry);
    }
}
