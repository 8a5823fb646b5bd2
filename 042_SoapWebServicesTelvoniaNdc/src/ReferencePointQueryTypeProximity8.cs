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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    public class ReferencePointQueryTypeProximity8
    {

        private ReferencePointQueryTypeProximityReferencePoint8 referencePointField;

        private string applicationField;

        private ReferencePointQueryTypeProximityAreaValue8 areaValueField;

        /// <remarks/>
        public ReferencePointQueryTypeProximityReferencePoint8 ReferencePoint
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

        /// <remarks/>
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

        /// <remarks/>
        public ReferencePointQueryTypeProximityAreaValue8 AreaValue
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
