namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public partial class ConceptosInformativos {
        
        private int nCodConceptoField;
        
        private string strDescripcionConceptoField;
        
        private string strValorConceptoField;
        
        public int nCodConcepto {
            get {
                return this.nCodConceptoField;
            }
            set {
                this.nCodConceptoField = value;
            }
        }
        
        public string strDescripcionConcepto {
            get {
                return this.strDescripcionConceptoField;
            }
            set {
                this.strDescripcionConceptoField = value;
            }
        }
        
        public string strValorConcepto {
            get {
                return this.strValorConceptoField;
            }
            set {
                this.strValorConceptoField = value;
            }
        }
    }
}
