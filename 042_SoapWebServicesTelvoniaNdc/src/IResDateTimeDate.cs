/*
 * A date Value with its time of day kept as a string.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IResDateTimeDate {
        string time { get; set; }
        System.DateTime Value { get; set; }
    }
}
