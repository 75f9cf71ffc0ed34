namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Agrega las consultas del módulo al QueryMap que ya armó la clase base.
        /// </summary>
        private void PDV_OnLoadQueries()
        {
        }
    }
}
