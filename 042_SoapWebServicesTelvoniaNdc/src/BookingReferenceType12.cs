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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BookingReferenceType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("BookingReferenceType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.Serializable()]
    public partial class BookingReferenceType12
    {
        
        private string typeField;
        
        private string idField;
        
        private object itemField;
        
        private string refsField;

        public string Type
        {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string ID
        {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlElement("AirlineID", typeof(SoapWebServices.Telvonia.Ndc.BookingReferenceTypeAirlineID12))]
        [XmlElement("OtherID", typeof(SoapWebServices.Telvonia.Ndc.BookingReferenceTypeOtherID12))]
        public object Item
        {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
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
    }
}
