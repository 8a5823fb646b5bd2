/*
 * Pairs a business semantic string with an IDateTime value.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface ILastTktDate
	{
		string businessSemantic { get; }
		IDateTime dateTime { get; }
	}
}
