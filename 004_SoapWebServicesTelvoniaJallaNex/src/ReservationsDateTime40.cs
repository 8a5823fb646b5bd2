/*
 * Root element ReservationsDateTime, holding a sequence of Date, Time and TimeStamp elements in
 * any mix and order.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable,
    GeneratedCode("wsdl4core", "1.0.0.0"),
    DebuggerStepThrough,
    DesignerCategory("code"),
    XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNCreateRQ"),
    XmlRoot("ReservationsDateTime", Namespace = "http://eltatra.com/flx/FSNCreateRQ", IsNullable = false)]
public class ReservationsDateTime40
{
    /// <summary>
    /// The element name for each item comes from the same index in ItemsElementName; this is
    /// required because Date and TimeStamp both map to DateTime. Date is written date-only.
    /// </summary>
    [XmlElement("Date", typeof(DateTime), DataType = "date")]
    [XmlElement("Time", typeof(string))]
    [XmlElement("TimeStamp", typeof(DateTime))]
    [XmlChoiceIdentifier("ItemsElementName")]
    public object[] Items;

    /// <summary>
    /// Must be the same length as Items and aligned with it index by index; each entry picks which
    /// of the three elements is written for the matching item.
    /// </summary>
    [XmlElement("ItemsElementName")]
    [XmlIgnore]
    public ItemsChoiceType208[] ItemsElementName;
}
