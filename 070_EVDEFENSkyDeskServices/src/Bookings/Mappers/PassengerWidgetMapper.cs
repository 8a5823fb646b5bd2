using BrivoLio;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.SkyDesk.Services.Bookings.Dto; // Importação do bounded context
using EVDEFEN.Travel.Services.Countries;

namespace EVDEFEN.SkyDesk.Services.Bookings.Mappers;

/// <summary>
/// Mapper para converter GdsPassenger em PassengerWidgetDto.
/// </summary>
public class PassengerWidgetMapper : IPassengerWidgetMapper
{
    /// <summary>
    /// Converte um passageiro GDS para DTO de widget.
    /// </summary>
    /// <param name="passenger">Passageiro GDS.</param>
    /// <param name="context">Contexto de dados.</param>
    /// <returns>DTO do widget.</returns>
    public PassengerWidgetDto Map(GdsPassenger passenger, DataContext context)
    {
        // Without loyalty cards, FrequentFlyer is always null.
        return Map(passenger, null, context);
    }

    /// <summary>
    /// Throws on a null passenger. A null or empty loyaltyCards array only leaves FrequentFlyer
    /// null.
    /// </summary>
    public PassengerWidgetDto Map(GdsPassenger passenger, GdsLoyaltyCard[] loyaltyCards, DataContext context)
    {
        ArgumentNullException.ThrowIfNull(passenger, nameof(passenger));

        // Initials use the raw names, before FormatName tidies them.
        var initials = GetInitials(passenger.FirstName, passenger.LastName);
        var title = PassengerHelper.ResolveTitle(passenger);

        return new PassengerWidgetDto
        {
            Id = passenger.PaxIndex,
            OrderIndex = GetPaxOrderIndex(passenger),
            Initials = initials,
            FirstName = FormatName(passenger.FirstName),
            MiddleName = FormatName(passenger.MiddleName),
            LastName = FormatName(passenger.LastName),
            DateOfBirth = passenger.DateOfBirth ?? passenger.PersonInfo?.Birthday,
            Title = title,
            FrequentFlyer = MapFrequentFlyer(passenger, loyaltyCards),
            Document = MapDocument(passenger, context),
            Status = GetStatus(passenger),
            Gender = GetGender(passenger),
            Nationality = GetNationality(passenger, context),
            PaxType = passenger.PaxType,
            IsPerson = passenger.IsPerson,
        };
    }

    /// <summary>
    /// Converte uma coleção de passageiros GDS para lista de DTOs de widget.
    /// </summary>
    /// <param name="passengers">Coleção de passageiros GDS.</param>
    /// <param name="context">Contexto de dados.</param>
    /// <returns>Lista de DTOs do widget ordenada por OrderIndex (compatibilidade com SABRE).</returns>
    public IReadOnlyList<PassengerWidgetDto> Map(IEnumerable<GdsPassenger> passengers, DataContext context)
    {
        return Map(passengers, null, context);
    }

    /// <summary>
    /// Sorting uses the default string comparer on OrderIndex, not a numeric order, so "10" sorts
    /// before "2".
    /// </summary>
    public IReadOnlyList<PassengerWidgetDto> Map(IEnumerable<GdsPassenger> passengers, GdsLoyaltyCard[] loyaltyCards, DataContext context)
    {
        ArgumentNullException.ThrowIfNull(passengers, nameof(passengers));

        // Each passenger is mapped first, so the sort key is the resolved OrderIndex, with
        // PaxIndexCryptic preferred.
        return passengers
            .Select(p => Map(p, loyaltyCards, context))
            .OrderBy(p => p.OrderIndex)
            .ToArray();
    }

    /// <summary>
    /// Obtém iniciais do passageiro (primeira letra do nome + primeira letra do sobrenome).
    /// </summary>
    private static string GetInitials(string firstName, string lastName)
    {
        // For example, "ann" and "lee" give "AL". A blank name adds nothing, so the result can be
        // a single letter or empty.
        var firstInitial = !string.IsNullOrWhiteSpace(firstName) ? firstName[0].ToString().ToUpper() : "";
        var lastInitial = !string.IsNullOrWhiteSpace(lastName) ? lastName[0].ToString().ToUpper() : "";
        
        return firstInitial + lastInitial;
    }

    /// <summary>
    /// Formata nome para capitalizar primeira letra de cada palavra.
    /// </summary>
    private static string FormatName(string name)
    {
        if (string.IsNullOrWhiteSpace(name))
            return string.Empty;

        // Only spaces split words, and repeated spaces collapse: "mary  ANNE" becomes "Mary Anne".
        // Hyphens and apostrophes do not start new words: "o'neil-smith" becomes "O'neil-smith".
        return string.Join(" ", 
            name.Split(' ', StringSplitOptions.RemoveEmptyEntries)
                .Select(word => char.ToUpper(word[0]) + word.Substring(1).ToLower()));
    }

    /// <summary>
    /// Mapeia informação de programa de fidelidade do passageiro.
    /// </summary>
    private static EVDEFEN.SkyDesk.Services.Bookings.Dto.FrequentFlyerInfoDto MapFrequentFlyer(GdsPassenger passenger, GdsLoyaltyCard[] loyaltyCards)
    {
        if (loyaltyCards == null || loyaltyCards.Length == 0)
            return null;
        
        // Cards are matched by PaxTattoosComparer, not plain string equality. If several cards
        // match, the first one wins.
        var card = loyaltyCards.FirstOrDefault(c => EVDEFEN.Travel.DataFabric.Comparer.PaxTattoosComparer.Default.Equals(c.PaxIndex, passenger.PaxIndex));
        
        if (card == null)
            return null;
        
        return new EVDEFEN.SkyDesk.Services.Bookings.Dto.FrequentFlyerInfoDto
        {
            Number = card.CardNumber,
            Airline = card.VendorCode?.Trim()
        };
    }

    /// <summary>
    /// Mapeia informação de documento (passaporte) do passageiro.
    /// </summary>
    private static EVDEFEN.SkyDesk.Services.Bookings.Dto.DocumentInfoDto MapDocument(GdsPassenger passenger, DataContext context)
    {
        var personInfo = passenger.PersonInfo;

        // A document is shown only when a passport number is present, whatever DocumentType says.
        if (personInfo == null || string.IsNullOrWhiteSpace(personInfo.PassportNumber))
            return null;

        // All three ID card kinds share one label, and any other type is shown as "Document".
        var documentType = personInfo.DocumentType switch
        {
            Travel.DataFabric.Gds.PaxDocumentTypeEnum.ePASSPORT => "Passport",
            Travel.DataFabric.Gds.PaxDocumentTypeEnum.eID_CARD_CHILD => "ID Card",
            Travel.DataFabric.Gds.PaxDocumentTypeEnum.eID_CARD_PARENT1 => "ID Card",
            Travel.DataFabric.Gds.PaxDocumentTypeEnum.eID_CARD_PARENT2 => "ID Card",
            _ => "Document"
        };

        string country = null;

        if (!string.IsNullOrWhiteSpace(personInfo.PassportCountryCode))
        {
            var countryInfo = CountryService.FindDetails(personInfo.PassportCountryCode, context, false);
            // An unknown country code is shown as the raw code rather than dropped.
            country = countryInfo?.Name ?? personInfo.PassportCountryCode;
        }

        return new DocumentInfoDto
        {
            Type = documentType,
            Number = personInfo.PassportNumber,
            ExpiryDate = personInfo.PassportExpireDate,
            Country = country
        };
    }

    /// <summary>
    /// Obtém gênero do passageiro do PersonInfo ou inferindo do primeiro nome.
    /// </summary>
    private static SexEnum GetGender(GdsPassenger passenger)
    {
        // NARN counts as "no value", so the gender is then inferred from the first name.
        if (passenger.PersonInfo != null && passenger.PersonInfo.Sex != SexEnum.NARN)
            return passenger.PersonInfo.Sex;

        return GdsPassenger.GetSexFromName(passenger.FirstName);
    }

    /// <summary>
    /// Obtém nome do país de nacionalidade do passageiro.
    /// </summary>
    private static string GetNationality(GdsPassenger passenger, DataContext context)
    {
        var nationalityCode = passenger.PersonInfo?.NationalityCountryCode;
        
        if (string.IsNullOrWhiteSpace(nationalityCode))
            return null;
        
        // This uses the ISO lookup, and an unknown code gives null. The document country instead
        // keeps the raw code.
        var countryInfo = CountryService.FindDetailsByIso(nationalityCode, context, false);
        return countryInfo?.Name;
    }

    /// <summary>
    /// Obtém status do passageiro (VIP, recorrente, etc.).
    /// </summary>
    private static string GetStatus(GdsPassenger passenger)
    {
        return null;
    }

    /// <summary>
    /// Obtém índice de ordenação do passageiro para compatibilidade com SABRE.
    /// Usa PaxIndex se porventura PaxIndexCryptic nulo ou vazio.
    /// </summary>
    private static string GetPaxOrderIndex(GdsPassenger passenger)
    {
        // A cryptic index that is only whitespace counts as missing, so PaxIndex is used instead.
        return !string.IsNullOrWhiteSpace(passenger.PaxIndexCryptic)  ? passenger.PaxIndexCryptic : passenger.PaxIndex;
    }
}
