/*
 * Monetary entry giving qualifier, amount, currency and location, all as strings; fee details hold
 * arrays of these.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IMonetaryDetails
	{
		string typeQualifier { get; }
		string amount { get; }
		string currency { get; }
		string location { get; }
	}
}
