namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public partial class ConsultarRecibosMunicipalidadSJRes {
        
        private int nCodBancoField;
        
        private int nCodAgenciaField;
        
        private string strTipoCanalField;
        
        private System.DateTime dtFechaField;
        
        private string strCodRespuestaField;
        
        private string strDescripcionRespuestaField;
        
        private string strTipoIdentificacionField;
        
        private string strIdentificacionField;
        
        private string strNombreClienteField;
        
        private string strCodMonedaField;
        
        private decimal nInteresField;
        
        private decimal nMoraField;
        
        private int nCantRubrosField;
        
        private Rubros[] arrRubrosField;
        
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
        
        public string strCodRespuesta {
            get {
                return this.strCodRespuestaField;
            }
            set {
                this.strCodRespuestaField = value;
            }
        }
        
        public string strDescripcionRespuesta {
            get {
                return this.strDescripcionRespuestaField;
            }
            set {
                this.strDescripcionRespuestaField = value;
            }
        }
        
        public string strTipoIdentificacion {
            get {
                return this.strTipoIdentificacionField;
            }
            set {
                this.strTipoIdentificacionField = value;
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

        public string strCodMoneda {
            get {
                return this.strCodMonedaField;
            }
            set {
                this.strCodMonedaField = value;
            }
        }
        
        public decimal nInteres {
            get {
                return this.nInteresField;
            }
            set {
                this.nInteresField = value;
            }
        }
        
        public decimal nMora {
            get {
                return this.nMoraField;
            }
            set {
                this.nMoraField = value;
            }
        }
        
        public int nCantRubros {
            get {
                return this.nCantRubrosField;
            }
            set {
                this.nCantRubrosField = value;
            }
        }

        public Rubros[] arrRubros {
            get {
                return this.arrRubrosField;
            }
            set {
                this.arrRubrosField = value;
            }
        }
    }
}
