/*
 * Pairs a movement type string with an IFareBasisDetails object and an IZapOffDetails object.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFareQualifier
	{
		string movementType { get; }
		IFareBasisDetails fareBasisDetails { get; }
		IZapOffDetails zapOffDetails { get; }
	}
}
