namespace Teldalio
{
    using System.Xml.Serialization;

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.fenneren.net/fenneren/export/wbs/opti_res/", ConfigurationName="wbs_methodsSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial interface wbs_methodsSoap
    {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/CreateFennerenReserve", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        CreateFennerenReserveResponse CreateFennerenReserve(Credentials Credentials, ReservationOrder ReservationOrder);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/CreateFennerenReserve", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<CreateFennerenReserveResponse> CreateFennerenReserveAsync(Credentials Credentials, ReservationOrder ReservationOrder);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/InvoiceFennerenReserve", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        InvoiceFennerenReserveResponse InvoiceFennerenReserve(Credentials Credentials, ReservationInfo ReservationInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/InvoiceFennerenReserve", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<InvoiceFennerenReserveResponse> InvoiceFennerenReserveAsync(Credentials Credentials, ReservationInfo ReservationInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/CreateFennerenVoucher", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        CreateFennerenVoucherResponse CreateFennerenVoucher(Credentials Credentials, ReservationVoucherInfo ReservationVoucherInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/CreateFennerenVoucher", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<CreateFennerenVoucherResponse> CreateFennerenVoucherAsync(Credentials Credentials, ReservationVoucherInfo ReservationVoucherInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenClientsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        GetFennerenClientsListResponse GetFennerenClientsList(Credentials Credentials);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenClientsList", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<GetFennerenClientsListResponse> GetFennerenClientsListAsync(Credentials Credentials);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenClientsSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        GetFennerenClientsSearchResponse GetFennerenClientsSearch(Credentials Credentials, Search Search);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenClientsSearch", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<GetFennerenClientsSearchResponse> GetFennerenClientsSearchAsync(Credentials Credentials, Search Search);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/Update_Clients_Into_Fenneren", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Update_Clients_Into_FennerenResponse Update_Clients_Into_Fenneren(Credentials Credentials, ClientListCodes InsertAndUpdateFennerenClients, MethodCodes FieldKey);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/Update_Clients_Into_Fenneren", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<Update_Clients_Into_FennerenResponse> Update_Clients_Into_FennerenAsync(Credentials Credentials, ClientListCodes InsertAndUpdateFennerenClients, MethodCodes FieldKey);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/Insert_Clients_Into_Fenneren", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Insert_Clients_Into_FennerenResponse Insert_Clients_Into_Fenneren(Credentials Credentials, ClientListCodesInsert Insert_Clients_Into_Fenneren_Data);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/Insert_Clients_Into_Fenneren", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<Insert_Clients_Into_FennerenResponse> Insert_Clients_Into_FennerenAsync(Credentials Credentials, ClientListCodesInsert Insert_Clients_Into_Fenneren_Data);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenTicketInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        GetFennerenTicketInfoResponse GetFennerenTicketInfo(Credentials Credential, SearchTicketInfo SearchTicketInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenTicketInfo", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<GetFennerenTicketInfoResponse> GetFennerenTicketInfoAsync(Credentials Credential, SearchTicketInfo SearchTicketInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/CloseFennerenReserve", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        ReservationCloseInfoResponse CloseFennerenReserve(Credentials Credentials, ReservationCloseInfo ReservationCloseInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/CloseFennerenReserve", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<ReservationCloseInfoResponse> CloseFennerenReserveAsync(Credentials Credentials, ReservationCloseInfo ReservationCloseInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/CancelFennerenReserve", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        ReservationCancelInfoResponse CancelFennerenReserve(Credentials Credentials, ReservationCancelInfo ReservationCancelInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/CancelFennerenReserve", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<ReservationCancelInfoResponse> CancelFennerenReserveAsync(Credentials Credentials, ReservationCancelInfo ReservationCancelInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenPrices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        GetFennerenPricesResponse GetFennerenPrices(Credentials Credential, string ReserveNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenPrices", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<GetFennerenPricesResponse> GetFennerenPricesAsync(Credentials Credential, string ReserveNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenFinancialReportAvia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        FinancialReportAviaResponse GetFennerenFinancialReportAvia(Credentials Credential, FinancialReportAviaSearchParameters FinancialReportAviaSearchParameters);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenFinancialReportAvia", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<FinancialReportAviaResponse> GetFennerenFinancialReportAviaAsync(Credentials Credential, FinancialReportAviaSearchParameters FinancialReportAviaSearchParameters);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenSalesControlAvia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SalesControlAviaResponse GetFennerenSalesControlAvia(Credentials Credential, SalesControlAviaSearchParameters SalesControlAviaSearchParameters);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenSalesControlAvia", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<SalesControlAviaResponse> GetFennerenSalesControlAviaAsync(Credentials Credential, SalesControlAviaSearchParameters SalesControlAviaSearchParameters);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenCommercialControlAvia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        CommercialControlAviaResponse GetFennerenCommercialControlAvia(Credentials Credential, CommercialControlAviaSearchParameters CommercialControlAviaSearchParameters);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/GetFennerenCommercialControlAvia", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<CommercialControlAviaResponse> GetFennerenCommercialControlAviaAsync(Credentials Credential, CommercialControlAviaSearchParameters CommercialControlAviaSearchParameters);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/wbsIsValidDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommercialControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calcs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool wbsIsValidDate(string date, string format);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenneren.net/fenneren/export/wbs/opti_res/wbsIsValidDate", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<bool> wbsIsValidDateAsync(string date, string format);
    }
}
