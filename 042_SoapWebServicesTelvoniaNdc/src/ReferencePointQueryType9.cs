using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReferencePointQueryType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointQueryType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    public class ReferencePointQueryType9
    {

        private ReferencePointQueryTypeReferencePoint8[] referencePointsField;

        private ReferencePointQueryTypeProximity8[] proximityField;

        private string preferencesLevelField;

        private string preferencesContextField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ReferencePoint", IsNullable = false)]
        public ReferencePointQueryTypeReferencePoint8[] ReferencePoints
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public ReferencePointQueryTypeProximity8[] Proximity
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

        /// <remarks/>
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

        /// <remarks/>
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
