namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencePointQueryType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointQueryType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class ReferencePointQueryType20
    {

        private ReferencePointQueryTypeReferencePoint10[] referencePointsField;

        private ReferencePointQueryTypeProximity10[] proximityField;

        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlArrayItemAttribute("ReferencePoint", IsNullable=false)]
        public ReferencePointQueryTypeReferencePoint10[] ReferencePoints
        {
            get
            {
                return this.referencePointsField;
            }
            set
            {
                this.referencePointsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public ReferencePointQueryTypeProximity10[] Proximity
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
