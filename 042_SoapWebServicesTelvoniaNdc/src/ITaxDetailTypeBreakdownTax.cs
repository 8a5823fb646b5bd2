/*
 * One tax line, with every member getter-only: code, type and nation, amounts in charged, filed
 * and local currency, a conversion, collection points and a description. ApproxInd, CollectionInd
 * and RefundInd each pair with a Specified flag telling whether it was sent, since a default false
 * cannot otherwise be told apart from absent.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface ITaxDetailTypeBreakdownTax {
        string AddlFiledTaxType { get; }
        string AddlTaxType { get; }
        ICurrencyAmountOptType Amount { get; }
        bool ApproxInd { get; }
        bool ApproxIndSpecified { get; }
        bool CollectionInd { get; }
        bool CollectionIndSpecified { get; }
        ITaxDetailTypeBreakdownTaxCollectionPoint[] CollectionPoint { get; }
        ITaxDetailTypeBreakdownTaxConversion Conversion { get; }
        string Description { get; }
        ICurrencyAmountOptType FiledAmount { get; }
        string FileTaxType { get; }
        ICurrencyAmountOptType LocalAmount { get; }
        string Nation { get; }
        string Qualifier { get; }
        string refs { get; }
        bool RefundInd { get; }
        bool RefundIndSpecified { get; }
        string TaxCode { get; }
        string TaxType { get; }
    }
}
