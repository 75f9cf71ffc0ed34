namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public partial class ConceptosPago {
        
        private int nCodConceptoField;
        
        private string strDescripcionConceptoField;
        
        private decimal nMontoConceptoField;
        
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
        
        public decimal nMontoConcepto {
            get {
                return this.nMontoConceptoField;
            }
            set {
                this.nMontoConceptoField = value;
            }
        }
    }
}
