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

	public CorporateCard CloneToBase() => new()
	{
		CardId = CardId == System.Guid.Empty ? System.Guid.NewGuid() : CardId,
		Name = Name, Description = Description, CardNumber = CardNumber, ExpMonth = ExpMonth, ExpYear = ExpYear,
		CVV = CVV, CardHolder = CardHolder, GdsCardType = GdsCardType, ExtParams = ExtParams,
	};
}
