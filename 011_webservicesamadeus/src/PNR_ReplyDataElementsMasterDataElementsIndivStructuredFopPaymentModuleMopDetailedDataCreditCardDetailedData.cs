namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_11_3_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNR_ReplyDataElementsMasterDataElementsIndivStructuredFopPaymentModuleMopDetailedDataCreditCardDetailedData
    {

        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredFopPaymentModuleMopDetailedDataCreditCardDetailedDataAuthorisationSupplementaryData authorisationSupplementaryData;

        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredFopPaymentModuleMopDetailedDataCreditCardDetailedDataApprovalDetails approvalDetails;

        [System.Xml.Serialization.XmlElementAttribute("localDateTime")]
        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredFopPaymentModuleMopDetailedDataCreditCardDetailedDataLocalDateTime[] localDateTime;

        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredFopPaymentModuleMopDetailedDataCreditCardDetailedDataAuthorisationInformation authorisationInformation;

        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredFopPaymentModuleMopDetailedDataCreditCardDetailedDataBrowserData browserData;

        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredFopPaymentModuleMopDetailedDataCreditCardDetailedDataNorlavexInformation norlavexInformation;

        [System.Xml.Serialization.XmlElementAttribute("cardSupplementaryData")]
        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredFopPaymentModuleMopDetailedDataCreditCardDetailedDataCardSupplementaryData[] cardSupplementaryData;

        [System.Xml.Serialization.XmlElementAttribute("transactionStatus")]
        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredFopPaymentModuleMopDetailedDataCreditCardDetailedDataTransactionStatus[] transactionStatus;
    }
}
