using System;
using System.Xml.Serialization;

namespace webservices.amadeus {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TermsList", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class TermsList5 : ListOfOfferTermsType5 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfOfferTermsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ListOfOfferTermsType5 {
        
        [System.Xml.Serialization.XmlElementAttribute("Term")]
        public OfferTermsType5[] Term;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ListKey;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTermsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class OfferTermsType5 {
        
        [System.Xml.Serialization.XmlElementAttribute("AvailablePeriod", typeof(OfferValidPeriodType5))]
        [System.Xml.Serialization.XmlElementAttribute("Descriptions", typeof(Descriptions5))]
        [System.Xml.Serialization.XmlElementAttribute("GroupSize", typeof(OfferGroupSizeType5))]
        [System.Xml.Serialization.XmlElementAttribute("OrderingQuantity", typeof(OfferOrderQuantityType5))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferValidPeriodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class OfferValidPeriodType5 {
        
        [System.Xml.Serialization.XmlElementAttribute("Earliest", typeof(OfferValidPeriodTypeEarliest5))]
        [System.Xml.Serialization.XmlElementAttribute("Latest", typeof(OfferValidPeriodTypeLatest5))]
        public CoreDateGrpType5[] Items;
    }
}
