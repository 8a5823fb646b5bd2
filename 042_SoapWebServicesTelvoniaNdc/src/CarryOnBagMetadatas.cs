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
    [XmlRoot("CarryOnBagMetadatas", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
    public class CarryOnBagMetadatas3
    {
        private CarryOnBagMetadata3[] carryOnBagMetadataField;

        [XmlElement("CarryOnBagMetadata")]
        public CarryOnBagMetadata3[] CarryOnBagMetadata
        {
            get
            {
                return this.carryOnBagMetadataField;
            }
            set
            {
                this.carryOnBagMetadataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOnBagMetadata", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public class CarryOnBagMetadata3 : BaggageCarryOnMetadataType3 {
    }
}
