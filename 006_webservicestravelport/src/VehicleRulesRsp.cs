namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/vehicle_v53_0")]
[System.Xml.Serialization.XmlRoot(Namespace =  "http://www.travelport.com/schema/vehicle_v53_0", IsNullable = false)]
public class VehicleRulesRsp : BaseSearchRsp1 {
    

    public Vehicle Vehicle;
    
    [System.Xml.Serialization.XmlElement("OperationTime")]
    public string[] OperationTime;
    
    public VehicleRulesRspStartEndTimes StartEndTimes;
    
    public VehicleRulesRspRentalPeriodRules RentalPeriodRules;
    
    [System.Xml.Serialization.XmlElement("PrePayCancelInfo")]
    public VehicleRulesRspPrePayCancelInfo[] PrePayCancelInfo;
    
    [System.Xml.Serialization.XmlElement("PaymentRule")]
    public VehicleRulesRspPaymentRule[] PaymentRule;
    
    [System.Xml.Serialization.XmlElement("PaymentCreditCard")]
    public string[] PaymentCreditCard;
    
    [System.Xml.Serialization.XmlElement("VehicleCharge")]
    public typeVehicleCharge[] VehicleCharge;

    [System.Xml.Serialization.XmlArray(Namespace =  "http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlArrayItem("Text", IsNullable = false)]
    public object[] MarketingInformation;

    [System.Xml.Serialization.XmlElement("Policy")]
    public Policy[] Policy;

    public typeVehicleLocationInformation PickupLocationInformation;

    public typeVehicleLocationInformation ReturnLocationInformation;
}
