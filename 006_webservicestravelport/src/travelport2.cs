using System.Xml.Serialization;

namespace webservices.travelport
{
}
