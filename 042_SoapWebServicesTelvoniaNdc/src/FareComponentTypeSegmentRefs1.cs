using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class FareComponentTypeSegmentRefs1 : IFareComponentTypeSegmentRefs
    {

        private string oN_PointField;

        private string oFF_PointField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ON_Point
        {
            get
            {
                return this.oN_PointField;
            }
            set
            {
                this.oN_PointField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFF_Point
        {
            get
            {
                return this.oFF_PointField;
            }
            set
            {
                this.oFF_PointField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "IDREFS")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
