namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public partial class TiposPago {
        
        private string strTipoPagoField;
        
        private int nCodBancoField;
        
        private int nNumChequeField;
        
        private int nNumCuentaField;
        
        private decimal nMontoTotalField;
        
        private string strNumCuentaField;
        
        public string strTipoPago {
            get {
                return this.strTipoPagoField;
            }
            set {
                this.strTipoPagoField = value;
            }
        }
        
        public int nCodBanco {
            get {
                return this.nCodBancoField;
            }
            set {
                this.nCodBancoField = value;
            }
        }
        
        public int nNumCheque {
            get {
                return this.nNumChequeField;
            }
            set {
                this.nNumChequeField = value;
            }
        }
        
        public int nNumCuenta {
            get {
                return this.nNumCuentaField;
            }
            set {
                this.nNumCuentaField = value;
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
        
        public string strNumCuenta {
            get {
                return this.strNumCuentaField;
            }
            set {
                this.strNumCuentaField = value;
            }
        }
    }
}
