using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace webservices.sabre;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class CV_Score
{

    public int Score;

    [XmlIgnore]
    public bool ScoreSpecified;

    public ScoreType1 Type;

    [XmlIgnore]
    public bool TypeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime EffectiveDate;

    [XmlIgnore]
    public bool EffectiveDateSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime DiscontinueDate;

    [XmlIgnore]
    public bool DiscontinueDateSpecified;

    public string Comment;

    public string UserId;

    public System.DateTime LoadDateTime;

    [XmlIgnore]
    public bool LoadDateTimeSpecified;

    public CV_Score()
    {
    }
}
