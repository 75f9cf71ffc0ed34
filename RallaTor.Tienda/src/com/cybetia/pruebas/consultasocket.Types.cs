// Types of the Alo Prepago consultasocket proxy (consultasocket.cs): SOAP-encoded replies, completion delegates and event args.
namespace RallaTor.Tienda.com.cybetia.pruebas {
    using System.Xml.Serialization;

    /// <summary>
    /// The reply types are bound to SOAP encoding, each under its own namespace. These three
    /// declare no fields, so an instance exposes nothing of the reply.
    /// </summary>
    [SoapType(Namespace="urn:Consultaproductos")] public class Respuestaproducto { }
    [SoapType(Namespace="urn:Venderproductos")] public class Respuestavenderproducto { }
    [SoapType(Namespace="urn:Vendercoco")] public class Respuestavendercoco { }
    /// <summary>
    /// Both the transaction id and the commission arrive as strings, so any numeric use means
    /// parsing by the caller.
    /// </summary>
    [SoapType(Namespace="urn:Vendertiempoaire")] public class Respuestavendertiempoaire { public string idtrans; public string comision; }
    /// <summary>
    /// This type has the same two fields as Respuestavendertiempoaire, but its own namespace keeps
    /// the two apart in serialization.
    /// </summary>
    [SoapType(Namespace="urn:Vendertiempoairefmovil")] public class Respuestavendertiempoairefmovil { public string idtrans; public string comision; }
    /// <summary>
    /// The recharge detail and state are both kept as the service's text.
    /// </summary>
    [SoapType(Namespace="urn:Verificatiempoaire")] public class Respuestaverificatiempoaire { public string detallerecarga; public string estadorecarga; }
    /// <summary>
    /// Date and time come as one string and are not parsed here.
    /// </summary>
    [SoapType(Namespace="urn:Fechaprueba")] public class Respuestafechaprueba { public string fechayhora; }

    /// <summary>
    /// Each operation pairs a completion delegate with args whose Result casts the first reply part
    /// to that operation's reply type.
    /// </summary>
    public delegate void ConsultaproductosCompletedEventHandler(object sender, ConsultaproductosCompletedEventArgs e);
    public class ConsultaproductosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the reply parts of the asynchronous call; Result reads only index 0.
        /// </summary>
        private object[] results;
        internal ConsultaproductosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is the one operation whose result is an array of replies. A failed or cancelled
        /// call throws on Result through RaiseExceptionIfNecessary.
        /// </summary>
        public Respuestaproducto[] Result { get { this.RaiseExceptionIfNecessary(); return (Respuestaproducto[])this.results[0]; } }
    }

    public delegate void VenderproductosCompletedEventHandler(object sender, VenderproductosCompletedEventArgs e);
    public class VenderproductosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VenderproductosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a single Respuestavenderproducto, which declares no fields.
        /// </summary>
        public Respuestavenderproducto Result { get { this.RaiseExceptionIfNecessary(); return (Respuestavenderproducto)this.results[0]; } }
    }

    public delegate void VendertiempoaireCompletedEventHandler(object sender, VendertiempoaireCompletedEventArgs e);
    public class VendertiempoaireCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VendertiempoaireCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading Result after an error throws, so handlers check Error first.
        /// </summary>
        public Respuestavendertiempoaire Result { get { this.RaiseExceptionIfNecessary(); return (Respuestavendertiempoaire)this.results[0]; } }
    }

    public delegate void VerificatiempoaireCompletedEventHandler(object sender, VerificatiempoaireCompletedEventArgs e);
    public class VerificatiempoaireCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificatiempoaireCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast expects Respuestaverificatiempoaire; a first part of another type throws
        /// InvalidCastException here.
        /// </summary>
        public Respuestaverificatiempoaire Result { get { this.RaiseExceptionIfNecessary(); return (Respuestaverificatiempoaire)this.results[0]; } }
    }

    public delegate void VendertiempoairefmovilCompletedEventHandler(object sender, VendertiempoairefmovilCompletedEventArgs e);
    public class VendertiempoairefmovilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VendertiempoairefmovilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same cast pattern, this time to the fmovil reply type.
        /// </summary>
        public Respuestavendertiempoairefmovil Result { get { this.RaiseExceptionIfNecessary(); return (Respuestavendertiempoairefmovil)this.results[0]; } }
    }

    public delegate void VendercocoCompletedEventHandler(object sender, VendercocoCompletedEventArgs e);
    public class VendercocoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VendercocoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Respuestavendercoco also declares no fields.
        /// </summary>
        public Respuestavendercoco Result { get { this.RaiseExceptionIfNecessary(); return (Respuestavendercoco)this.results[0]; } }
    }

    public delegate void FechapruebaCompletedEventHandler(object sender, FechapruebaCompletedEventArgs e);
    public class FechapruebaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FechapruebaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result gives the date reply object; reading its fechayhora string is left to the caller.
        /// </summary>
        public Respuestafechaprueba Result { get { this.RaiseExceptionIfNecessary(); return (Respuestafechaprueba)this.results[0]; } }
    }
}
