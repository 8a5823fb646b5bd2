/*
 * Holds date and time values as XML attributes. For each DateTime property, XmlSerializer writes
 * the value only when its matching Specified flag is true, and it sets that flag when it reads the
 * attribute.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "CoreDateGrpType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("CoreDateGrpType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class CoreDateGrpType3
{
    [XmlAttribute]
    public DateTime DateTime { get; set; }
    
    [XmlIgnore]
    public bool DateTimeSpecified { get; set; }
    
    /// <summary>
    /// The date data type makes XmlSerializer write only the calendar date and drop the time of
    /// day.
    /// </summary>
    [XmlAttribute(DataType = "date")]
    public DateTime ShortDate { get; set; }

    [XmlIgnore]
    public bool ShortDateSpecified { get; set; }

    [XmlAttribute]
    public DateTime Timestamp { get; set; }

    [XmlIgnore]
    public bool TimestampSpecified { get; set; }

    [XmlAttribute]
    public string Time { get; set; }
}
