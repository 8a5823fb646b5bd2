namespace webservices.sabre
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VehicleCharges.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("VehicleCharges.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class VehicleChargesPNRB
    {
        
        [System.Xml.Serialization.XmlElementAttribute("VehicleChargeAmount")]
        public string[] VehicleChargeAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("ApproximateTotalChargeAmount")]
        public string[] ApproximateTotalChargeAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("ApproximateChargeDetails")]
        public ApproximateChargeDetailsPNRB[] ApproximateChargeDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("ApproximateTotalChargeRateType")]
        public string[] ApproximateTotalChargeRateType;
        
        public string NumDays;
        
        public string NumHours;
        
        public string Mileage;
        
        public string TotalMandatoryCharges;
        
        public string DropOffCharge;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DropOffDecimalPlaces;
        
        public string GuaranteedInd;
    }
}
