// Completion delegates and the missing event args of the Credix proxy (Reference.cs).
namespace RallaTor.Tienda.com.credix.qaconectividad {
    /// <summary>
    /// Each delegate is the signature of a completion event, receiving the sender and args that
    /// carry the outcome of one asynchronous call.
    /// </summary>
    public delegate void servicioDisponibleCompletedEventHandler(object sender, servicioDisponibleCompletedEventArgs e);
    public delegate void verificar_transactionCompletedEventHandler(object sender, verificar_transactionCompletedEventArgs e);
    public delegate void auth_transactionCompletedEventHandler(object sender, auth_transactionCompletedEventArgs e);
    public delegate void delete_transactionCompletedEventHandler(object sender, delete_transactionCompletedEventArgs e);
    public delegate void auth_transaction_pinCompletedEventHandler(object sender, auth_transaction_pinCompletedEventArgs e);
    public delegate void delete_transaction_pinCompletedEventHandler(object sender, delete_transaction_pinCompletedEventArgs e);
    public delegate void verificar_transaction_pinCompletedEventHandler(object sender, verificar_transaction_pinCompletedEventArgs e);
    public delegate void generarCierreLogicoCompletedEventHandler(object sender, generarCierreLogicoCompletedEventArgs e);

    /// <summary>
    /// Wraps the reply of an asynchronous auth_transaction_pin call; the classes below repeat the
    /// same shape.
    /// </summary>
    public class auth_transaction_pinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// These are the reply parts as the call returned them; only the first element is ever
        /// read.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only this assembly creates these args; error,
        /// cancellation and user state go to the base class.
        /// </summary>
        internal auth_transaction_pinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws when the call failed or was cancelled, so handlers
        /// check Error and Cancelled before reading Result. Otherwise the first part is cast to
        /// string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return (string)this.results[0]; } }
    }

    public class delete_transaction_pinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal delete_transaction_pinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return (string)this.results[0]; } }
    }

    public class verificar_transaction_pinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal verificar_transaction_pinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Here too a failed or cancelled call makes Result throw instead of returning.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return (string)this.results[0]; } }
    }

    public class generarCierreLogicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal generarCierreLogicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The returned string is whatever the service put first in its reply; nothing here parses
        /// it.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return (string)this.results[0]; } }
    }
}
