using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Finders
{
    /// <summary>Finds a product by code, description or bar code (General query LOVPrecioSkus).</summary>
    public class frmFindSku : frmBuscar
    {
        public frmFindSku() : base("Buscar Producto", "General", "LOVPrecioSkus.WMS_SKUS", "SKU_ALTERNO", "DESCRIPCION", "CODIGO_BARRAS") { }

        /// <summary>Code of the product chosen.</summary>
        public string SkuAlterno { get { return Fila == null ? null : Helpers.ObjToStr(Fila["SKU_ALTERNO"]); } }
    }
}
