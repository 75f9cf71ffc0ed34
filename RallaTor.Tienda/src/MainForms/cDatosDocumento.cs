/*
 * Holds the data captured for a sales document in one mutable object: the seller, the customer's
 * identity and contact details, delivery, billing and invoice addresses, custom text slots,
 * numeric classifications and credit figures. The object can be filled all at once through the
 * long constructor, or built empty and filled property by property. Each public property reads and
 * writes only its own private backing field. No member validates, formats, converts or
 * cross-checks any value. Whatever code builds the object is the only place where consistency
 * between related values (a region code and its description, a credit limit and the available
 * amount) can be kept.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RallaTor.Tienda.MainForms
{
    /// <summary>
    /// Plain data carrier. It declares no base class or interface, so it raises no change events; a
    /// form bound to these properties only sees new values when it reads them again.
    /// </summary>
    public class cDatosDocumento
    {
        /// <summary>
        /// Leaves every field at its default: null for each string and each nullable decimal or
        /// DateTime. A caller that reads a property before setting it must handle null, not an
        /// empty string or zero.
        /// </summary>
        public cDatosDocumento() { }
        /// <summary>
        /// Takes one argument per field, in a fixed order that differs from the field declaration
        /// order. Most neighbouring parameters share the type string (or decimal?), so two swapped
        /// positional arguments still compile and end up stored in the wrong property. Named
        /// arguments or the parameterless constructor plus property setters avoid this. Nulls are
        /// accepted everywhere and stored as given.
        /// </summary>
        public cDatosDocumento( string pVendedor, 
                                string pNit, 
                                string pCliente, 
                                string pRazonSocial,
                                string pTelefono, 
                                string pTarjeta,
                                string pTarjeta1,
                                string pTarjeta2,
                                string pCodigo, 
                                DateTime? pVencimientoTarjeta, 
                                string pDireccion, 
                                decimal? pRegion,
                                string pDescRegion,
                                string pCorreoElectronico,
                                string pTelefonoOficina, 
                                string pDireccionOficina,
                                string pCelular, 
                                string pConyugue, 
                                decimal? pNumeroHijos,
                                string pSexo,
                                string pOcupacion,
                                string pEstadoCivil,
                                DateTime? pFechaAniversario, 
                                DateTime? pFechaNacimiento, 
                                string pRegistroFiscal, 
                                string pTipoFactura, 
                                string pCustom0,
                                string pCustom1,
                                string pCustom2,
                                string pCustom3,
                                string pCustom4,
                                string pCustom5,
                                string pCustom6,
                                string pCustom7,
                                string pCustom8,
                                string pCustom9,
                                decimal? pClasificacion1, 
                                decimal? pClasificacion2,
                                decimal? pClasificacion3,
                                decimal? pClasificacion4,
                                decimal? pClasificacion5,
                                string pObservacionesCliente,
                                DateTime? pFechaEntrega,
                                decimal? pTipoEntrega, 
                                DateTime? pFechaCobro,
                                string pDireccionEntregaProducto,
                                string pDireccionCobro, 
                                decimal? pRegionDirEntregaProd,
                                string pDescRegionDirEntregaProd, 
                                decimal? pRegionDirCobro,
                                string pDescRegionDirCobro,
                                string pDireccionEntregaFactura,
                                decimal? pRegionDirEntregaFactura,
                                string pDescRegionDirEntregaFactura, 
                                string pObservacionesDocumento,
                                decimal? pSocio,
                                string pAceptarCheque,
                                decimal? pSocioFactura,
                                string pCodigoPostal,
                                decimal? pImpuesto,
                                string pVendedorAsignado,
                                string pTipoProveedor,
                                string pFormatoNotaCredito,
                                string pEstado,
                                string pCiudad,
                                string pBlock,
                                string pCalle,
                                decimal? pDisponible,
                                decimal? pLimite_credito,
                                decimal? pPuntos) { 
            
            // Each assignment copies the parameter of the matching name straight into its field;
            // nothing is trimmed, defaulted or checked, so an empty or whitespace string is stored
            // as is.
            vendedor = pVendedor; 
            nit = pNit; 
            cliente = pCliente; 
            razonSocial = pRazonSocial; 
            telefono = pTelefono;
            tarjeta = pTarjeta;
            tarjeta1 = pTarjeta1;
            tarjeta2 = pTarjeta2;
            codigo = pCodigo; 
            // The card expiry is kept as a full DateTime?, including any time part the caller
            // passes; nothing here cuts it down to a month or year.
            vencimientoTarjeta = pVencimientoTarjeta; 
            direccion = pDireccion; 
            // The region code and its description are separate arguments, so a code of 3 with a
            // description from another region is stored without complaint; the caller has to keep
            // the two in step.
            region = pRegion;
            descRegion = pDescRegion;
            correoElectronico = pCorreoElectronico;
            telefonoOficina = pTelefonoOficina;
            direccionOficina = pDireccionOficina; 
            celular = pCelular; 
            conyugue = pConyugue; 
            numeroHijos = pNumeroHijos; 
            sexo = pSexo;
            ocupacion = pOcupacion;
            estadoCivil = pEstadoCivil;
            fechaAniversario = pFechaAniversario; 
            fechaNacimiento = pFechaNacimiento; 
            registroFiscal = pRegistroFiscal; 
            tipoFactura = pTipoFactura; 
            // The ten custom slots are filled in order 0 to 9 from pCustom0 to pCustom9, even
            // though their fields are declared in a different order below.
            custom0 = pCustom0;
            custom1 = pCustom1; 
            custom2 = pCustom2; 
            custom3 = pCustom3; 
            custom4 = pCustom4; 
            custom5 = pCustom5; 
            custom6 = pCustom6; 
            custom7 = pCustom7; 
            custom8 = pCustom8; 
            custom9 = pCustom9; 
            // The classifications are decimal?, so null (unset) and 0 stay distinct; no range is
            // enforced, and a negative or fractional value such as 2.5 is stored as given.
            clasificacion1 = pClasificacion1; 
            clasificacion2 = pClasificacion2;
            clasificacion3 = pClasificacion3;
            clasificacion4 = pClasificacion4;
            clasificacion5 = pClasificacion5;
            observacionesCliente = pObservacionesCliente;
            // The delivery date, delivery type and collection date are stored on their own; no
            // rule ties the type to the dates, and a collection date earlier than the delivery
            // date is accepted.
            fechaEntrega = pFechaEntrega;
            tipoEntrega = pTipoEntrega; 
            fechaCobro = pFechaCobro;
            // There are three address groups (product delivery, collection, invoice delivery).
            // Each has a text address plus a decimal? region and its description, and all are
            // assigned independently, so one group can be filled while the others stay null.
            direccionEntregaProducto = pDireccionEntregaProducto;
            direccionCobro = pDireccionCobro; 
            regionDirEntregaProd = pRegionDirEntregaProd;
            descRegionDirEntregaProd = pDescRegionDirEntregaProd; 
            regionDirCobro = pRegionDirCobro; 
            descRegionDirCobro = pDescRegionDirCobro; 
            direccionEntregaFactura = pDireccionEntregaFactura; 
            regionDirEntregaFactura = pRegionDirEntregaFactura; 
            descRegionDirEntregaFactura = pDescRegionDirEntregaFactura; 
            observacionesDocumento = pObservacionesDocumento; 
            // pSocioFactura comes after pAceptarCheque in the parameter list but is assigned
            // before it here; the order of these assignments has no effect, because each line
            // writes a different field.
            socio = pSocio; 
            socioFactura = pSocioFactura;
            // The check-acceptance flag is a string, not a bool, so what counts as yes or no is
            // decided by the code that reads it, not by this class.
            aceptarCheque = pAceptarCheque; 
            codigoPostal = pCodigoPostal;
            impuesto = pImpuesto;
            vendedorAsignado = pVendedorAsignado;
            tipoProveedor = pTipoProveedor;
            formatoNotaCredito = pFormatoNotaCredito;
            estado = pEstado;
            ciudad = pCiudad;
            block = pBlock;
            calle = pCalle;
            // The available amount, credit limit and points are stored as given. Nothing checks
            // that the available amount stays within the credit limit; a limit of 1000 with 1500
            // available is kept unchanged.
            disponible = pDisponible;
            limite_credito = pLimite_credito;
            puntos = pPuntos; 
        }
        
        /// <summary>
        /// Backing fields for the properties below. Declaration order matters to nothing in this
        /// class, since both the constructor and the properties use field names.
        /// </summary>
        private string vendedor;
        private string nit;
        private string cliente;
        private string razonSocial;
        private string telefono;
        /// <summary>
        /// Three separate card strings are stored with no masking, length check or format rule
        /// applied.
        /// </summary>
        private string tarjeta;
        private string tarjeta1;
        private string tarjeta2;
        private string codigo;
        /// <summary>
        /// Nullable so that a missing card expiry can be told apart from DateTime.MinValue.
        /// </summary>
        private DateTime? vencimientoTarjeta;
        private string direccion;
        /// <summary>
        /// The region codes are decimal? rather than integers, so a value like 10.0 and one like
        /// 10.5 are both accepted.
        /// </summary>
        private decimal? region;
        private string descRegion;
        private string correoElectronico;
        private string telefonoOficina;
        private string direccionOficina;
        private string celular;
        private string conyugue;
        /// <summary>
        /// A count kept as decimal?; the type does not stop fractional or negative values.
        /// </summary>
        private decimal? numeroHijos;
        private string sexo;
        private string ocupacion;
        private string estadoCivil;
        private DateTime? fechaAniversario;
        private DateTime? fechaNacimiento;
        private string registroFiscal;
        private string tipoFactura;
        /// <summary>
        /// The custom fields are declared 1 to 4, then 0, then 5 to 9; this order is harmless and
        /// has no meaning.
        /// </summary>
        private string custom1;
        private string custom2;
        private string custom3;
        private string custom4;
        private string custom0;
        private string custom5;
        private string custom6;
        private string custom7;
        private string custom8;
        private string custom9;
        private decimal? clasificacion1;
        private decimal? clasificacion2;
        private decimal? clasificacion3;
        private decimal? clasificacion4;
        private decimal? clasificacion5;
        private string observacionesCliente;
        private DateTime? fechaEntrega;
        private decimal? tipoEntrega;
        private DateTime? fechaCobro;
        private string direccionEntregaProducto;
        private string direccionCobro;
        private decimal? regionDirEntregaProd;
        private string descRegionDirEntregaProd;
        private decimal? regionDirCobro;
        private string descRegionDirCobro;
        private string direccionEntregaFactura;
        private decimal? regionDirEntregaFactura;
        private string descRegionDirEntregaFactura;
        private string observacionesDocumento;
        /// <summary>
        /// The two partner values are nullable decimals with no link enforced between them; either
        /// can be null while the other is set.
        /// </summary>
        private decimal? socio;
        private string aceptarCheque;
        private decimal? socioFactura;
        private string codigoPostal;
        private decimal? impuesto;
        private string vendedorAsignado;
        private string tipoProveedor;
        private string formatoNotaCredito;
        private string estado;
        private string ciudad;
        private string block;
        private string calle;
        private decimal? disponible;
        /// <summary>
        /// The one field name with an underscore; its property keeps the same spelling,
        /// Limite_credito.
        /// </summary>
        private decimal? limite_credito; 
        private decimal? puntos;

        /// <summary>
        /// Each property from here to the end of the class is a plain pass-through to its field,
        /// with no side effects, so reading a property right after setting it returns exactly the
        /// value set, null included.
        /// </summary>
        public string Vendedor
        {
            get { return vendedor; }
            set { vendedor = value; }
        }
        /// <summary>
        /// Sits out of the alphabetical-like order of its neighbours; its position has no effect,
        /// and it reads and writes the same field the constructor sets from pLimite_credito.
        /// </summary>
        public decimal? Limite_credito
        {
            get { return limite_credito; }
            set { limite_credito = value; }
        }
        public string Nit
        {
            get { return nit; }
            set { nit = value; }
        }
        public string Cliente
        {
            get { return cliente; }
            set { cliente = value; }
        }
        public string RazonSocial
        {
            get { return razonSocial; }
            set { razonSocial = value; }
        }
        public string Telefono
        {
            get { return telefono; }
            set { telefono = value; }
        }
        /// <summary>
        /// A new card string replaces the old one with no check, so setting Tarjeta does not clear
        /// or update Tarjeta1, Tarjeta2 or VencimientoTarjeta.
        /// </summary>
        public string Tarjeta
        {
            get { return tarjeta; }
            set { tarjeta = value; }
        }
        public string Tarjeta1
        {
            get { return tarjeta1; }
            set { tarjeta1 = value; }
        }
        public string Tarjeta2
        {
            get { return tarjeta2; }
            set { tarjeta2 = value; }
        }
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        public DateTime? VencimientoTarjeta
        {
            get { return vencimientoTarjeta; }
            set { vencimientoTarjeta = value; }
        }
        public string Direccion
        {
            get { return direccion; }
            set { direccion = value; }
        }
        /// <summary>
        /// Changing Region does not touch DescRegion; code that updates one of them must update the
        /// other if both are shown or saved.
        /// </summary>
        public decimal? Region
        {
            get { return region; }
            set { region = value; }
        }
        public string DescRegion
        {
            get { return descRegion; }
            set { descRegion = value; }
        }
        public string CorreoElectronico
        {
            get { return correoElectronico; }
            set { correoElectronico = value; }
        }
        public string TelefonoOficina
        {
            get { return telefonoOficina; }
            set { telefonoOficina = value; }
        }
        public string DireccionOficina
        {
            get { return direccionOficina; }
            set { direccionOficina = value; }
        }
        public string Celular
        {
            get { return celular; }
            set { celular = value; }
        }
        public string Conyugue
        {
            get { return conyugue; }
            set { conyugue = value; }
        }
        public decimal? NumeroHijos
        {
            get { return numeroHijos; }
            set { numeroHijos = value; }
        }
        public string Sexo
        {
            get { return sexo; }
            set { sexo = value; }
        }
        public string Ocupacion
        {
            get { return ocupacion; }
            set { ocupacion = value; }
        }
        public string EstadoCivil
        {
            get { return estadoCivil; }
            set { estadoCivil = value; }
        }
        public DateTime? FechaAniversario
        {
            get { return fechaAniversario; }
            set { fechaAniversario = value; }
        }
        public DateTime? FechaNacimiento
        {
            get { return fechaNacimiento; }
            set { fechaNacimiento = value; }
        }
        public string RegistroFiscal
        {
            get { return registroFiscal; }
            set { registroFiscal = value; }
        }
        public string TipoFactura
        {
            get { return tipoFactura; }
            set { tipoFactura = value; }
        }
        /// <summary>
        /// Custom0 through Custom9 are free strings; this class gives them no meaning, so their use
        /// is set entirely by the callers that fill and read them.
        /// </summary>
        public string Custom0
        {
            get { return custom0; }
            set { custom0 = value; }
        }
        public string Custom1
        {
            get { return custom1; }
            set { custom1 = value; }
        }
        public string Custom2
        {
            get { return custom2; }
            set { custom2 = value; }
        }
        public string Custom3
        {
            get { return custom3; }
            set { custom3 = value; }
        }
        public string Custom4
        {
            get { return custom4; }
            set { custom4 = value; }
        }
        public string Custom5
        {
            get { return custom5; }
            set { custom5 = value; }
        }
        public string Custom6
        {
            get { return custom6; }
            set { custom6 = value; }
        }
        public string Custom7
        {
            get { return custom7; }
            set { custom7 = value; }
        }
        public string Custom8
        {
            get { return custom8; }
            set { custom8 = value; }
        }
        public string Custom9
        {
            get { return custom9; }
            set { custom9 = value; }
        }
        /// <summary>
        /// Setting one classification never changes the others; null stays a valid value after
        /// construction too.
        /// </summary>
        public decimal? Clasificacion1
        {
            get { return clasificacion1; }
            set { clasificacion1 = value; }
        }
        public decimal? Clasificacion2
        {
            get { return clasificacion2; }
            set { clasificacion2 = value; }
        }
        public decimal? Clasificacion3
        {
            get { return clasificacion3; }
            set { clasificacion3 = value; }
        }
        public decimal? Clasificacion4
        {
            get { return clasificacion4; }
            set { clasificacion4 = value; }
        }
        public decimal? Clasificacion5
        {
            get { return clasificacion5; }
            set { clasificacion5 = value; }
        }
        public string ObservacionesCliente
        {
            get { return observacionesCliente; }
            set { observacionesCliente = value; }
        }
        /// <summary>
        /// Dates can be set to null again after being filled, which puts them back in the unset
        /// state of the parameterless constructor.
        /// </summary>
        public DateTime? FechaEntrega
        {
            get { return fechaEntrega; }
            set { fechaEntrega = value; }
        }
        public decimal? TipoEntrega
        {
            get { return tipoEntrega; }
            set { tipoEntrega = value; }
        }
        public DateTime? FechaCobro
        {
            get { return fechaCobro; }
            set { fechaCobro = value; }
        }
        public string DireccionEntregaProducto
        {
            get { return direccionEntregaProducto; }
            set { direccionEntregaProducto = value; }
        }
        public string DireccionCobro
        {
            get { return direccionCobro; }
            set { direccionCobro = value; }
        }
        /// <summary>
        /// Like Region and DescRegion, each address region code here has a separate description
        /// property that is never synchronised with it.
        /// </summary>
        public decimal? RegionDirEntregaProd
        {
            get { return regionDirEntregaProd; }
            set { regionDirEntregaProd = value; }
        }
        public string DescRegionDirEntregaProd
        {
            get { return descRegionDirEntregaProd; }
            set { descRegionDirEntregaProd = value; }
        }
        public decimal? RegionDirCobro
        {
            get { return regionDirCobro; }
            set { regionDirCobro = value; }
        }
        public string DescRegionDirCobro
        {
            get { return descRegionDirCobro; }
            set { descRegionDirCobro = value; }
        }
        public string DireccionEntregaFactura
        {
            get { return direccionEntregaFactura; }
            set { direccionEntregaFactura = value; }
        }
        public decimal? RegionDirEntregaFactura
        {
            get { return regionDirEntregaFactura; }
            set { regionDirEntregaFactura = value; }
        }
        public string DescRegionDirEntregaFactura
        {
            get { return descRegionDirEntregaFactura; }
            set { descRegionDirEntregaFactura = value; }
        }
        public string ObservacionesDocumento
        {
            get { return observacionesDocumento; }
            set { observacionesDocumento = value; }
        }
        public decimal? Socio
        {
            get { return socio; }
            set { socio = value; }
        }
        public decimal? SocioFactura
        {
            get { return socioFactura; }
            set { socioFactura = value; }
        }
        public string AceptarCheque
        {
            get { return aceptarCheque; }
            set { aceptarCheque = value; }
        }
        public string CodigoPostal
        {
            get { return codigoPostal; }
            set { codigoPostal = value; }
        }
        /// <summary>
        /// Impuesto is a bare decimal?; whether it holds a rate or an amount is not fixed by this
        /// class, and nothing here applies it to any total.
        /// </summary>
        public decimal? Impuesto
        {
            get { return impuesto; }
            set { impuesto = value; }
        }
        public string VendedorAsignado
        {
            get { return vendedorAsignado; }
            set { vendedorAsignado = value; }
        }
        public string TipoProveedor
        {
            get { return tipoProveedor; }
            set { tipoProveedor = value; }
        }
        public string FormatoNotaCredito
        {
            get { return formatoNotaCredito; }
            set { formatoNotaCredito = value; }
        }
        /// <summary>
        /// Estado, Ciudad, Block and Calle are stored as separate strings alongside Direccion, and
        /// no code in this class builds one from the others.
        /// </summary>
        public string Estado
        {
            get { return estado; }
            set { estado = value; }
        }
        public string Ciudad
        {
            get { return ciudad; }
            set { ciudad = value; }
        }
        /// <summary>
        /// Disponible can be set below zero or above Limite_credito; the class does no arithmetic
        /// between them.
        /// </summary>
        public decimal? Disponible
        {
            get { return disponible; }
            set { disponible = value; }
        }
        public string Block
        {
            get { return block; }
            set { block = value; }
        }
        public string Calle
        {
            get { return calle; }
            set { calle = value; }
        }
        /// <summary>
        /// Points are a decimal?, so fractional values and null are both valid; the class never
        /// adds to or subtracts from them on its own.
        /// </summary>
        public decimal? Puntos
        {
            get { return puntos; }
            set { puntos = value; }
        }
    }
}
