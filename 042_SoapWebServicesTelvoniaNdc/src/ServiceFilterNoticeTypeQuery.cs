namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true,
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class ServiceFilterNoticeTypeQuery1
    {
        private ServiceFilterType1[] serviceFilterField;


        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("ServiceFilter")]
        public ServiceFilterType1[] ServiceFilter
        {
            get
            {
                return this.serviceFilterField;
            }
            set
            {
                this.serviceFilterField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceFilterType",
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceFilterType",
        Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class ServiceFilterType1
    {
        private ServiceFilterTypeGroupCode1 groupCodeField;

        private ServiceFilterTypeSubGroupCode1[] subGroupCodeField;


        private string refsField;

        /// <remarks />
        public ServiceFilterTypeGroupCode1 GroupCode
        {
            get
            {
                return this.groupCodeField;
            }
            set
            {
                this.groupCodeField = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("SubGroupCode")]
        public ServiceFilterTypeSubGroupCode1[] SubGroupCode
        {
            get
            {
                return this.subGroupCodeField;
            }
            set
            {
                this.subGroupCodeField = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
