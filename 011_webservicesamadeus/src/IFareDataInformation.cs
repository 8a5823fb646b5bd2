/*
 * Fare data as one main item plus an array of supplementary items, each giving qualifier, amount,
 * currency and location as strings.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFareDataInformation
	{
		IFareDataInformationItem fareDataMainInformation { get; }
		IFareDataInformationItem[] fareDataSupInformation { get; }
	}

	public interface IFareDataInformationItem
	{
		string fareDataQualifier { get; }
		string fareAmount { get; }
		string fareCurrency { get; }
		string fareLocation { get; }
	}
}
