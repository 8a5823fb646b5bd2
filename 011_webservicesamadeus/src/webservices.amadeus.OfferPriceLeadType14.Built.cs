using System.Xml.Serialization;

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPriceLeadType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPriceLeadType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class OfferPriceLeadType14 {
        public OfferPriceLeadTypeRequestedDate14 RequestedDate;

        public FareDetail14 FareDetail;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferItemID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ModificationProhibitedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModificationProhibitedIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
