namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public partial class Rubros {
        
        private string strDescripcionField;
        
        private string strPeriodoInicialField;
        
        private string strPeriodoFinalField;
        
        private decimal nMontoField;
        
        public string strDescripcion {
            get {
                return this.strDescripcionField;
            }
            set {
                this.strDescripcionField = value;
            }
        }
        
        public string strPeriodoInicial {
            get {
                return this.strPeriodoInicialField;
            }
            set {
                this.strPeriodoInicialField = value;
            }
        }
        
        public string strPeriodoFinal {
            get {
                return this.strPeriodoFinalField;
            }
            set {
                this.strPeriodoFinalField = value;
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
    }
}
