// Stands in for the SimpleSOAPClient library: a handler made of optional delegates, one per stage.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SimpleSOAPClient.Handlers
{
    /// <summary>
    /// A handler whose stages are delegates; a stage left null does nothing. Handlers run in
    /// ascending <see cref="Order"/>, then in the order they were added.
    /// </summary>
    public class DelegatingSoapHandler
    {
        public int Order { get; set; }

        public Func<ISoapClient, OnSoapEnvelopeRequestArguments, CancellationToken, Task> OnSoapEnvelopeRequestAsyncAction { get; set; }

        public Func<ISoapClient, OnSoapRequestXmlArguments, CancellationToken, Task> OnSoapRequestXmlAsyncAction { get; set; }

        public Func<ISoapClient, OnHttpRequestArguments, CancellationToken, Task> OnHttpRequestAsyncAction { get; set; }

        public Func<ISoapClient, OnSoapResponseXmlArguments, CancellationToken, Task> OnSoapResponseXmlAsyncAction { get; set; }

        public Func<ISoapClient, OnSoapEnvelopeResponseArguments, CancellationToken, Task> OnSoapEnvelopeResponseAsyncAction { get; set; }
    }
}
