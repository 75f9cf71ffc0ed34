namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public partial class ReversarPagoServicioReq {
        
        private int nCodBancoField;
        
        private int nCodAgenciaField;
        
        private string strTipoCanalField;
        
        private int nCodEmpresaField;
        
        private int nCodConvenioField;
        
        private string strValorServicioField;
        
        private string strCodMonedaField;
        
        private decimal nMontoField;
        
        private int nNumComprobanteField;
        
        private System.DateTime dtFechaField;
        
        private string strTipoLlaveField;
        
        private int nNumFacturaField;
        
        private string strReciboField;
        
        private string strNumTransaccionPagoField;
        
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
        
        public int nNumComprobante {
            get {
                return this.nNumComprobanteField;
            }
            set {
                this.nNumComprobanteField = value;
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
        
        public string strTipoLlave {
            get {
                return this.strTipoLlaveField;
            }
            set {
                this.strTipoLlaveField = value;
            }
        }
        
        public int nNumFactura {
            get {
                return this.nNumFacturaField;
            }
            set {
                this.nNumFacturaField = value;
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
        
        public string strNumTransaccionPago {
            get {
                return this.strNumTransaccionPagoField;
            }
            set {
                this.strNumTransaccionPagoField = value;
            }
        }
    }
}
