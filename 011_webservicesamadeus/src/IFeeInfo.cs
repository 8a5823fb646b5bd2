/*
 * Pairs one data type information object with an array of data information entries.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFeeInfo
	{
		IDataTypeInformation dataTypeInformation { get; }
		IDataInformation[] dataInformation { get; }
	}
}
