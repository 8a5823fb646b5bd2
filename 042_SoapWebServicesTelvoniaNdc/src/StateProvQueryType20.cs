namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateProvQueryType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvQueryType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class StateProvQueryType20
    {

        private StateProvQueryTypeStateCode10[] stateCodesField;

        private StateProvQueryTypeKeyWord10[] keywordsField;

        private StateProvProximityType10[] proximityField;

        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlArrayItemAttribute("StateCode", IsNullable=false)]
        public StateProvQueryTypeStateCode10[] StateCodes
        {
            get
            {
                return this.stateCodesField;
            }
            set
            {
                this.stateCodesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyWord", IsNullable=false)]
        public StateProvQueryTypeKeyWord10[] Keywords
        {
            get
            {
                return this.keywordsField;
            }
            set
            {
                this.keywordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public StateProvProximityType10[] Proximity
        {
            get
            {
                return this.proximityField;
            }
            set
            {
                this.proximityField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel
        {
            get
            {
                return this.preferencesLevelField;
            }
            set
            {
                this.preferencesLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext
        {
            get
            {
                return this.preferencesContextField;
            }
            set
            {
                this.preferencesContextField = value;
            }
        }
    }
}
