/*
 * Exception type derived from SoapClientException, so handlers catching that base type also catch
 * it; both constructors hand their arguments straight to the base.
 */
using SimpleSOAPClient.Exceptions;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
	public class TpJsonApiInvalidOperationWrappedException : SoapClientException
	{
        public TpJsonApiInvalidOperationWrappedException( string message ) : base(message){}
        public TpJsonApiInvalidOperationWrappedException( string message, Exception innerException ) : base( message, innerException ){}
	}
}
