namespace RallaTor.Tienda.com.cybetia.pruebas {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="consultasocketBinding", Namespace="http://www.aloprepago.com/ws/ws-consultasocket-malajuela")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Respuestaproducto))]
    public class consultasocket : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ConsultaproductosOperationCompleted;
        
        private System.Threading.SendOrPostCallback VenderproductosOperationCompleted;
        
        private System.Threading.SendOrPostCallback VendertiempoaireOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificatiempoaireOperationCompleted;
        
        private System.Threading.SendOrPostCallback VendertiempoairefmovilOperationCompleted;
        
        private System.Threading.SendOrPostCallback VendercocoOperationCompleted;
        
        private System.Threading.SendOrPostCallback FechapruebaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public consultasocket() {
            this.Url = global::RallaTor.Tienda.Properties.Settings.Default.Tienda_com_cybetia_pruebas1_consultasocket;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ConsultaproductosCompletedEventHandler ConsultaproductosCompleted;
        
        /// <remarks/>
        public event VenderproductosCompletedEventHandler VenderproductosCompleted;
        
        /// <remarks/>
        public event VendertiempoaireCompletedEventHandler VendertiempoaireCompleted;
        
        /// <remarks/>
        public event VerificatiempoaireCompletedEventHandler VerificatiempoaireCompleted;
        
        /// <remarks/>
        public event VendertiempoairefmovilCompletedEventHandler VendertiempoairefmovilCompleted;
        
        /// <remarks/>
        public event VendercocoCompletedEventHandler VendercocoCompleted;
        
        /// <remarks/>
        public event FechapruebaCompletedEventHandler FechapruebaCompleted;

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Consultaproductos#Respuestaproducto", RequestNamespace="urn:Consultaproductos", ResponseNamespace="urn:Consultaproductos")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Respuestaproducto[] Consultaproductos(string codigoprepago, string compania) {
            object[] results = this.Invoke("Consultaproductos", new object[] {
                        codigoprepago,
                        compania});
            return ((Respuestaproducto[])(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaproductosAsync(string codigoprepago, string compania) {
            this.ConsultaproductosAsync(codigoprepago, compania, null);
        }
        
        /// <remarks/>
        public void ConsultaproductosAsync(string codigoprepago, string compania, object userState) {
            if ((this.ConsultaproductosOperationCompleted == null)) {
                this.ConsultaproductosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaproductosOperationCompleted);
            }
            this.InvokeAsync("Consultaproductos", new object[] {
                        codigoprepago,
                        compania}, this.ConsultaproductosOperationCompleted, userState);
        }
        
        private void OnConsultaproductosOperationCompleted(object arg) {
            if ((this.ConsultaproductosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaproductosCompleted(this, new ConsultaproductosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Venderproductos#Respuestavenderproducto", RequestNamespace="urn:Venderproductos", ResponseNamespace="urn:Venderproductos")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Respuestavenderproducto Venderproductos(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string tipotarjeta, string valorfacial) {
            object[] results = this.Invoke("Venderproductos", new object[] {
                        codigoprepago,
                        nombreusuario,
                        nombresucursal,
                        compania,
                        tipotarjeta,
                        valorfacial});
            return ((Respuestavenderproducto)(results[0]));
        }
        
        /// <remarks/>
        public void VenderproductosAsync(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string tipotarjeta, string valorfacial) {
            this.VenderproductosAsync(codigoprepago, nombreusuario, nombresucursal, compania, tipotarjeta, valorfacial, null);
        }
        
        /// <remarks/>
        public void VenderproductosAsync(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string tipotarjeta, string valorfacial, object userState) {
            if ((this.VenderproductosOperationCompleted == null)) {
                this.VenderproductosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVenderproductosOperationCompleted);
            }
            this.InvokeAsync("Venderproductos", new object[] {
                        codigoprepago,
                        nombreusuario,
                        nombresucursal,
                        compania,
                        tipotarjeta,
                        valorfacial}, this.VenderproductosOperationCompleted, userState);
        }
        
        private void OnVenderproductosOperationCompleted(object arg) {
            if ((this.VenderproductosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VenderproductosCompleted(this, new VenderproductosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Vendertiempoaire#Respuestavendertiempoaire", RequestNamespace="urn:Vendertiempoaire", ResponseNamespace="urn:Vendertiempoaire")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Respuestavendertiempoaire Vendertiempoaire(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string telefonotiempoaire, string montotiempoaire, string provincia, string canton, string distrito) {
            object[] results = this.Invoke("Vendertiempoaire", new object[] {
                        codigoprepago,
                        nombreusuario,
                        nombresucursal,
                        compania,
                        telefonotiempoaire,
                        montotiempoaire,
                        provincia,
                        canton,
                        distrito});
            return ((Respuestavendertiempoaire)(results[0]));
        }
        
        /// <remarks/>
        public void VendertiempoaireAsync(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string telefonotiempoaire, string montotiempoaire, string provincia, string canton, string distrito) {
            this.VendertiempoaireAsync(codigoprepago, nombreusuario, nombresucursal, compania, telefonotiempoaire, montotiempoaire, provincia, canton, distrito, null);
        }
        
        /// <remarks/>
        public void VendertiempoaireAsync(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string telefonotiempoaire, string montotiempoaire, string provincia, string canton, string distrito, object userState) {
            if ((this.VendertiempoaireOperationCompleted == null)) {
                this.VendertiempoaireOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVendertiempoaireOperationCompleted);
            }
            this.InvokeAsync("Vendertiempoaire", new object[] {
                        codigoprepago,
                        nombreusuario,
                        nombresucursal,
                        compania,
                        telefonotiempoaire,
                        montotiempoaire,
                        provincia,
                        canton,
                        distrito}, this.VendertiempoaireOperationCompleted, userState);
        }
        
        private void OnVendertiempoaireOperationCompleted(object arg) {
            if ((this.VendertiempoaireCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VendertiempoaireCompleted(this, new VendertiempoaireCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Verificatiempoaire#Respuestaverificatiempoaire", RequestNamespace="urn:Verificatiempoaire", ResponseNamespace="urn:Verificatiempoaire")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Respuestaverificatiempoaire Verificatiempoaire(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string idtrans) {
            object[] results = this.Invoke("Verificatiempoaire", new object[] {
                        codigoprepago,
                        nombreusuario,
                        nombresucursal,
                        compania,
                        idtrans});
            return ((Respuestaverificatiempoaire)(results[0]));
        }
        
        /// <remarks/>
        public void VerificatiempoaireAsync(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string idtrans) {
            this.VerificatiempoaireAsync(codigoprepago, nombreusuario, nombresucursal, compania, idtrans, null);
        }
        
        /// <remarks/>
        public void VerificatiempoaireAsync(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string idtrans, object userState) {
            if ((this.VerificatiempoaireOperationCompleted == null)) {
                this.VerificatiempoaireOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificatiempoaireOperationCompleted);
            }
            this.InvokeAsync("Verificatiempoaire", new object[] {
                        codigoprepago,
                        nombreusuario,
                        nombresucursal,
                        compania,
                        idtrans}, this.VerificatiempoaireOperationCompleted, userState);
        }
        
        private void OnVerificatiempoaireOperationCompleted(object arg) {
            if ((this.VerificatiempoaireCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificatiempoaireCompleted(this, new VerificatiempoaireCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Vendertiempoairefmovil#Respuestavendertiempoairefmovil", RequestNamespace="urn:Vendertiempoairefmovil", ResponseNamespace="urn:Vendertiempoairefmovil")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Respuestavendertiempoairefmovil Vendertiempoairefmovil(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string telefonotiempoaire, string montotiempoaire, string provincia, string canton, string distrito) {
            object[] results = this.Invoke("Vendertiempoairefmovil", new object[] {
                        codigoprepago,
                        nombreusuario,
                        nombresucursal,
                        compania,
                        telefonotiempoaire,
                        montotiempoaire,
                        provincia,
                        canton,
                        distrito});
            return ((Respuestavendertiempoairefmovil)(results[0]));
        }
        
        /// <remarks/>
        public void VendertiempoairefmovilAsync(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string telefonotiempoaire, string montotiempoaire, string provincia, string canton, string distrito) {
            this.VendertiempoairefmovilAsync(codigoprepago, nombreusuario, nombresucursal, compania, telefonotiempoaire, montotiempoaire, provincia, canton, distrito, null);
        }
        
        /// <remarks/>
        public void VendertiempoairefmovilAsync(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string telefonotiempoaire, string montotiempoaire, string provincia, string canton, string distrito, object userState) {
            if ((this.VendertiempoairefmovilOperationCompleted == null)) {
                this.VendertiempoairefmovilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVendertiempoairefmovilOperationCompleted);
            }
            this.InvokeAsync("Vendertiempoairefmovil", new object[] {
                        codigoprepago,
                        nombreusuario,
                        nombresucursal,
                        compania,
                        telefonotiempoaire,
                        montotiempoaire,
                        provincia,
                        canton,
                        distrito}, this.VendertiempoairefmovilOperationCompleted, userState);
        }
        
        private void OnVendertiempoairefmovilOperationCompleted(object arg) {
            if ((this.VendertiempoairefmovilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VendertiempoairefmovilCompleted(this, new VendertiempoairefmovilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Vendercoco#Respuestavendercoco", RequestNamespace="urn:Vendercoco", ResponseNamespace="urn:Vendercoco")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Respuestavendercoco Vendercoco(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string telefonotiempoaire, string montotiempoaire, string provincia, string canton, string distrito) {
            object[] results = this.Invoke("Vendercoco", new object[] {
                        codigoprepago,
                        nombreusuario,
                        nombresucursal,
                        compania,
                        telefonotiempoaire,
                        montotiempoaire,
                        provincia,
                        canton,
                        distrito});
            return ((Respuestavendercoco)(results[0]));
        }
        
        /// <remarks/>
        public void VendercocoAsync(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string telefonotiempoaire, string montotiempoaire, string provincia, string canton, string distrito) {
            this.VendercocoAsync(codigoprepago, nombreusuario, nombresucursal, compania, telefonotiempoaire, montotiempoaire, provincia, canton, distrito, null);
        }
        
        /// <remarks/>
        public void VendercocoAsync(string codigoprepago, string nombreusuario, string nombresucursal, string compania, string telefonotiempoaire, string montotiempoaire, string provincia, string canton, string distrito, object userState) {
            if ((this.VendercocoOperationCompleted == null)) {
                this.VendercocoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVendercocoOperationCompleted);
            }
            this.InvokeAsync("Vendercoco", new object[] {
                        codigoprepago,
                        nombreusuario,
                        nombresucursal,
                        compania,
                        telefonotiempoaire,
                        montotiempoaire,
                        provincia,
                        canton,
                        distrito}, this.VendercocoOperationCompleted, userState);
        }
        
        private void OnVendercocoOperationCompleted(object arg) {
            if ((this.VendercocoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VendercocoCompleted(this, new VendercocoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Fechaprueba#Respuestafechaprueba", RequestNamespace="urn:Fechaprueba", ResponseNamespace="urn:Fechaprueba")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Respuestafechaprueba Fechaprueba(string codigoprepago) {
            object[] results = this.Invoke("Fechaprueba", new object[] {
                        codigoprepago});
            return ((Respuestafechaprueba)(results[0]));
        }
        
        /// <remarks/>
        public void FechapruebaAsync(string codigoprepago) {
            this.FechapruebaAsync(codigoprepago, null);
        }
        
        /// <remarks/>
        public void FechapruebaAsync(string codigoprepago, object userState) {
            if ((this.FechapruebaOperationCompleted == null)) {
                this.FechapruebaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFechapruebaOperationCompleted);
            }
            this.InvokeAsync("Fechaprueba", new object[] {
                        codigoprepago}, this.FechapruebaOperationCompleted, userState);
        }
        
        private void OnFechapruebaOperationCompleted(object arg) {
            if ((this.FechapruebaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FechapruebaCompleted(this, new FechapruebaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
