namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointInfoType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointInfoType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class AugPointInfoType12
    {
        
        private AugPointType12[] augPointField;
        
        private AugPointListType12 listsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AugPoint")]
        public AugPointType12[] AugPoint
        {
            get
            {
                return this.augPointField;
            }
            set
            {
                this.augPointField = value;
            }
        }

        /// <remarks/>
        public AugPointListType12 Lists
        {
            get
            {
                return this.listsField;
            }
            set
            {
                this.listsField = value;
            }
        }
    }
}
