/*
 * Classifies a trip as international or domestic; International is the zero default.
 */
namespace EVDEFEN.Travel.DataFabric;

public enum InternationalDomesticEnum
{
    International,
    Domestic
}
