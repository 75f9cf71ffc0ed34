namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public partial class ConsultarRecibosMunicipalidadSJReq {
        
        private int nCodBancoField;
        
        private int nCodAgenciaField;
        
        private string strTipoCanalField;
        
        private int nCodEmpresaField;
        
        private int nCodConvenioField;
        
        private int nTipoLlaveField;
        
        private string strLlaveAccesoField;
        
        private int nCantPeriodosField;
        
        public int nCodBanco {
            get {
                return this.nCodBancoField;
            }
            set {
                this.nCodBancoField = value;
            }
        }
        
        public int nCodAgencia {
            get {
                return this.nCodAgenciaField;
            }
            set {
                this.nCodAgenciaField = value;
            }
        }
        
        public string strTipoCanal {
            get {
                return this.strTipoCanalField;
            }
            set {
                this.strTipoCanalField = value;
            }
        }
        
        public int nCodEmpresa {
            get {
                return this.nCodEmpresaField;
            }
            set {
                this.nCodEmpresaField = value;
            }
        }
        
        public int nCodConvenio {
            get {
                return this.nCodConvenioField;
            }
            set {
                this.nCodConvenioField = value;
            }
        }
        
        public int nTipoLlave {
            get {
                return this.nTipoLlaveField;
            }
            set {
                this.nTipoLlaveField = value;
            }
        }
        
        public string strLlaveAcceso {
            get {
                return this.strLlaveAccesoField;
            }
            set {
                this.strLlaveAccesoField = value;
            }
        }
        
        public int nCantPeriodos {
            get {
                return this.nCantPeriodosField;
            }
            set {
                this.nCantPeriodosField = value;
            }
        }
    }
}
