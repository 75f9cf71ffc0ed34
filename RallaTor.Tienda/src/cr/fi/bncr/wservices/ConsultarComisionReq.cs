namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public partial class ConsultarComisionReq {
        
        private int nCodBancoField;
        
        private int nCodEmpresaField;
        
        private int nCodConvenioField;
        
        public int nCodBanco {
            get {
                return this.nCodBancoField;
            }
            set {
                this.nCodBancoField = value;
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
    }
}
