using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [XmlRoot("BaggageDisclosureMetadatas", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
    public class BaggageDisclosureMetadatas3
    {
        private BaggageDisclosureMetadata3[] baggageDisclosureMetadataField;

        [XmlElement("BaggageDisclosureMetadata")]
        public BaggageDisclosureMetadata3[] BaggageDisclosureMetadata
        {
            get
            {
                return this.baggageDisclosureMetadataField;
            }
            set
            {
                this.baggageDisclosureMetadataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDisclosureMetadata", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public class BaggageDisclosureMetadata3 : BaggageDisclosureMetadataType3 {
    }
}
