namespace Torvevex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class wbs_methodsSoapClient : System.ServiceModel.ClientBase<Torvevex.wbs_methodsSoap>, Torvevex.wbs_methodsSoap {
        
        public enum EndpointConfiguration {
            wbs_methodsSoap,
        }

        public wbs_methodsSoapClient() : 
                base(wbs_methodsSoapClient.GetDefaultBinding(), wbs_methodsSoapClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.wbs_methodsSoap.ToString();
        }

        public wbs_methodsSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(wbs_methodsSoapClient.GetBindingForEndpoint(endpointConfiguration), wbs_methodsSoapClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public wbs_methodsSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(wbs_methodsSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public wbs_methodsSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(wbs_methodsSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public wbs_methodsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Threading.Tasks.Task<CreateFennerenReserveResponse> CreateFennerenReserveAsync(Credentials Credentials, ReservationOrder ReservationOrder) {
            return base.Channel.CreateFennerenReserveAsync(Credentials, ReservationOrder);
        }

        public System.Threading.Tasks.Task<InvoiceFennerenReserveResponse> InvoiceFennerenReserveAsync(Credentials Credentials, ReservationInfo ReservationInfo) {
            return base.Channel.InvoiceFennerenReserveAsync(Credentials, ReservationInfo);
        }

        public System.Threading.Tasks.Task<CreateFennerenVoucherResponse> CreateFennerenVoucherAsync(Credentials Credentials, ReservationVoucherInfo ReservationVoucherInfo) {
            return base.Channel.CreateFennerenVoucherAsync(Credentials, ReservationVoucherInfo);
        }

        public System.Threading.Tasks.Task<GetFennerenClientsListResponse> GetFennerenClientsListAsync(Credentials Credentials) {
            return base.Channel.GetFennerenClientsListAsync(Credentials);
        }

        public System.Threading.Tasks.Task<GetFennerenClientsSearchResponse> GetFennerenClientsSearchAsync(Credentials Credentials, Search Search) {
            return base.Channel.GetFennerenClientsSearchAsync(Credentials, Search);
        }

        public System.Threading.Tasks.Task<Update_Clients_Into_FennerenResponse> Update_Clients_Into_FennerenAsync(Credentials Credentials, ClientListCodes InsertAndUpdateFennerenClients, MethodCodes FieldKey) {
            return base.Channel.Update_Clients_Into_FennerenAsync(Credentials, InsertAndUpdateFennerenClients, FieldKey);
        }

        public System.Threading.Tasks.Task<Insert_Clients_Into_FennerenResponse> Insert_Clients_Into_FennerenAsync(Credentials Credentials, ClientListCodesInsert Insert_Clients_Into_Fenneren_Data) {
            return base.Channel.Insert_Clients_Into_FennerenAsync(Credentials, Insert_Clients_Into_Fenneren_Data);
        }

        public System.Threading.Tasks.Task<GetFennerenTicketInfoResponse> GetFennerenTicketInfoAsync(Credentials Credential, SearchTicketInfo SearchTicketInfo) {
            return base.Channel.GetFennerenTicketInfoAsync(Credential, SearchTicketInfo);
        }

        public System.Threading.Tasks.Task<ReservationCloseInfoResponse> CloseFennerenReserveAsync(Credentials Credentials, ReservationCloseInfo ReservationCloseInfo) {
            return base.Channel.CloseFennerenReserveAsync(Credentials, ReservationCloseInfo);
        }

        public System.Threading.Tasks.Task<ReservationCancelInfoResponse> CancelFennerenReserveAsync(Credentials Credentials, ReservationCancelInfo ReservationCancelInfo) {
            return base.Channel.CancelFennerenReserveAsync(Credentials, ReservationCancelInfo);
        }

        public System.Threading.Tasks.Task<FinancialReportAviaResponse> GetFennerenFinancialReportAviaAsync(Credentials Credential, FinancialReportAviaSearchParameters FinancialReportAviaSearchParameters) {
            return base.Channel.GetFennerenFinancialReportAviaAsync(Credential, FinancialReportAviaSearchParameters);
        }

        public System.Threading.Tasks.Task<SalesControlAviaResponse> GetFennerenSalesControlAviaAsync(Credentials Credential, SalesControlAviaSearchParameters SalesControlAviaSearchParameters) {
            return base.Channel.GetFennerenSalesControlAviaAsync(Credential, SalesControlAviaSearchParameters);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.wbs_methodsSoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Не удалось найти конечную точку с именем \"{0}\".", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.wbs_methodsSoap)) {
                return new System.ServiceModel.EndpointAddress("https://www2.fenneren.example/fenneren/export/wbs/opti_res/wbs_server.php");
            }
            throw new System.InvalidOperationException(string.Format("Не удалось найти конечную точку с именем \"{0}\".", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return wbs_methodsSoapClient.GetBindingForEndpoint(EndpointConfiguration.wbs_methodsSoap);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return wbs_methodsSoapClient.GetEndpointAddress(EndpointConfiguration.wbs_methodsSoap);
        }
    }
}
