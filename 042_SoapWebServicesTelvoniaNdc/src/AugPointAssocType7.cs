using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AugPointAssocType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRootAttribute("AugPointAssocType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class AugPointAssocType7
    {
        private AugPointAssocTypeAugPointAssoc7[] augPointAssocField;
        private string ownerField;

        [XmlElementAttribute("AugPointAssoc")]
        public AugPointAssocTypeAugPointAssoc7[] AugPointAssoc
        {
            get
            {
                return this.augPointAssocField;
            }
            set
            {
                this.augPointAssocField = value;
            }
        }

        [XmlAttributeAttribute]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }
    }
}
