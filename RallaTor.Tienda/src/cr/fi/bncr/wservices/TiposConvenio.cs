namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public partial class TiposConvenio {
        
        private int nCodEmpresaField;
        
        private int nCodConvenioField;
        
        private string strCodMonedaField;
        
        private int nTotalTransaccionesField;
        
        private decimal nMontoTotalField;
        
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
        
        public string strCodMoneda {
            get {
                return this.strCodMonedaField;
            }
            set {
                this.strCodMonedaField = value;
            }
        }
        
        public int nTotalTransacciones {
            get {
                return this.nTotalTransaccionesField;
            }
            set {
                this.nTotalTransaccionesField = value;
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
    }
}
