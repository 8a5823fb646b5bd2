/*
 * Zap-off type, amount and percentage, each given as a string rather than a number.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IZapOffDetails
	{
		string zapOffType { get; }
		string zapOffAmount { get; }
		string zapOffPercentage { get; }
	}
}
