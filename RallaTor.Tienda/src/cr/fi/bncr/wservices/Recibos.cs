namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public partial class Recibos {
        
        private string strValorServicioField;
        
        private int nCantRecibosPendientesField;
        
        private string strPeriodoReciboField;
        
        private decimal nMontoTotalField;
        
        private System.DateTime dtFechaVencimientoField;
        
        private string strNumFacturaField;
        
        private int nSelfVerificacionField;
        
        private string strReciboField;
        
        public string strValorServicio {
            get {
                return this.strValorServicioField;
            }
            set {
                this.strValorServicioField = value;
            }
        }
        
        public int nCantRecibosPendientes {
            get {
                return this.nCantRecibosPendientesField;
            }
            set {
                this.nCantRecibosPendientesField = value;
            }
        }
        
        public string strPeriodoRecibo {
            get {
                return this.strPeriodoReciboField;
            }
            set {
                this.strPeriodoReciboField = value;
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
        
        public System.DateTime dtFechaVencimiento {
            get {
                return this.dtFechaVencimientoField;
            }
            set {
                this.dtFechaVencimientoField = value;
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
        
        public string strRecibo {
            get {
                return this.strReciboField;
            }
            set {
                this.strReciboField = value;
            }
        }
    }
}
