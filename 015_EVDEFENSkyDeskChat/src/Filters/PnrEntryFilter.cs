/*
 * Turns a general chat message that looks like a booking reference into a submitted LoadBooking
 * form. The text is split on commas and spaces into one to three tokens: a PNR alone, a PNR with a
 * GDS in either order, or a PNR, GDS and PCC in any order with exactly one GDS token. Any other
 * text leaves the entry unchanged.
 */
using System;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Messages.Data;
using EVDEFEN.SkyDesk.Chat.Services.Data;
using EVDEFEN.SkyDesk.Services.Helpers;

namespace EVDEFEN.SkyDesk.Chat.Filters;

public class PnrEntryFilter(
	IBookingHelper bookingHelper,
	IChatEntryFactory chatEntryFactory
) : IEntryFilter
{
	public bool CanHandle(ChatEntry entry)
	{
		// GetName throws for a Message entry whose name is empty or not a MessageName, so such
		// entries fail here rather than being skipped.
		return entry.GetEntryType() == ChatEntryType.Message &&
			   entry.GetName<MessageName>() == MessageName.General;
	}

	public ChatEntry Execute(ChatEntry entry)
	{
		if (!CanHandle(entry))
			return entry;

		var data = entry.GetData<GeneralMessageData>();
		var input = data.Text;
		if (string.IsNullOrWhiteSpace(input))
			return entry;

		// Commas become spaces and empty pieces are dropped, so "X, Y" and "X Y" both give two
		// tokens.
		string normalized = input.ReplaceAll(",", " ");
		string[] parts = normalized.Split(' ', StringSplitOptions.RemoveEmptyEntries);

		string pnr = null;
		GdsEnum gds = default;
		string pcc = null;

		switch (parts.Length)
		{
			case 1:
				if (bookingHelper.IsPnr(parts[0]))
				{
					pnr = parts[0];
				}
				break;

			case 2:
				if (bookingHelper.IsPnr(parts[0]) && bookingHelper.IsGds(parts[1]))
				{
					pnr = parts[0];
					gds = bookingHelper.GetGds(parts[1]);
				}
				else if (bookingHelper.IsPnr(parts[1]) && bookingHelper.IsGds(parts[0]))
				{
					pnr = parts[1];
					gds = bookingHelper.GetGds(parts[0]);
				}
				break;

			case 3:
				{
					var result = ParsePnrGdsPcc(parts);

					pnr = result.pnr;
					gds = result.gds;
					pcc = result.pcc;

					break;
				}
		}



		if (pnr is not null)
			return chatEntryFactory.CreateForm<LoadBookingFormData>(
				FormName.LoadBooking,
				new LoadBookingFormData { Gds = gds, Text = pnr, Pcc = pcc },
				result: FormResult.Submit);

		return entry;
	}

	/// <summary>
	/// Expects exactly three tokens, so two remain once the GDS token is removed. The PCC is
	/// checked against the GDS that was found.
	/// </summary>
	private (string pnr, GdsEnum gds, string pcc) ParsePnrGdsPcc(string[] parts)
	{
		int gdsIndex = -1;

		for (int i = 0; i < parts.Length; i++)
		{
			if (!bookingHelper.IsGds(parts[i]))
				continue;

			if (gdsIndex >= 0)
				// Invalid: more than one GDS token
				return (null, default, null);

			gdsIndex = i;
		}

		if (gdsIndex < 0)
			// Invalid: no valid GDS token
			return (null, default, null);

		var gds = bookingHelper.GetGds(parts[gdsIndex]);
		var others = parts.Where((_, i) => i != gdsIndex).ToArray();

		// The remaining tokens may be PNR then PCC, or PCC then PNR
		if (bookingHelper.IsPnr(others[0]) && bookingHelper.IsPcc(gds, others[1]))
			return (others[0], gds, others[1]);

		if (bookingHelper.IsPnr(others[1]) && bookingHelper.IsPcc(gds, others[0]))
			return (others[1], gds, others[0]);

		// Invalid order
		return (null, default, null);
	}
}
