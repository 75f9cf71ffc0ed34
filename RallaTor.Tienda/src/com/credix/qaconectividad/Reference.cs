#pragma warning disable 1591

namespace RallaTor.Tienda.com.credix.qaconectividad {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Webservices_Model_WsBinding", Namespace="https://conectividad.credix.com/webservices/ws/transactions")]
    public class Webservices_Model_WsService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback servicioDisponibleOperationCompleted;
        
        private System.Threading.SendOrPostCallback verificar_transactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback auth_transactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback delete_transactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback auth_transaction_pinOperationCompleted;
        
        private System.Threading.SendOrPostCallback delete_transaction_pinOperationCompleted;
        
        private System.Threading.SendOrPostCallback verificar_transaction_pinOperationCompleted;
        
        private System.Threading.SendOrPostCallback generarCierreLogicoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Webservices_Model_WsService() {
            this.Url = global::RallaTor.Tienda.Properties.Settings.Default.Tienda_com_credix_qaconectividad_Webservices_Model_WsService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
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
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event servicioDisponibleCompletedEventHandler servicioDisponibleCompleted;
        
        public event verificar_transactionCompletedEventHandler verificar_transactionCompleted;
        
        public event auth_transactionCompletedEventHandler auth_transactionCompleted;
        
        public event delete_transactionCompletedEventHandler delete_transactionCompleted;
        
        public event auth_transaction_pinCompletedEventHandler auth_transaction_pinCompleted;
        
        public event delete_transaction_pinCompletedEventHandler delete_transaction_pinCompleted;
        
        public event verificar_transaction_pinCompletedEventHandler verificar_transaction_pinCompleted;
        
        public event generarCierreLogicoCompletedEventHandler generarCierreLogicoCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://conectividad.credix.com/webservices/ws/transactions#servicioDisponible", RequestNamespace="https://conectividad.credix.com/webservices/ws/transactions", ResponseNamespace="https://conectividad.credix.com/webservices/ws/transactions")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string servicioDisponible(string user, string pass) {
            object[] results = this.Invoke("servicioDisponible", new object[] {
                        user,
                        pass});
            return ((string)(results[0]));
        }
        
        public void servicioDisponibleAsync(string user, string pass) {
            this.servicioDisponibleAsync(user, pass, null);
        }
        
        public void servicioDisponibleAsync(string user, string pass, object userState) {
            if ((this.servicioDisponibleOperationCompleted == null)) {
                this.servicioDisponibleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnservicioDisponibleOperationCompleted);
            }
            this.InvokeAsync("servicioDisponible", new object[] {
                        user,
                        pass}, this.servicioDisponibleOperationCompleted, userState);
        }
        
        private void OnservicioDisponibleOperationCompleted(object arg) {
            if ((this.servicioDisponibleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.servicioDisponibleCompleted(this, new servicioDisponibleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://conectividad.credix.com/webservices/ws/transactions#verificar_transaction", RequestNamespace="https://conectividad.credix.com/webservices/ws/transactions", ResponseNamespace="https://conectividad.credix.com/webservices/ws/transactions")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string verificar_transaction(string user, string pass, string numtar, string fecha_venc, string cvv, 
                string importe, string moneda, string cuotas, string referencia, string tipo_trans) {
            object[] results = this.Invoke("verificar_transaction", new object[] {
                        user,
                        pass,
                        numtar,
                        fecha_venc,
                        cvv,
                        importe,
                        moneda,
                        cuotas,
                        referencia,
                        tipo_trans});
            return ((string)(results[0]));
        }
        
        public void verificar_transactionAsync(string user, string pass, string numtar, string fecha_venc, string cvv, 
                string importe, string moneda, string cuotas, string referencia, string tipo_trans) {
            this.verificar_transactionAsync(user, pass, numtar, fecha_venc, cvv, importe, moneda, cuotas, referencia, tipo_trans, null);
        }
        
        public void verificar_transactionAsync(string user, string pass, string numtar, string fecha_venc, string cvv, 
                string importe, string moneda, string cuotas, string referencia, string tipo_trans, object userState) {
            if ((this.verificar_transactionOperationCompleted == null)) {
                this.verificar_transactionOperationCompleted = new System.Threading.SendOrPostCallback(this.Onverificar_transactionOperationCompleted);
            }
            this.InvokeAsync("verificar_transaction", new object[] {
                        user,
                        pass,
                        numtar,
                        fecha_venc,
                        cvv,
                        importe,
                        moneda,
                        cuotas,
                        referencia,
                        tipo_trans}, this.verificar_transactionOperationCompleted, userState);
        }
        
        private void Onverificar_transactionOperationCompleted(object arg) {
            if ((this.verificar_transactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.verificar_transactionCompleted(this, new verificar_transactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://conectividad.credix.com/webservices/ws/transactions#auth_transaction", RequestNamespace="https://conectividad.credix.com/webservices/ws/transactions", ResponseNamespace="https://conectividad.credix.com/webservices/ws/transactions")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string auth_transaction(string user, string pass, string numtar, string fecha_venc, string cvv, 
                string importe, string moneda, string cuotas, string referencia, string tipo_trans, 
                string pista) {
            object[] results = this.Invoke("auth_transaction", new object[] {
                        user,
                        pass,
                        numtar,
                        fecha_venc,
                        cvv,
                        importe,
                        moneda,
                        cuotas,
                        referencia,
                        tipo_trans,
                        pista});
            return ((string)(results[0]));
        }
        
        public void auth_transactionAsync(string user, string pass, string numtar, string fecha_venc, string cvv, 
                string importe, string moneda, string cuotas, string referencia, string tipo_trans, 
                string pista) {
            this.auth_transactionAsync(user, pass, numtar, fecha_venc, cvv, importe, moneda, cuotas, referencia, tipo_trans, pista, null);
        }
        
        public void auth_transactionAsync(string user, string pass, string numtar, string fecha_venc, string cvv, 
                string importe, string moneda, string cuotas, string referencia, string tipo_trans, 
                string pista, object userState) {
            if ((this.auth_transactionOperationCompleted == null)) {
                this.auth_transactionOperationCompleted = new System.Threading.SendOrPostCallback(this.Onauth_transactionOperationCompleted);
            }
            this.InvokeAsync("auth_transaction", new object[] {
                        user,
                        pass,
                        numtar,
                        fecha_venc,
                        cvv,
                        importe,
                        moneda,
                        cuotas,
                        referencia,
                        tipo_trans,
                        pista}, this.auth_transactionOperationCompleted, userState);
        }
        
        private void Onauth_transactionOperationCompleted(object arg) {
            if ((this.auth_transactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.auth_transactionCompleted(this, new auth_transactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://conectividad.credix.com/webservices/ws/transactions#delete_transaction", RequestNamespace="https://conectividad.credix.com/webservices/ws/transactions", ResponseNamespace="https://conectividad.credix.com/webservices/ws/transactions")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string delete_transaction(string user, string pass, string numtar, string fecha_venc, string num_auth, 
                string importe, string moneda, string tipo_trans) {
            object[] results = this.Invoke("delete_transaction", new object[] {
                        user,
                        pass,
                        numtar,
                        fecha_venc,
                        num_auth,
                        importe,
                        moneda,
                        tipo_trans});
            return ((string)(results[0]));
        }
        
        public void delete_transactionAsync(string user, string pass, string numtar, string fecha_venc, string num_auth, 
                string importe, string moneda, string tipo_trans) {
            this.delete_transactionAsync(user, pass, numtar, fecha_venc, num_auth, importe, moneda, tipo_trans, null);
        }
        
        public void delete_transactionAsync(string user, string pass, string numtar, string fecha_venc, string num_auth, 
                string importe, string moneda, string tipo_trans, object userState) {
            if ((this.delete_transactionOperationCompleted == null)) {
                this.delete_transactionOperationCompleted = new System.Threading.SendOrPostCallback(this.Ondelete_transactionOperationCompleted);
            }
            this.InvokeAsync("delete_transaction", new object[] {
                        user,
                        pass,
                        numtar,
                        fecha_venc,
                        num_auth,
                        importe,
                        moneda,
                        tipo_trans}, this.delete_transactionOperationCompleted, userState);
        }
        
        private void Ondelete_transactionOperationCompleted(object arg) {
            if ((this.delete_transactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.delete_transactionCompleted(this, new delete_transactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://conectividad.credix.com/webservices/ws/transactions#auth_transaction_pin", RequestNamespace="https://conectividad.credix.com/webservices/ws/transactions", ResponseNamespace="https://conectividad.credix.com/webservices/ws/transactions")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string auth_transaction_pin(string user, string pass, string pin, string importe, string moneda, 
                string cuotas, string referencia, string tipo_trans) {
            object[] results = this.Invoke("auth_transaction_pin", new object[] {
                        user,
                        pass,
                        pin,
                        importe,
                        moneda,
                        cuotas,
                        referencia,
                        tipo_trans});
            return ((string)(results[0]));
        }
        
        public void auth_transaction_pinAsync(string user, string pass, string pin, string importe, string moneda, 
                string cuotas, string referencia, string tipo_trans) {
            this.auth_transaction_pinAsync(user, pass, pin, importe, moneda, cuotas, referencia, tipo_trans, null);
        }
        
        public void auth_transaction_pinAsync(string user, string pass, string pin, string importe, string moneda, 
                string cuotas, string referencia, string tipo_trans, object userState) {
            if ((this.auth_transaction_pinOperationCompleted == null)) {
                this.auth_transaction_pinOperationCompleted = new System.Threading.SendOrPostCallback(this.Onauth_transaction_pinOperationCompleted);
            }
            this.InvokeAsync("auth_transaction_pin", new object[] {
                        user,
                        pass,
                        pin,
                        importe,
                        moneda,
                        cuotas,
                        referencia,
                        tipo_trans}, this.auth_transaction_pinOperationCompleted, userState);
        }
        
        private void Onauth_transaction_pinOperationCompleted(object arg) {
            if ((this.auth_transaction_pinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.auth_transaction_pinCompleted(this, new auth_transaction_pinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://conectividad.credix.com/webservices/ws/transactions#delete_transaction_pin", RequestNamespace="https://conectividad.credix.com/webservices/ws/transactions", ResponseNamespace="https://conectividad.credix.com/webservices/ws/transactions")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string delete_transaction_pin(string user, string pass, string num_auth, string num_crdx, string importe, 
                string moneda, string tipo_trans) {
            object[] results = this.Invoke("delete_transaction_pin", new object[] {
                        user,
                        pass,
                        num_auth,
                        num_crdx,
                        importe,
                        moneda,
                        tipo_trans});
            return ((string)(results[0]));
        }
        
        public void delete_transaction_pinAsync(string user, string pass, string num_auth, string num_crdx, string importe, 
                string moneda, string tipo_trans) {
            this.delete_transaction_pinAsync(user, pass, num_auth, num_crdx, importe, moneda, tipo_trans, null);
        }
        
        public void delete_transaction_pinAsync(string user, string pass, string num_auth, string num_crdx, string importe, 
                string moneda, string tipo_trans, object userState) {
            if ((this.delete_transaction_pinOperationCompleted == null)) {
                this.delete_transaction_pinOperationCompleted = new System.Threading.SendOrPostCallback(this.Ondelete_transaction_pinOperationCompleted);
            }
            this.InvokeAsync("delete_transaction_pin", new object[] {
                        user,
                        pass,
                        num_auth,
                        num_crdx,
                        importe,
                        moneda,
                        tipo_trans}, this.delete_transaction_pinOperationCompleted, userState);
        }
        
        private void Ondelete_transaction_pinOperationCompleted(object arg) {
            if ((this.delete_transaction_pinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.delete_transaction_pinCompleted(this, new delete_transaction_pinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://conectividad.credix.com/webservices/ws/transactions#verificar_transaction_pin", RequestNamespace="https://conectividad.credix.com/webservices/ws/transactions", ResponseNamespace="https://conectividad.credix.com/webservices/ws/transactions")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string verificar_transaction_pin(string user, string pass, string pin, string importe, string moneda, 
                string cuotas, string referencia, string tipo_trans) {
            object[] results = this.Invoke("verificar_transaction_pin", new object[] {
                        user,
                        pass,
                        pin,
                        importe,
                        moneda,
                        cuotas,
                        referencia,
                        tipo_trans});
            return ((string)(results[0]));
        }
        
        public void verificar_transaction_pinAsync(string user, string pass, string pin, string importe, string moneda, 
                string cuotas, string referencia, string tipo_trans) {
            this.verificar_transaction_pinAsync(user, pass, pin, importe, moneda, cuotas, referencia, tipo_trans, null);
        }
        
        public void verificar_transaction_pinAsync(string user, string pass, string pin, string importe, string moneda, 
                string cuotas, string referencia, string tipo_trans, object userState) {
            if ((this.verificar_transaction_pinOperationCompleted == null)) {
                this.verificar_transaction_pinOperationCompleted = new System.Threading.SendOrPostCallback(this.Onverificar_transaction_pinOperationCompleted);
            }
            this.InvokeAsync("verificar_transaction_pin", new object[] {
                        user,
                        pass,
                        pin,
                        importe,
                        moneda,
                        cuotas,
                        referencia,
                        tipo_trans}, this.verificar_transaction_pinOperationCompleted, userState);
        }
        
        private void Onverificar_transaction_pinOperationCompleted(object arg) {
            if ((this.verificar_transaction_pinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.verificar_transaction_pinCompleted(this, new verificar_transaction_pinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://conectividad.credix.com/webservices/ws/transactions#generarCierreLogico", RequestNamespace="https://conectividad.credix.com/webservices/ws/transactions", ResponseNamespace="https://conectividad.credix.com/webservices/ws/transactions")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string generarCierreLogico(string user, string pass) {
            object[] results = this.Invoke("generarCierreLogico", new object[] {
                        user,
                        pass});
            return ((string)(results[0]));
        }
        
        public void generarCierreLogicoAsync(string user, string pass) {
            this.generarCierreLogicoAsync(user, pass, null);
        }
        
        public void generarCierreLogicoAsync(string user, string pass, object userState) {
            if ((this.generarCierreLogicoOperationCompleted == null)) {
                this.generarCierreLogicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngenerarCierreLogicoOperationCompleted);
            }
            this.InvokeAsync("generarCierreLogico", new object[] {
                        user,
                        pass}, this.generarCierreLogicoOperationCompleted, userState);
        }
        
        private void OngenerarCierreLogicoOperationCompleted(object arg) {
            if ((this.generarCierreLogicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generarCierreLogicoCompleted(this, new generarCierreLogicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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

#pragma warning restore 1591

namespace RallaTor.Tienda.com.credix.qaconectividad {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class servicioDisponibleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal servicioDisponibleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}

namespace RallaTor.Tienda.com.credix.qaconectividad {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class verificar_transactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal verificar_transactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}

namespace RallaTor.Tienda.com.credix.qaconectividad {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class auth_transactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal auth_transactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}

namespace RallaTor.Tienda.com.credix.qaconectividad {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class delete_transactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal delete_transactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
