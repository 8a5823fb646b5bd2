namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Serializable()]
    public partial class BookingReferenceTypeOtherID12
    {
        
        private string refsField;
        
        private string objectMetaReferencesField;
        
        private string nameField;
        
        private string valueField;

        [XmlAttribute(DataType="IDREFS")]
        public string refs
        {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [XmlAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences
        {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
        
        [XmlAttribute()]
        public string Name
        {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlText()]
        public string Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
