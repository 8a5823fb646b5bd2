using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RoleOfIntermediaryReferenceType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReferenceType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class RoleOfIntermediaryReferenceType14
    {

        private string supplier_refField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREF")]
        public string supplier_ref
        {
            get
            {
                return this.supplier_refField;
            }
            set
            {
                this.supplier_refField = value;
            }
        }
    }

}
