namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public partial class EjecutarPagoServicioReq {
        
        private int nCodBancoField;
        
        private int nCodAgenciaField;
        
        private string strTipoCanalField;
        
        private int nCodEmpresaField;
        
        private int nCodConvenioField;
        
        private string strValorServicioField;
        
        private string strPeriodoField;
        
        private decimal nMontoTotalField;
        
        private System.DateTime dtFechaVtoField;
        
        private string strNumFacturaField;
        
        private int nSelfVerificacionField;
        
        private string strCodMonedaField;
        
        private int nNumComprobanteField;
        
        private int nNumCuotasField;
        
        private TiposPago[] arrTiposPagoField;
        
        private string strReciboField;
        
        private int nTipoLlaveField;
        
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
        
        public string strValorServicio {
            get {
                return this.strValorServicioField;
            }
            set {
                this.strValorServicioField = value;
            }
        }
        
        public string strPeriodo {
            get {
                return this.strPeriodoField;
            }
            set {
                this.strPeriodoField = value;
            }
        }
        
        public decimal nMontoTotal {
            get {
                return this.nMontoTotalField;
            }
            set {
                this.nMontoTotalField = value;
            }
        }
        
        public System.DateTime dtFechaVto {
            get {
                return this.dtFechaVtoField;
            }
            set {
                this.dtFechaVtoField = value;
            }
        }
        
        public string strNumFactura {
            get {
                return this.strNumFacturaField;
            }
            set {
                this.strNumFacturaField = value;
            }
        }
        
        public int nSelfVerificacion {
            get {
                return this.nSelfVerificacionField;
            }
            set {
                this.nSelfVerificacionField = value;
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
        
        public int nNumComprobante {
            get {
                return this.nNumComprobanteField;
            }
            set {
                this.nNumComprobanteField = value;
            }
        }
        
        public int nNumCuotas {
            get {
                return this.nNumCuotasField;
            }
            set {
                this.nNumCuotasField = value;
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
        
        public string strRecibo {
            get {
                return this.strReciboField;
            }
            set {
                this.strReciboField = value;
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
    }
}
