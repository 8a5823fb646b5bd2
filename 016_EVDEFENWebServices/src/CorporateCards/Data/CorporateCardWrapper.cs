using VCard;

namespace EVDEFEN.Web.Services.CorporateCards.Data;

/// <summary>
/// The corporate card as the admin's card editor posts it; CloneToBase copies it into the stored
/// card type.
/// </summary>
public class CorporateCardWrapper : CorporateCard
{
	public CorporateCardWrapper() : base(true)
	{
	}

	/// <summary>
	/// The values of the card's payment registration fields, kept in its ExtParams.
	/// </summary>
	public System.Collections.Generic.Dictionary<string, object?>? PaymentRegistrationValues => ExtParamsToPaymentRegistrationValues(ExtParams);

	/// <summary>
	/// The stored card as the editor shows it.
	/// </summary>
	public static CorporateCardWrapper FromBase(CorporateCard card) => new()
	{
		CardId = card.CardId, Name = card.Name, Description = card.Description, CardNumber = card.CardNumber, ExpMonth = card.ExpMonth,
		ExpYear = card.ExpYear, CVV = card.CVV, CardHolder = card.CardHolder, GdsCardType = card.GdsCardType, ExtParams = card.ExtParams,
	};

	public CorporateCard CloneToBase() => new()
	{
		CardId = CardId == System.Guid.Empty ? System.Guid.NewGuid() : CardId,
		Name = Name, Description = Description, CardNumber = CardNumber, ExpMonth = ExpMonth, ExpYear = ExpYear,
		CVV = CVV, CardHolder = CardHolder, GdsCardType = GdsCardType, ExtParams = ExtParams,
	};
}
