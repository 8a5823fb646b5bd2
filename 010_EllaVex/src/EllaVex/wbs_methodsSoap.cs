namespace EllaVex {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://testes.valnenia.net", ConfigurationName="EllaVex.wbs_methodsSoap")]
    public interface wbs_methodsSoap {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://testes.valnenia.netCreateFennerenReserve", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<EllaVex.CreateFennerenReserveResponse> CreateFennerenReserveAsync(EllaVex.Credentials Credentials, ReservationOrder ReservationOrder);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://testes.valnenia.netInvoiceFennerenReserve", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<EllaVex.InvoiceFennerenReserveResponse> InvoiceFennerenReserveAsync(EllaVex.Credentials Credentials, EllaVex.ReservationInfo ReservationInfo);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://testes.valnenia.netCreateFennerenVoucher", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<EllaVex.CreateFennerenVoucherResponse> CreateFennerenVoucherAsync(EllaVex.Credentials Credentials, EllaVex.ReservationVoucherInfo ReservationVoucherInfo);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://testes.valnenia.netGetFennerenClientsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<EllaVex.GetFennerenClientsListResponse> GetFennerenClientsListAsync(EllaVex.Credentials Credentials);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://testes.valnenia.netGetFennerenClientsSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<EllaVex.GetFennerenClientsSearchResponse> GetFennerenClientsSearchAsync(EllaVex.Credentials Credentials, EllaVex.Search Search);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://testes.valnenia.netUpdate_Clients_Into_Fenneren", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<EllaVex.Update_Clients_Into_FennerenResponse> Update_Clients_Into_FennerenAsync(EllaVex.Credentials Credentials, EllaVex.ClientListCodes InsertAndUpdateFennerenClients, EllaVex.MethodCodes FieldKey);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://testes.valnenia.netInsert_Clients_Into_Fenneren", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<EllaVex.Insert_Clients_Into_FennerenResponse> Insert_Clients_Into_FennerenAsync(EllaVex.Credentials Credentials, EllaVex.ClientListCodesInsert Insert_Clients_Into_Fenneren_Data);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://testes.valnenia.netGetFennerenTicketInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<EllaVex.GetFennerenTicketInfoResponse> GetFennerenTicketInfoAsync(EllaVex.Credentials Credential, EllaVex.SearchTicketInfo SearchTicketInfo);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://testes.valnenia.netCloseFennerenReserve", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<EllaVex.ReservationCloseInfoResponse> CloseFennerenReserveAsync(EllaVex.Credentials Credentials, EllaVex.ReservationCloseInfo ReservationCloseInfo);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://testes.valnenia.netCancelFennerenReserve", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<EllaVex.ReservationCancelInfoResponse> CancelFennerenReserveAsync(EllaVex.Credentials Credentials, EllaVex.ReservationCancelInfo ReservationCancelInfo);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://testes.valnenia.netGetFennerenFinancialReportAvia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<EllaVex.FinancialReportAviaResponse> GetFennerenFinancialReportAviaAsync(EllaVex.Credentials Credential, EllaVex.FinancialReportAviaSearchParameters FinancialReportAviaSearchParameters);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://testes.valnenia.netGetFennerenSalesControlAvia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SalesControlAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FinancialReportAvia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TicketInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VoucherDoc))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Voucher))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Error))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Item))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Traveller))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<EllaVex.SalesControlAviaResponse> GetFennerenSalesControlAviaAsync(EllaVex.Credentials Credential, EllaVex.FinancialReportAviaSearchParameters FinancialReportAviaSearchParameters);
    }
}
