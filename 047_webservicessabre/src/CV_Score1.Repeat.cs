using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace webservices.sabre
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CV_Score", Namespace = "http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("CV_Score", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
    public class CV_Score1
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TDW;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TDWSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int airline;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool airlineSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int @override;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overrideSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime overriideEffectiveDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overriideEffectiveDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime overrideDiscontinueDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overrideDiscontinueDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime airlineEffectiveDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool airlineEffectiveDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime airlineDiscontinueDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool airlineDiscontinueDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime TDWEffectiveDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TDWEffectiveDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime TDWDiscintinueDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TDWDiscintinueDateSpecified;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
}
