using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlType(TypeName = "QualifiersType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("QualifiersType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class QualifiersType17
    {

        private QualifiersTypeQualifier17[] qualifierField;

        [System.Xml.Serialization.XmlElement("Qualifier")]
        public QualifiersTypeQualifier17[] Qualifier
        {
            get
            {
                return this.qualifierField;
            }
            set
            {
                this.qualifierField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QualifiersTypeQualifier17
    {

        private SeatQualifierAssignment17[] seatQualifierField;

        private ServiceQualifier17 serviceQualifierField;

        private Associations17 associationsField;

        private string refsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Assignment", IsNullable = false)]
        public SeatQualifierAssignment17[] SeatQualifier
        {
            get
            {
                return this.seatQualifierField;
            }
            set
            {
                this.seatQualifierField = value;
            }
        }

        public ServiceQualifier17 ServiceQualifier
        {
            get
            {
                return this.serviceQualifierField;
            }
            set
            {
                this.serviceQualifierField = value;
            }
        }

        public Associations17 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute(DataType = "IDREFS")]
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
