#pragma warning disable 1591

namespace Teldalio {
    using Torvevex = Teldalio;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class wbs_methodsSoapClient : System.ServiceModel.ClientBase<wbs_methodsSoap>, wbs_methodsSoap {
        public wbs_methodsSoapClient() {
        }
        
        public wbs_methodsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Torvevex.CreateFennerenReserveResponse CreateFennerenReserve(Torvevex.Credentials Credentials, Torvevex.ReservationOrder ReservationOrder) {
            return base.Channel.CreateFennerenReserve(Credentials, ReservationOrder);
        }
        
        public System.Threading.Tasks.Task<Torvevex.CreateFennerenReserveResponse> CreateFennerenReserveAsync(Torvevex.Credentials Credentials, Torvevex.ReservationOrder ReservationOrder) {
            return base.Channel.CreateFennerenReserveAsync(Credentials, ReservationOrder);
        }
        
        public Torvevex.InvoiceFennerenReserveResponse InvoiceFennerenReserve(Torvevex.Credentials Credentials, Torvevex.ReservationInfo ReservationInfo) {
            return base.Channel.InvoiceFennerenReserve(Credentials, ReservationInfo);
        }
        
        public System.Threading.Tasks.Task<Torvevex.InvoiceFennerenReserveResponse> InvoiceFennerenReserveAsync(Torvevex.Credentials Credentials, Torvevex.ReservationInfo ReservationInfo) {
            return base.Channel.InvoiceFennerenReserveAsync(Credentials, ReservationInfo);
        }
        
        public Torvevex.CreateFennerenVoucherResponse CreateFennerenVoucher(Torvevex.Credentials Credentials, Torvevex.ReservationVoucherInfo ReservationVoucherInfo) {
            return base.Channel.CreateFennerenVoucher(Credentials, ReservationVoucherInfo);
        }
        
        public System.Threading.Tasks.Task<Torvevex.CreateFennerenVoucherResponse> CreateFennerenVoucherAsync(Torvevex.Credentials Credentials, Torvevex.ReservationVoucherInfo ReservationVoucherInfo) {
            return base.Channel.CreateFennerenVoucherAsync(Credentials, ReservationVoucherInfo);
        }
        
        public Torvevex.GetFennerenClientsListResponse GetFennerenClientsList(Torvevex.Credentials Credentials) {
            return base.Channel.GetFennerenClientsList(Credentials);
        }
        
        public System.Threading.Tasks.Task<Torvevex.GetFennerenClientsListResponse> GetFennerenClientsListAsync(Torvevex.Credentials Credentials) {
            return base.Channel.GetFennerenClientsListAsync(Credentials);
        }
        
        public Torvevex.GetFennerenClientsSearchResponse GetFennerenClientsSearch(Torvevex.Credentials Credentials, Torvevex.Search Search) {
            return base.Channel.GetFennerenClientsSearch(Credentials, Search);
        }
        
        public System.Threading.Tasks.Task<Torvevex.GetFennerenClientsSearchResponse> GetFennerenClientsSearchAsync(Torvevex.Credentials Credentials, Torvevex.Search Search) {
            return base.Channel.GetFennerenClientsSearchAsync(Credentials, Search);
        }
        
        public Torvevex.Update_Clients_Into_FennerenResponse Update_Clients_Into_Fenneren(Torvevex.Credentials Credentials, Torvevex.ClientListCodes InsertAndUpdateFennerenClients, Torvevex.MethodCodes FieldKey) {
            return base.Channel.Update_Clients_Into_Fenneren(Credentials, InsertAndUpdateFennerenClients, FieldKey);
        }
        
        public System.Threading.Tasks.Task<Torvevex.Update_Clients_Into_FennerenResponse> Update_Clients_Into_FennerenAsync(Torvevex.Credentials Credentials, Torvevex.ClientListCodes InsertAndUpdateFennerenClients, Torvevex.MethodCodes FieldKey) {
            return base.Channel.Update_Clients_Into_FennerenAsync(Credentials, InsertAndUpdateFennerenClients, FieldKey);
        }
        
        public Torvevex.Insert_Clients_Into_FennerenResponse Insert_Clients_Into_Fenneren(Torvevex.Credentials Credentials, Torvevex.ClientListCodesInsert Insert_Clients_Into_Fenneren_Data) {
            return base.Channel.Insert_Clients_Into_Fenneren(Credentials, Insert_Clients_Into_Fenneren_Data);
        }
        
        public System.Threading.Tasks.Task<Torvevex.Insert_Clients_Into_FennerenResponse> Insert_Clients_Into_FennerenAsync(Torvevex.Credentials Credentials, Torvevex.ClientListCodesInsert Insert_Clients_Into_Fenneren_Data) {
            return base.Channel.Insert_Clients_Into_FennerenAsync(Credentials, Insert_Clients_Into_Fenneren_Data);
        }
        
        public Torvevex.GetFennerenTicketInfoResponse GetFennerenTicketInfo(Torvevex.Credentials Credential, Torvevex.SearchTicketInfo SearchTicketInfo) {
            return base.Channel.GetFennerenTicketInfo(Credential, SearchTicketInfo);
        }
        
        public System.Threading.Tasks.Task<Torvevex.GetFennerenTicketInfoResponse> GetFennerenTicketInfoAsync(Torvevex.Credentials Credential, Torvevex.SearchTicketInfo SearchTicketInfo) {
            return base.Channel.GetFennerenTicketInfoAsync(Credential, SearchTicketInfo);
        }
        
        public Torvevex.ReservationCloseInfoResponse CloseFennerenReserve(Torvevex.Credentials Credentials, Torvevex.ReservationCloseInfo ReservationCloseInfo) {
            return base.Channel.CloseFennerenReserve(Credentials, ReservationCloseInfo);
        }
        
        public System.Threading.Tasks.Task<Torvevex.ReservationCloseInfoResponse> CloseFennerenReserveAsync(Torvevex.Credentials Credentials, Torvevex.ReservationCloseInfo ReservationCloseInfo) {
            return base.Channel.CloseFennerenReserveAsync(Credentials, ReservationCloseInfo);
        }
        
        public Torvevex.ReservationCancelInfoResponse CancelFennerenReserve(Torvevex.Credentials Credentials, Torvevex.ReservationCancelInfo ReservationCancelInfo) {
            return base.Channel.CancelFennerenReserve(Credentials, ReservationCancelInfo);
        }
        
        public System.Threading.Tasks.Task<Torvevex.ReservationCancelInfoResponse> CancelFennerenReserveAsync(Torvevex.Credentials Credentials, Torvevex.ReservationCancelInfo ReservationCancelInfo) {
            return base.Channel.CancelFennerenReserveAsync(Credentials, ReservationCancelInfo);
        }
        
        public Torvevex.GetFennerenPricesResponse GetFennerenPrices(Torvevex.Credentials Credential, string ReserveNumber) {
            return base.Channel.GetFennerenPrices(Credential, ReserveNumber);
        }
        
        public System.Threading.Tasks.Task<Torvevex.GetFennerenPricesResponse> GetFennerenPricesAsync(Torvevex.Credentials Credential, string ReserveNumber) {
            return base.Channel.GetFennerenPricesAsync(Credential, ReserveNumber);
        }
        
        public Torvevex.FinancialReportAviaResponse GetFennerenFinancialReportAvia(Torvevex.Credentials Credential, Torvevex.FinancialReportAviaSearchParameters FinancialReportAviaSearchParameters) {
            return base.Channel.GetFennerenFinancialReportAvia(Credential, FinancialReportAviaSearchParameters);
        }
        
        public System.Threading.Tasks.Task<Torvevex.FinancialReportAviaResponse> GetFennerenFinancialReportAviaAsync(Torvevex.Credentials Credential, Torvevex.FinancialReportAviaSearchParameters FinancialReportAviaSearchParameters) {
            return base.Channel.GetFennerenFinancialReportAviaAsync(Credential, FinancialReportAviaSearchParameters);
        }
        
        public Torvevex.SalesControlAviaResponse GetFennerenSalesControlAvia(Torvevex.Credentials Credential, Torvevex.SalesControlAviaSearchParameters SalesControlAviaSearchParameters) {
            return base.Channel.GetFennerenSalesControlAvia(Credential, SalesControlAviaSearchParameters);
        }
        
        public System.Threading.Tasks.Task<Torvevex.SalesControlAviaResponse> GetFennerenSalesControlAviaAsync(Torvevex.Credentials Credential, Torvevex.SalesControlAviaSearchParameters SalesControlAviaSearchParameters) {
            return base.Channel.GetFennerenSalesControlAviaAsync(Credential, SalesControlAviaSearchParameters);
        }
        
        public Torvevex.CommercialControlAviaResponse GetFennerenCommercialControlAvia(Torvevex.Credentials Credential, Torvevex.CommercialControlAviaSearchParameters CommercialControlAviaSearchParameters) {
            return base.Channel.GetFennerenCommercialControlAvia(Credential, CommercialControlAviaSearchParameters);
        }
        
        public System.Threading.Tasks.Task<Torvevex.CommercialControlAviaResponse> GetFennerenCommercialControlAviaAsync(Torvevex.Credentials Credential, Torvevex.CommercialControlAviaSearchParameters CommercialControlAviaSearchParameters) {
            return base.Channel.GetFennerenCommercialControlAviaAsync(Credential, CommercialControlAviaSearchParameters);
        }
        
        public bool wbsIsValidDate(string date, string format) {
            return base.Channel.wbsIsValidDate(date, format);
        }
        
        public System.Threading.Tasks.Task<bool> wbsIsValidDateAsync(string date, string format) {
            return base.Channel.wbsIsValidDateAsync(date, format);
        }
    }
}
#pragma warning restore 1591
