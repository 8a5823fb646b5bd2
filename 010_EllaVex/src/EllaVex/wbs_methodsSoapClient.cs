namespace EllaVex {
    using Teldalio;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://testes.booking.example")]
    public class ReservationOrder {
        
        private General generalField;
        
        private InvoiceAdress invoiceAdressField;
        
        private Traveller[] travellersField;
        
        private Item[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public General General {
            get {
                return this.generalField;
            }
            set {
                this.generalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public InvoiceAdress InvoiceAdress {
            get {
                return this.invoiceAdressField;
            }
            set {
                this.invoiceAdressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public Traveller[] Travellers {
            get {
                return this.travellersField;
            }
            set {
                this.travellersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public Item[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class wbs_methodsSoapClient : System.ServiceModel.ClientBase<wbs_methodsSoap>, wbs_methodsSoap {
        
        /// <remarks/>
        public enum EndpointConfiguration {
            
            /// <remarks/>
            wbs_methodsSoap,
        }
        
        /// <remarks/>
        public wbs_methodsSoapClient() : 
                base(wbs_methodsSoapClient.GetDefaultBinding(), wbs_methodsSoapClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.wbs_methodsSoap.ToString();
        }
        
        /// <remarks/>
        public wbs_methodsSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(wbs_methodsSoapClient.GetBindingForEndpoint(endpointConfiguration), wbs_methodsSoapClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <remarks/>
        public wbs_methodsSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(wbs_methodsSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <remarks/>
        public wbs_methodsSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(wbs_methodsSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <remarks/>
        public wbs_methodsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<CreateFennerenReserveResponse> CreateFennerenReserveAsync(Credentials Credentials, ReservationOrder ReservationOrder) {
            return base.Channel.CreateFennerenReserveAsync(Credentials, ReservationOrder);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<InvoiceFennerenReserveResponse> InvoiceFennerenReserveAsync(Credentials Credentials, ReservationInfo ReservationInfo) {
            return base.Channel.InvoiceFennerenReserveAsync(Credentials, ReservationInfo);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<CreateFennerenVoucherResponse> CreateFennerenVoucherAsync(Credentials Credentials, ReservationVoucherInfo ReservationVoucherInfo) {
            return base.Channel.CreateFennerenVoucherAsync(Credentials, ReservationVoucherInfo);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<GetFennerenClientsListResponse> GetFennerenClientsListAsync(Credentials Credentials) {
            return base.Channel.GetFennerenClientsListAsync(Credentials);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<GetFennerenClientsSearchResponse> GetFennerenClientsSearchAsync(Credentials Credentials, Search Search) {
            return base.Channel.GetFennerenClientsSearchAsync(Credentials, Search);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Update_Clients_Into_FennerenResponse> Update_Clients_Into_FennerenAsync(Credentials Credentials, ClientListCodes InsertAndUpdateFennerenClients, MethodCodes FieldKey) {
            return base.Channel.Update_Clients_Into_FennerenAsync(Credentials, InsertAndUpdateFennerenClients, FieldKey);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Insert_Clients_Into_FennerenResponse> Insert_Clients_Into_FennerenAsync(Credentials Credentials, ClientListCodesInsert Insert_Clients_Into_Fenneren_Data) {
            return base.Channel.Insert_Clients_Into_FennerenAsync(Credentials, Insert_Clients_Into_Fenneren_Data);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<GetFennerenTicketInfoResponse> GetFennerenTicketInfoAsync(Credentials Credential, SearchTicketInfo SearchTicketInfo) {
            return base.Channel.GetFennerenTicketInfoAsync(Credential, SearchTicketInfo);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<ReservationCloseInfoResponse> CloseFennerenReserveAsync(Credentials Credentials, ReservationCloseInfo ReservationCloseInfo) {
            return base.Channel.CloseFennerenReserveAsync(Credentials, ReservationCloseInfo);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<ReservationCancelInfoResponse> CancelFennerenReserveAsync(Credentials Credentials, ReservationCancelInfo ReservationCancelInfo) {
            return base.Channel.CancelFennerenReserveAsync(Credentials, ReservationCancelInfo);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<FinancialReportAviaResponse> GetFennerenFinancialReportAviaAsync(Credentials Credential, FinancialReportAviaSearchParameters FinancialReportAviaSearchParameters) {
            return base.Channel.GetFennerenFinancialReportAviaAsync(Credential, FinancialReportAviaSearchParameters);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<SalesControlAviaResponse> GetFennerenSalesControlAviaAsync(Credentials Credential, FinancialReportAviaSearchParameters FinancialReportAviaSearchParameters) {
            return base.Channel.GetFennerenSalesControlAviaAsync(Credential, FinancialReportAviaSearchParameters);
        }
        
        /// <remarks/>
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        /// <remarks/>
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
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Не удалось найти конечную точку с именем \"{0}\".", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.wbs_methodsSoap)) {
                return new System.ServiceModel.EndpointAddress("http://testes.booking.example/fenneren/export/wbs/opti_res/wbs_server.php");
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
