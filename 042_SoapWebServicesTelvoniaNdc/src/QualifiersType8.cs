using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "QualifiersType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("QualifiersType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public partial class QualifiersType8
    {
        private QualifiersTypeQualifier8[] qualifierField;

        [XmlElement("Qualifier")]
        public QualifiersTypeQualifier8[] Qualifier
        {
            get { return qualifierField; }
            set { qualifierField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public partial class QualifiersTypeQualifier8
    {
        private SeatQualifierAssignment8[] seatQualifierField;
        private ServiceQualifier8 serviceQualifierField;
        private Associations8 associationsField;
        private string refsField;

        [XmlArrayItem("Assignment", IsNullable = false)]
        public SeatQualifierAssignment8[] SeatQualifier
        {
            get { return seatQualifierField; }
            set { seatQualifierField = value; }
        }
        public ServiceQualifier8 ServiceQualifier
        {
            get { return serviceQualifierField; }
            set { serviceQualifierField = value; }
        }
        public Associations8 Associations
        {
            get { return associationsField; }
            set { associationsField = value; }
        }
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return refsField; }
            set { refsField = value; }
        }
    }
}
