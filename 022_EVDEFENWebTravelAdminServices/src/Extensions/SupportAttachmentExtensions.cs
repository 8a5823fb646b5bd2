/*
 * Maps a support attachment to the lightweight ConversationMessageAttachment used in conversation
 * messages, copying only its id, name, content type and body size.
 */
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Web.TravelAdmin.Services.Conversations.Data;

using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Web.TravelAdmin.Services.Extensions;

public static class SupportAttachmentExtensions
{
    [return: NotNullIfNotNull(nameof(attachment))]
    public static ConversationMessageAttachment? ToConversationMessageAttachment(this SupportAttachment attachment, BrivoLio.DataContext context)
    {
        // Null input gives null output, matching the NotNullIfNotNull contract.
        if (attachment is null)
            return null;

        return new ConversationMessageAttachment
        {
            Id = attachment.AttachId,
            Name = attachment.Name,
            ContentType = attachment.ContentType,
            Size = attachment.BodySize
        };
    }
}
