/*
 * A person's name parts, birth date and place, gender and ID. Birthdate and Gender carry Specified
 * flags, and GivenName and MiddleName are arrays.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IIndividualType {
        System.DateTime Birthdate { get; set; }
        bool BirthdateSpecified { get; set; }
        string Birthplace { get; set; }
        GenderCodeType Gender { get; }
        bool GenderSpecified { get; set; }
        string[] GivenName { get; set; }
        string IndividualID { get; set; }
        string[] MiddleName { get; set; }
        string NameTitle { get; set; }
        string Surname { get; set; }
        string SurnameSuffix { get; set; }
    }
}
