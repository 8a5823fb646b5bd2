/*
 * Passenger identity document kinds, numbered explicitly from Passport 0 to DhsDocument 8.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

public enum PaxDocumentTypeEnum
{
    Passport = 0,
    PassportCard = 1,
    IdentityCardI = 2,
    IdentityCardC = 3,
    IdentityCardA = 4,
    ApprovedIdentityDocument = 5,
    CrewMemberCertificate = 6,
    MilitaryCertificate = 7,
    DhsDocument = 8,
}
