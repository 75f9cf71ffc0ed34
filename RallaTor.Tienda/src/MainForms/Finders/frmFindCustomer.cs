using System;

namespace RallaTor.Tienda.MainForms.Finders
{
    /// <summary>Finds a customer by name or NIT (PDV query BuscarClientes: SOCIO, NOMBRE, NIT).</summary>
    public class frmFindCustomer : frmBuscar
    {
        public frmFindCustomer() : base("Buscar Cliente", "PDV", "BuscarClientes", "NOMBRE", "NIT") { }

        /// <summary>Code of the customer chosen.</summary>
        public object Socio { get { return Fila == null ? null : Fila["SOCIO"]; } }

        /// <summary>Name of the customer chosen.</summary>
        public string Nombre { get { return Fila == null ? null : Convert.ToString(Fila["NOMBRE"]); } }
    }
}
