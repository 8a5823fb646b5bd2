using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirSegmentPartialUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AirSegmentPartialUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AirSegmentPartialUpdatePNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("ActionCodeUpdate", typeof(AirActionCodeUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfServiceUpdate", typeof(ClassOfServiceUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("ConfirmationUpdate", typeof(ConfirmationUpdatePNRB))]
        public object Item;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirActionCodeUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AirActionCodeUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AirActionCodeUpdatePNRB
    {
        public string ActionCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ClassOfServiceUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("ClassOfServiceUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class ClassOfServiceUpdatePNRB
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string SegmentNumber;

        public string DepartureCity;

        public string ArrivalCity;

        public string ClassOfService;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool instantPurchase;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool instantPurchaseSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string journeyCarrierType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isAvailabilityBreak;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isAvailabilityBreakSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool cat5RequiresRebook;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cat5RequiresRebookSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ConfirmationUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("ConfirmationUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class ConfirmationUpdatePNRB
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecordLocator;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentAccess;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirlineCode;
    }
}
