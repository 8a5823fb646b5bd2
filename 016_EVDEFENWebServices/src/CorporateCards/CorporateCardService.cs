/*
 * Gives the corporate card pages list, read, create, update, delete and name-check calls, each
 * opening its own DataContext, using it for one CorporateCard operation and disposing it before
 * returning.
 */
using System;
using System.Linq;
using BrivoLio;
using VCard;
using EVDEFEN.Web.Services.CorporateCards.Data;

namespace EVDEFEN.Web.Services.CorporateCards;

/// <summary>
/// Lists, reads, stores and deletes the corporate cards that the admin's card pages edit.
/// </summary>
public static class CorporateCardService
{
	public static CorporateCard[] GetList()
	{
		using var context = new DataContext(null);
		// Cards come back ordered by name.
		return CorporateCard.GetAllCards(context).OrderBy(n => n.Name).ToArray();
	}

	/// <summary>
	/// An empty CardId marks a card not yet stored.
	/// </summary>
	public static CorporateCard GetNew() => new() { CardId = Guid.Empty };

	public static CorporateCardWrapper GetDetails(Guid id)
	{
		using var context = new DataContext(null);
		// A missing id raises ArgumentException rather than returning null.
		return CorporateCardWrapper.FromBase(CorporateCard.GetCardById(context, id) ?? throw new ArgumentException($"Corporate card {id} not found."));
	}

	/// <summary>
	/// Create and update share Save, so both take the same path.
	/// </summary>
	public static void CreateCorporateCard(CorporateCard card) => Save(card);

	public static void UpdateCorporateCard(CorporateCard card) => Save(card);

	public static void DeleteCorporateCard(Guid id)
	{
		using var context = new DataContext(null);
		CorporateCard.DeleteCard(context, id);
	}

	/// <summary>True when no other card than cardId has the name.</summary>
	public static bool CheckCorporateCardNameUnique(string name, Guid cardId)
	{
		using var context = new DataContext(null);
		var card = CorporateCard.GetCardByName(context, name);
		// If card X holds the name, checking with X's own id gives true, so renaming a card to its
		// current name passes.
		return card == null || card.CardId == cardId;
	}

	private static void Save(CorporateCard card)
	{
		using var context = new DataContext(null);
		// A false result from Save becomes an InvalidOperationException naming the card.
		if (!card.Save(context)) throw new InvalidOperationException($"Corporate card {card.Name} was not saved.");
	}
}
