namespace SoapWebServices.Telvonia.Ndc
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InConnectionWithType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("InConnectionWithType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.Serializable()]
    public partial class InConnectionWithType12
    {
        
        private string inConnectionDocNbrField;
        
        private string inConnectonCpnNbrField;
        
        private bool associateIndField;

        private bool associateIndFieldSpecified;

        public string InConnectionDocNbr
        {
            get {
                return this.inConnectionDocNbrField;
            }
            set {
                this.inConnectionDocNbrField = value;
            }
        }
        
        [XmlElement(DataType="integer")]
        public string InConnectonCpnNbr
        {
            get {
                return this.inConnectonCpnNbrField;
            }
            set {
                this.inConnectonCpnNbrField = value;
            }
        }
        
        [XmlAttribute()]
        public bool AssociateInd
        {
            get {
                return this.associateIndField;
            }
            set {
                this.associateIndField = value;
            }
        }
        
        [XmlIgnore()]
        public bool AssociateIndSpecified
        {
            get {
                return this.associateIndFieldSpecified;
            }
            set {
                this.associateIndFieldSpecified = value;
            }
        }
    }
}
