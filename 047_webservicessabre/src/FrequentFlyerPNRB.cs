using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FrequentFlyer.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute("FrequentFlyer.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class FrequentFlyerPNRB : LoyaltyPNRB {
        [XmlArrayItemAttribute("TravelingCarrierCode", IsNullable = false)]
        public string[] TravelingCarrierCodes;
        [XmlArrayItemAttribute("Code", IsNullable = false)]
        public string[] PartnershipAirlineCodes;
        [XmlAttributeAttribute()]
        public string RPH;
        [XmlAttributeAttribute()]
        public string NameNumber;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "Loyalty.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute("Loyalty.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    [XmlIncludeAttribute(typeof(FrequentFlierHistoryType))]
    [XmlIncludeAttribute(typeof(FrequentFlyerPNRB))]
    public class LoyaltyPNRB {
        public string SupplierCode;
        public string Number;
        [XmlElementAttribute(DataType = "integer")]
        public string TierLevelNumber;
        public string ShortText;
        public string ReceivingCarrierCode;
        public string StatusCode;
        [XmlAttributeAttribute()]
        public string id;
        [XmlAttributeAttribute()]
        public OperationTypePNRB op;
        [XmlIgnoreAttribute()]
        public bool opSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class FrequentFlierHistoryType : LoyaltyPNRB {
        public string HistoryAction;
        public string BoardPoint;
        public string OffPoint;
        public string NameID;
        public string PreviousActionCode;
        public string FreeText;
        public string VitType;
    }
}
