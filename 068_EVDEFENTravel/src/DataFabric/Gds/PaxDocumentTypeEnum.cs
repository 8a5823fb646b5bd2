/*
 * Passenger document kinds with DescriptionAttribute display text. Members take implicit values 0
 * to 8 in declaration order. These are followed by one alias and three explicitly numbered
 * electronic ID cards.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

public enum PaxDocumentTypeEnum
{
    /// <summary>
    /// Values are implicit from here, so inserting a member before DhsDocument would shift every
    /// later number.
    /// </summary>
    [Description("Загранпаспорт гражданина РФ")]
    Passport,

    [Description("Паспортная карта гражданина РФ")]
    PassportCard,

    [Description("Внутренний паспорт РФ")]
    IdentityCardI,

    [Description("Свидетельство о рождении РФ")]
    IdentityCardC,

    [Description("Вид на жительство")]
    IdentityCardA,

    [Description("Иные документы")]
    ApprovedIdentityDocument,

    [Description("Служебное удостоверение ж/д транспорта")]
    CrewMemberCertificate,

    [Description("Военный билет")]
    MilitaryCertificate,

    [Description("Удостоверение личности")]
    DhsDocument,

    // used by 070 EVDEFEN.SkyDesk.Services
    ePASSPORT = Passport,

    /// <summary>
    /// Explicit 9 continues after DhsDocument, which is 8. The ePASSPORT alias above equals
    /// Passport (0) and takes no new value.
    /// </summary>
    [Description("Electronic ID card of a child")]
    eID_CARD_CHILD = 9,

    [Description("Electronic ID card of the first parent")]
    eID_CARD_PARENT1 = 10,

    [Description("Electronic ID card of the second parent")]
    eID_CARD_PARENT2 = 11,
}
