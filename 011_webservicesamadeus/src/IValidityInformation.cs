/*
 * A business semantic string plus an IDateTime value, the same shape as ILastTktDate, used in
 * segment validity arrays.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IValidityInformation
	{
		string businessSemantic { get; }
		IDateTime dateTime { get; }
	}
}
