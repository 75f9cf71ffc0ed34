namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public partial class ConsultarRecibosPendientesRes {
        
        private int nCodBancoField;
        
        private int nCodAgenciaField;
        
        private string strTipoCanalField;
        
        private System.DateTime dtFechaField;
        
        private string strCodRespuestaField;
        
        private string strDescripcionRespuestaField;
        
        private int nTipoIdField;
        
        private string strIdentificacionField;
        
        private string strNombreClienteField;
        
        private int nNumServicioField;
        
        private string strCodMonedaField;
        
        private Recibos[] arrServiciosField;
        
        private int nCodConvenioField;
        
        private int nNumCuotasField;
        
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
        
        public int nTipoId {
            get {
                return this.nTipoIdField;
            }
            set {
                this.nTipoIdField = value;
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
        
        public int nNumServicio {
            get {
                return this.nNumServicioField;
            }
            set {
                this.nNumServicioField = value;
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

        public Recibos[] arrServicios {
            get {
                return this.arrServiciosField;
            }
            set {
                this.arrServiciosField = value;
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

        public int nNumCuotas {
            get {
                return this.nNumCuotasField;
            }
            set {
                this.nNumCuotasField = value;
            }
        }
    }
}
