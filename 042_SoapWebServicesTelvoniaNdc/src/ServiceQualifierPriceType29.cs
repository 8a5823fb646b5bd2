namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceQualifierPriceType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceQualifierPriceType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class ServiceQualifierPriceType29
    {
        private ServiceEncodingType19 encodingField;
        private ServiceQualifierPriceTypeFulfillment19 fulfillmentField;
        private object[] associationsField;
        private bool includeField;
        private string refsField;
        public ServiceQualifierPriceType29()
        {
            this.includeField = true;
        }
        public ServiceEncodingType19 Encoding
        {
            get
            {
                return encodingField;
            }
            set
            {
                encodingField = value;
            }
        }
        public ServiceQualifierPriceTypeFulfillment19 Fulfillment
        {
            get
            {
                return fulfillmentField;
            }
            set
            {
                fulfillmentField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("PassengerReferences", typeof(string), DataType = "IDREFS", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentReferences", typeof(SegmentReferences19), IsNullable = false)]
        public object[] Associations
        {
            get
            {
                return associationsField;
            }
            set
            {
                associationsField = value;
            }
        }
        public bool Include
        {
            get
            {
                return includeField;
            }
            set
            {
                includeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }
}
