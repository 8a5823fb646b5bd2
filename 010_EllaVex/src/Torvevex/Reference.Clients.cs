namespace Torvevex {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public class Update_Clients_Into_FennerenResponse {
        
        private string responseField;
        
        private string codField;
        
        private Errors errorsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cod {
            get {
                return this.codField;
            }
            set {
                this.codField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public Errors Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public class MethodCodes {
        
        private string field_nameField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string field_name {
            get {
                return this.field_nameField;
            }
            set {
                this.field_nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public class ClientListCodes {
        
        private int codField;
        
        private string parentescoField;
        
        private string forma_tratamentoField;
        
        private string statusField;
        
        private string nomeField;
        
        private string nome_juridicoField;
        
        private string dat_nascField;
        
        private string morada1Field;
        
        private string concelhoField;
        
        private string cpaisField;
        
        private string cpostField;
        
        private string nacionalidadeField;
        
        private string paisField;
        
        private string contribField;
        
        private string empresa_masterField;
        
        private string grupo_agenciaField;
        
        private string doc_typeField;
        
        private string limite_creditoField;
        
        private string condicao_pagamentoField;
        
        private string doc_identificacaoField;
        
        private string npassaporteField;
        
        private string emailField;
        
        private string email_financeiroField;
        
        private string telemField;
        
        private string tel1Field;
        
        private string stglobalField;
        
        private string obsField;
        
        private string sexoField;
        
        private string user_refField;
        
        private string mercadoField;
        
        public int cod {
            get {
                return this.codField;
            }
            set {
                this.codField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string parentesco {
            get {
                return this.parentescoField;
            }
            set {
                this.parentescoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string forma_tratamento {
            get {
                return this.forma_tratamentoField;
            }
            set {
                this.forma_tratamentoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nome_juridico {
            get {
                return this.nome_juridicoField;
            }
            set {
                this.nome_juridicoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string dat_nasc {
            get {
                return this.dat_nascField;
            }
            set {
                this.dat_nascField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string morada1 {
            get {
                return this.morada1Field;
            }
            set {
                this.morada1Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string concelho {
            get {
                return this.concelhoField;
            }
            set {
                this.concelhoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cpais {
            get {
                return this.cpaisField;
            }
            set {
                this.cpaisField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cpost {
            get {
                return this.cpostField;
            }
            set {
                this.cpostField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nacionalidade {
            get {
                return this.nacionalidadeField;
            }
            set {
                this.nacionalidadeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string contrib {
            get {
                return this.contribField;
            }
            set {
                this.contribField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string empresa_master {
            get {
                return this.empresa_masterField;
            }
            set {
                this.empresa_masterField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string grupo_agencia {
            get {
                return this.grupo_agenciaField;
            }
            set {
                this.grupo_agenciaField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_type {
            get {
                return this.doc_typeField;
            }
            set {
                this.doc_typeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string limite_credito {
            get {
                return this.limite_creditoField;
            }
            set {
                this.limite_creditoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string condicao_pagamento {
            get {
                return this.condicao_pagamentoField;
            }
            set {
                this.condicao_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_identificacao {
            get {
                return this.doc_identificacaoField;
            }
            set {
                this.doc_identificacaoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string npassaporte {
            get {
                return this.npassaporteField;
            }
            set {
                this.npassaporteField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string email_financeiro {
            get {
                return this.email_financeiroField;
            }
            set {
                this.email_financeiroField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string telem {
            get {
                return this.telemField;
            }
            set {
                this.telemField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tel1 {
            get {
                return this.tel1Field;
            }
            set {
                this.tel1Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string stglobal {
            get {
                return this.stglobalField;
            }
            set {
                this.stglobalField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string obs {
            get {
                return this.obsField;
            }
            set {
                this.obsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string user_ref {
            get {
                return this.user_refField;
            }
            set {
                this.user_refField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string mercado {
            get {
                return this.mercadoField;
            }
            set {
                this.mercadoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public class GetFennerenClientsSearchResponse {
        
        private ClientList[] clientListField;
        
        private Errors errorsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public ClientList[] ClientList {
            get {
                return this.clientListField;
            }
            set {
                this.clientListField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public Errors Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public class ClientList {
        
        private int codField;
        
        private string nomeField;
        
        private string morada1Field;
        
        private string cpostField;
        
        private string cpaisField;
        
        private string paisField;
        
        private string tel1Field;
        
        private string emailField;
        
        private string contribField;
        
        private string user_refField;
        
        private string statusField;
        
        private string dat_nascField;
        
        private string nacionalidadeField;
        
        private string pais1Field;
        
        private string npassaporteField;
        
        private string sexoField;
        
        private string obsField;
        
        private string telemField;
        
        public int cod {
            get {
                return this.codField;
            }
            set {
                this.codField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string morada1 {
            get {
                return this.morada1Field;
            }
            set {
                this.morada1Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cpost {
            get {
                return this.cpostField;
            }
            set {
                this.cpostField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cpais {
            get {
                return this.cpaisField;
            }
            set {
                this.cpaisField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tel1 {
            get {
                return this.tel1Field;
            }
            set {
                this.tel1Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string contrib {
            get {
                return this.contribField;
            }
            set {
                this.contribField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string user_ref {
            get {
                return this.user_refField;
            }
            set {
                this.user_refField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string dat_nasc {
            get {
                return this.dat_nascField;
            }
            set {
                this.dat_nascField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nacionalidade {
            get {
                return this.nacionalidadeField;
            }
            set {
                this.nacionalidadeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("pais", IsNullable=true)]
        public string pais1 {
            get {
                return this.pais1Field;
            }
            set {
                this.pais1Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string npassaporte {
            get {
                return this.npassaporteField;
            }
            set {
                this.npassaporteField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string obs {
            get {
                return this.obsField;
            }
            set {
                this.obsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string telem {
            get {
                return this.telemField;
            }
            set {
                this.telemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public class Search {
        
        private int codField;
        
        private string nomeField;
        
        private string contribField;
        
        private string morada1Field;
        
        private string tel1Field;
        
        private string user_refField;
        
        public int cod {
            get {
                return this.codField;
            }
            set {
                this.codField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string contrib {
            get {
                return this.contribField;
            }
            set {
                this.contribField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string morada1 {
            get {
                return this.morada1Field;
            }
            set {
                this.morada1Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tel1 {
            get {
                return this.tel1Field;
            }
            set {
                this.tel1Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string user_ref {
            get {
                return this.user_refField;
            }
            set {
                this.user_refField = value;
            }
        }
    }
}
