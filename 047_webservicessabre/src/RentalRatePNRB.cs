namespace webservices.sabre
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RentalRate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("RentalRate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class RentalRatePNRB
    {
        
        public string RateCode;
        
        public string RateGuaranteedQuoted;
        
        public RentalRatePNRBRentalRateQuote RentalRateQuote;
        
        public string RateChanged;
        
        public decimal ExtraMileageCharge;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtraMileageChargeSpecified;
        
        public string MileageCurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MileageDecimalPlaces;
        
        public string MileageKilometersCode;
        
        public VehicleChargesPNRB VehicleCharges;
        
        public string RateQualifierCode;
        
        public string BillingNumber;
        
        public string BillingReference;
        
        public string PromotionalCoupon;
        
        public RentalRatePNRBClient Client;
        
        public RentalRatePNRBCorporate Corporate;
        
        public RentalRatePNRBCustomerLoyalty CustomerLoyalty;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] InvoiceRemarks;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Remarks;
        
        public string ReserveUnderName;
        
        public RentalRatePNRBServiceInformation ServiceInformation;
        
        public RentalRatePNRBTourCode TourCode;
        
        public RentalRatePNRBVehicleTypes VehicleTypes;
        
        public RentalRatePNRBVoucher Voucher;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class RentalRatePNRBRentalRateQuote
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string changed;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string guaranteeQuoted;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class RentalRatePNRBVoucher
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string billingNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
    }
}
