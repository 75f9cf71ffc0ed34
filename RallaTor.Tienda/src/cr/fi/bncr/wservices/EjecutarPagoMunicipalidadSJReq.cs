namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public partial class EjecutarPagoMunicipalidadSJReq {
        
        private int nCodBancoField;
        
        private int nCodAgenciaField;
        
        private string strTipoCanalField;
        
        private System.DateTime dtFechaField;
        
        private int nCodEmpresaField;
        
        private int nCodConvenioField;
        
        private int nTipoIdField;
        
        private string strIdentificacionField;
        
        private string strNombreClienteField;
        
        private int nPeriodosField;
        
        private string strCodMonedaField;
        
        private decimal nMontoField;
        
        private int nComprobanteField;

        private int nNumValoresPagoField;
        
        private TiposPago[] arrTiposPagoField;
        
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
        
        public System.DateTime dtFecha {
            get {
                return this.dtFechaField;
            }
            set {
                this.dtFechaField = value;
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
        
        public int nTipoId {
            get {
                return this.nTipoIdField;
            }
            set {
                this.nTipoIdField = value;
            }
        }
        
        public string strIdentificacion {
            get {
                return this.strIdentificacionField;
            }
            set {
                this.strIdentificacionField = value;
            }
        }
        
        public string strNombreCliente {
            get {
                return this.strNombreClienteField;
            }
            set {
                this.strNombreClienteField = value;
            }
        }
        
        public int nPeriodos {
            get {
                return this.nPeriodosField;
            }
            set {
                this.nPeriodosField = value;
            }
        }
        
        public string strCodMoneda {
            get {
                return this.strCodMonedaField;
            }
            set {
                this.strCodMonedaField = value;
            }
        }
        
        public decimal nMonto {
            get {
                return this.nMontoField;
            }
            set {
                this.nMontoField = value;
            }
        }
        
        public int nComprobante {
            get {
                return this.nComprobanteField;
            }
            set {
                this.nComprobanteField = value;
            }
        }

        public int nNumValoresPago {
            get {
                return this.nNumValoresPagoField;
            }
            set {
                this.nNumValoresPagoField = value;
            }
        }
        
        public TiposPago[] arrTiposPago {
            get {
                return this.arrTiposPagoField;
            }
            set {
                this.arrTiposPagoField = value;
            }
        }
    }
}
