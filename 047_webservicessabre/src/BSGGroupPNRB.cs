using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace webservices.sabre {
#if false // repeats: BSGGroupPNRB stands again in OTA_TypesAndMessages.cs, where it is built
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "BSGGroup.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute("BSGGroup.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class BSGGroupPNRB {
        public string Name;
        public BSGAssociatedReferenceInformation AssociatedReferenceInformation;
        [XmlAttributeAttribute()]
        public string id;
        [XmlAttributeAttribute()]
        public string nameId;
        [XmlAttributeAttribute()]
        public OperationTypePNRB op;
        [XmlIgnoreAttribute()]
        public bool opSpecified;
    }
#endif

#if false // repeats: BSGAssociatedReferenceInformation stands again in OTA_TypesAndMessages.cs, where it is built
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class BSGAssociatedReferenceInformation {
        public string OriginalNumberOfSeats;
        public string CurrentNumberOfSeats;
        public string AvailableNumberOfSeats;
        public string SoldNumberOfSeats;
        [XmlArrayItemAttribute("AssociatedPNRSummary", IsNullable = false)]
        public AssociatedPNRSummaryPNRB[] AssociatedPNRSummaries;
    }
#endif

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AssociatedPNRSummary.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute("AssociatedPNRSummary.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class AssociatedPNRSummaryPNRB {
        public string RecordLocator;
        [XmlElementAttribute(DataType = "integer")]
        public string NumberOfSeats;
        public string TicketingTimeLimitInfo;
        public string FreeText;
        [XmlAttributeAttribute()]
        public string id;
        [XmlAttributeAttribute()]
        public OperationTypePNRB op;
        [XmlIgnoreAttribute()]
        public bool opSpecified;
    }
}
