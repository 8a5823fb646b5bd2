namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityReferencePointArriveType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityReferencePointArriveType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class AffinityReferencePointArriveType12
    {
        private ReferencePointQueryType22 arrivalField;

        /// <remarks/>
        public ReferencePointQueryType22 Arrival
        {
            get
            {
                return this.arrivalField;
            }
            set
            {
                this.arrivalField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencePointQueryType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointQueryType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class ReferencePointQueryType22
    {
        private ReferencePointQueryTypeReferencePoint12[] referencePointsField;

        private ReferencePointQueryTypeProximity12[] proximityField;

        private string preferencesLevelField;

        private string preferencesContextField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ReferencePoint", IsNullable=false)]
        public ReferencePointQueryTypeReferencePoint12[] ReferencePoints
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
        public ReferencePointQueryTypeProximity12[] Proximity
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class ReferencePointQueryTypeProximity12
    {
        private ReferencePointQueryTypeProximityReferencePoint12 referencePointField;

        private string applicationField;

        private ReferencePointQueryTypeProximityAreaValue12 areaValueField;

        /// <remarks/>
        public ReferencePointQueryTypeProximityReferencePoint12 ReferencePoint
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
        public ReferencePointQueryTypeProximityAreaValue12 AreaValue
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
