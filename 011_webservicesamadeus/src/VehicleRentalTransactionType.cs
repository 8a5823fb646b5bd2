namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class VehicleRentalTransactionType {
        
        [System.Xml.Serialization.XmlElementAttribute("PickUpReturnDetails")]
        public VehicleRentalTransactionTypePickUpReturnDetails[] PickUpReturnDetails;
        
        public VehicleRentalTransactionTypeVehicle Vehicle;
        
        public VehicleRentalRateType RentalRate;

        [System.Xml.Serialization.XmlArrayItemAttribute("PricedEquip", IsNullable=false)]
        public VehicleRentalTransactionTypePricedEquip[] PricedEquips;

        [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
        public VehicleChargePurposeType[] Fees;

        public VehicleRentalTransactionTypeTotalCharge TotalCharge;
        
        public UniqueID_Type2 ConfID;

        public UniqueID_Type2 ContractID;
    }
}
