using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class InConnectionWithType
    {

        private string inConnectionDocNbrField;

        private string inConnectonCpnNbrField;

        private bool associateIndField;

        private bool associateIndFieldSpecified;

        public string InConnectionDocNbr
        {
            get
            {
                return this.inConnectionDocNbrField;
            }
            set
            {
                this.inConnectionDocNbrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string InConnectonCpnNbr
        {
            get
            {
                return this.inConnectonCpnNbrField;
            }
            set
            {
                this.inConnectonCpnNbrField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AssociateInd
        {
            get
            {
                return this.associateIndField;
            }
            set
            {
                this.associateIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AssociateIndSpecified
        {
            get
            {
                return this.associateIndFieldSpecified;
            }
            set
            {
                this.associateIndFieldSpecified = value;
            }
        }
    }
}
