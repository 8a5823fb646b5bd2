namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="ServicePriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ServicePriceType1
{
    public CurrencyAmountOptType1 Total;
    
    public ServicePriceTypeRefundableValue1 RefundableValue;
    
    public ServicePriceTypeDetails1 Details;
    
    public TaxDetailType1 Taxes;
    
    public FeeSurchargeType2 Fees;
    
    [System.Xml.Serialization.XmlElement("PassengerReferences", DataType = "token")]
    public string[] PassengerReferences;
    
    [System.Xml.Serialization.XmlAttribute(DataType = "token")]
    public string refs;
}
