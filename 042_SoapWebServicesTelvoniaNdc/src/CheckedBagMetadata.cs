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
    [XmlRoot("CheckedBagMetadatas", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
    public class CheckedBagMetadatas3
    {
        private CheckedBagMetadata3[] checkedBagMetadataField;

        [XmlElement("CheckedBagMetadata")]
        public CheckedBagMetadata3[] CheckedBagMetadata
        {
            get
            {
                return this.checkedBagMetadataField;
            }
            set
            {
                this.checkedBagMetadataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("CheckedBagMetadata", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public class CheckedBagMetadata3 : BaggageCheckedMetadataType3 {
    }
}
