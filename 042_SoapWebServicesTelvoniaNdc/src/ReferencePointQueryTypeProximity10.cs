namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class ReferencePointQueryTypeProximity10
    {

        private ReferencePointQueryTypeProximityReferencePoint10 referencePointField;

        private string applicationField;

        private ReferencePointQueryTypeProximityAreaValue10 areaValueField;

        public ReferencePointQueryTypeProximityReferencePoint10 ReferencePoint
        {
            get
            {
                return this.referencePointField;
            }
            set
            {
                this.referencePointField = value;
            }
        }

        public string Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }

        public ReferencePointQueryTypeProximityAreaValue10 AreaValue
        {
            get
            {
                return this.areaValueField;
            }
            set
            {
                this.areaValueField = value;
            }
        }
    }
}
