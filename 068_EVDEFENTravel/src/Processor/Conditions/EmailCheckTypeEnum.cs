/*
 * Email check kinds: any email, a specific email, or an email present in the GDS.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum EmailCheckTypeEnum
{
    EmailExists,

    SpecificEmailExists,

    EmailExistsInGds,
}
