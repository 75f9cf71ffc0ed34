using System;

namespace RallaTor.Tienda.MainForms.Finders
{
    /// <summary>Finds a geographic region (General query Clasificaciones.Regiones).</summary>
    public class frmRegionGeografica : frmBuscar
    {
        public frmRegionGeografica() : base("Región Geográfica", "General", "Clasificaciones.Regiones", "DESCRIPCION") { }

        /// <summary>The regions are listed when it opens, as the invoice finder lists its invoices.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Buscar();
        }

        /// <summary>Classification of the region chosen.</summary>
        public decimal? Clasificacion { get { return Fila == null ? (decimal?)null : Convert.ToDecimal(Fila["CLASIFICACION"]); } }

        /// <summary>Description of the region chosen.</summary>
        public string DescRegion { get { return Fila == null ? null : Convert.ToString(Fila["DISPLAY"]); } }
    }
}
