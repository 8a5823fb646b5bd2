namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class VehicleReservationRQCoreType {
        
        [System.Xml.Serialization.XmlElementAttribute("UniqueID")]
        public UniqueID_Type2[] UniqueID;
        
        public VehicleRentalCoreType VehRentalCore;
        
        public CustomerPrimaryAdditionalType Customer;
        
        public CompanyNamePrefType VendorPref;
        
        public VehiclePrefType VehPref;
        
        [System.Xml.Serialization.XmlElementAttribute("DriverType")]
        public VehicleReservationRQCoreTypeDriverType[] DriverType;
        
        public RateQualifierType2 RateQualifier;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
        public VehicleChargePurposeType[] Fees;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VehicleCharge", IsNullable=false)]
        public VehicleChargePurposeType[] VehicleCharges;
        
        public VehicleReservationRQCoreTypeSpecialEquipPrefs SpecialEquipPrefs;
        
        [System.Xml.Serialization.XmlElementAttribute("RateDistance")]
        public VehicleReservationRQCoreTypeRateDistance[] RateDistance;
        
        public VehicleReservationRQCoreTypeTotalCharge TotalCharge;
        
        public VehicleReservationRQCoreTypeQueue Queue;
        
        public TPA_Extensions1 TPA_Extensions;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Status;
    }
}
