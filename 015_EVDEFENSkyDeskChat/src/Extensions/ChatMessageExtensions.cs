/*
 * Decides whether a message is shown in the chat widget: four exact type-and-name pairs are
 * hidden, including the LoadBooking form that PnrEntryFilter emits, and every other message is
 * shown.
 */
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Repository.Data;

namespace EVDEFEN.SkyDesk.Chat.Extensions;

public static class ChatMessageExtensions
{
	/// <returns>Whether this message should be shown in the chat widget.</returns>
	public static bool ShouldShowInChat(this ChatMessage message)
	{
		// Names are compared as case-sensitive strings, so "loadbooking" would stay visible.
		bool hideLoadBooking = message is { EntryType: ChatEntryType.Form, EntryName: "LoadBooking" };
		bool hideBookingLoaded = message is { EntryType: ChatEntryType.Event, EntryName: "BookingLoaded" };
		bool hideAddRemark = message is { EntryType: ChatEntryType.Command, EntryName: "AddRemark" };
        bool hideRefund = message is { EntryType: ChatEntryType.Command, EntryName: "Refund" };

        return !(hideLoadBooking || hideBookingLoaded || hideAddRemark || hideRefund);
	}
}
