using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Passenger identity document kinds; Passport is zero and so the default.
/// </summary>
public enum PaxDocumentTypeEnum
{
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
}
