/*
 * A monetary amount: a decimal Value in currency Code, with a taxable flag.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface ICurrencyAmountOptType {
        string Code { get; set; }
        bool Taxable { get; set; }
        decimal Value { get; set; }
    }
}
