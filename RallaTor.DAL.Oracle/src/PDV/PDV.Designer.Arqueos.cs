namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDV));
            this.adpRetiros.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "WMS_RETIROS", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("IDRETIRO", "IDRETIRO"),
                        new System.Data.Common.DataColumnMapping("JORNADA", "JORNADA"),
                        new System.Data.Common.DataColumnMapping("DEPOSITO", "DEPOSITO"),
                        new System.Data.Common.DataColumnMapping("CREADO_EL", "CREADO_EL"),
                        new System.Data.Common.DataColumnMapping("MODIFICADO_EL", "MODIFICADO_EL"),
                        new System.Data.Common.DataColumnMapping("CREADO_POR", "CREADO_POR"),
                        new System.Data.Common.DataColumnMapping("MODIFICADO_POR", "MODIFICADO_POR"),
                        new System.Data.Common.DataColumnMapping("NO_DEPOSITO", "NO_DEPOSITO"),
                        new System.Data.Common.DataColumnMapping("MONEDA", "MONEDA")})});
            this.adpRetiros.UpdateCommand = this.oracleCommand44;
            this.oracleCommand39.CommandText = "DELETE FROM \"WMS_RETIROS\" WHERE ((\"IDRETIRO\" = :Original_IDRETIRO) AND (\"JORNADA" +
                "\" = :Original_JORNADA) AND (\"NO_DEPOSITO\" = :Original_NO_DEPOSITO) AND (\"MONEDA" +
                "\" = :Original_MONEDA))";
            this.oracleCommand39.Connection = this.cnn;
            this.oracleCommand39.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("Original_IDRETIRO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDRETIRO", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_JORNADA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "JORNADA", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_NO_DEPOSITO", System.Data.OracleClient.OracleType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NO_DEPOSITO", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_MONEDA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MONEDA", System.Data.DataRowVersion.Original, null)});
            this.oracleCommand40.CommandText = resources.GetString("oracleCommand40.CommandText");
            this.oracleCommand40.Connection = this.cnn;
            this.oracleCommand40.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("IDRETIRO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDRETIRO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("JORNADA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "JORNADA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("DEPOSITO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DEPOSITO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("CREADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "CREADO_EL"),
            new System.Data.OracleClient.OracleParameter("MODIFICADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "MODIFICADO_EL"),
            new System.Data.OracleClient.OracleParameter("CREADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "CREADO_POR"),
            new System.Data.OracleClient.OracleParameter("MODIFICADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "MODIFICADO_POR"),
            new System.Data.OracleClient.OracleParameter("NO_DEPOSITO", System.Data.OracleClient.OracleType.VarChar, 0, "NO_DEPOSITO"),
            new System.Data.OracleClient.OracleParameter("MONEDA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MONEDA", System.Data.DataRowVersion.Current, null)});
            this.oracleCommand43.CommandText = "SELECT * FROM WMS_RETIROS";
            this.oracleCommand43.Connection = this.cnn;
            this.oracleCommand44.CommandText = resources.GetString("oracleCommand44.CommandText");
            this.oracleCommand44.Connection = this.cnn;
            this.oracleCommand44.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("IDRETIRO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDRETIRO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("JORNADA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "JORNADA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("DEPOSITO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DEPOSITO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("CREADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "CREADO_EL"),
            new System.Data.OracleClient.OracleParameter("MODIFICADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "MODIFICADO_EL"),
            new System.Data.OracleClient.OracleParameter("CREADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "CREADO_POR"),
            new System.Data.OracleClient.OracleParameter("MODIFICADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "MODIFICADO_POR"),
            new System.Data.OracleClient.OracleParameter("NO_DEPOSITO", System.Data.OracleClient.OracleType.VarChar, 0, "NO_DEPOSITO"),
            new System.Data.OracleClient.OracleParameter("MONEDA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MONEDA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("Original_IDRETIRO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDRETIRO", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_JORNADA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "JORNADA", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_NO_DEPOSITO", System.Data.OracleClient.OracleType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NO_DEPOSITO", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_MONEDA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MONEDA", System.Data.DataRowVersion.Original, null)});
            this.adpArqueos.DeleteCommand = this.oracleCommand45;
            this.adpArqueos.InsertCommand = this.oracleCommand46;
            this.adpArqueos.SelectCommand = this.oracleCommand47;
            this.adpArqueos.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "WMS_ARQUEOS", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ARQUEO", "ARQUEO"),
                        new System.Data.Common.DataColumnMapping("JORNADA", "JORNADA"),
                        new System.Data.Common.DataColumnMapping("ESTADO", "ESTADO"),
                        new System.Data.Common.DataColumnMapping("CREADO_EL", "CREADO_EL"),
                        new System.Data.Common.DataColumnMapping("CREADO_POR", "CREADO_POR"),
                        new System.Data.Common.DataColumnMapping("MODIFICADO_EL", "MODIFICADO_EL"),
                        new System.Data.Common.DataColumnMapping("MODIFICADO_POR", "MODIFICADO_POR")})});
            this.adpArqueos.UpdateCommand = this.oracleCommand48;
            this.adpArqueos.RowUpdated += new System.Data.OracleClient.OracleRowUpdatedEventHandler(this.adpArqueos_RowUpdated);
            this.oracleCommand45.CommandText = "DELETE FROM \"WMS_ARQUEOS\" WHERE ((\"ARQUEO\" = :Original_ARQUEO))";
            this.oracleCommand45.Connection = this.cnn;
            this.oracleCommand45.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("Original_ARQUEO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ARQUEO", System.Data.DataRowVersion.Original, null)});
            this.oracleCommand46.CommandText = resources.GetString("oracleCommand46.CommandText");
            this.oracleCommand46.Connection = this.cnn;
            this.oracleCommand46.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("ARQUEO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ARQUEO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("JORNADA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "JORNADA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("ESTADO", System.Data.OracleClient.OracleType.VarChar, 0, "ESTADO"),
            new System.Data.OracleClient.OracleParameter("CREADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "CREADO_EL"),
            new System.Data.OracleClient.OracleParameter("CREADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "CREADO_POR"),
            new System.Data.OracleClient.OracleParameter("MODIFICADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "MODIFICADO_EL"),
            new System.Data.OracleClient.OracleParameter("MODIFICADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "MODIFICADO_POR")});
            this.oracleCommand47.CommandText = "SELECT * FROM WMS_ARQUEOS";
            this.oracleCommand47.Connection = this.cnn;
            this.oracleCommand48.CommandText = resources.GetString("oracleCommand48.CommandText");
            this.oracleCommand48.Connection = this.cnn;
            this.oracleCommand48.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("ARQUEO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ARQUEO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("JORNADA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "JORNADA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("ESTADO", System.Data.OracleClient.OracleType.VarChar, 0, "ESTADO"),
            new System.Data.OracleClient.OracleParameter("CREADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "CREADO_EL"),
            new System.Data.OracleClient.OracleParameter("CREADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "CREADO_POR"),
            new System.Data.OracleClient.OracleParameter("MODIFICADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "MODIFICADO_EL"),
            new System.Data.OracleClient.OracleParameter("MODIFICADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "MODIFICADO_POR"),
            new System.Data.OracleClient.OracleParameter("Original_ARQUEO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ARQUEO", System.Data.DataRowVersion.Original, null)});
            this.adpDetArqueos.DeleteCommand = this.oracleCommand49;
            this.adpDetArqueos.InsertCommand = this.oracleCommand50;
            this.adpDetArqueos.SelectCommand = this.oracleCommand51;
            this.adpDetArqueos.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "WMS_DETALLE_ARQUEOS", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ARQUEO", "ARQUEO"),
                        new System.Data.Common.DataColumnMapping("SUBTIPO_PAGO", "SUBTIPO_PAGO"),
                        new System.Data.Common.DataColumnMapping("MONEDA", "MONEDA"),
                        new System.Data.Common.DataColumnMapping("TASA_CAMBIO", "TASA_CAMBIO"),
                        new System.Data.Common.DataColumnMapping("CANTIDAD", "CANTIDAD"),
                        new System.Data.Common.DataColumnMapping("FACTOR", "FACTOR"),
                        new System.Data.Common.DataColumnMapping("CREADO_POR", "CREADO_POR"),
                        new System.Data.Common.DataColumnMapping("CREADO_EL", "CREADO_EL"),
                        new System.Data.Common.DataColumnMapping("MODIFICADO_POR", "MODIFICADO_POR"),
                        new System.Data.Common.DataColumnMapping("MODIFICADO_EL", "MODIFICADO_EL")})});
            this.adpDetArqueos.UpdateCommand = this.oracleCommand52;
            this.oracleCommand49.CommandText = "DELETE FROM \"WMS_DETALLE_ARQUEOS\" WHERE ((\"ARQUEO\" = :Original_ARQUEO) AND (\"SUBT" +
                "IPO_PAGO\" = :Original_SUBTIPO_PAGO) AND (\"MONEDA\" = :Original_MONEDA))";
            this.oracleCommand49.Connection = this.cnn;
            this.oracleCommand49.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("Original_ARQUEO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ARQUEO", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_SUBTIPO_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SUBTIPO_PAGO", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_MONEDA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MONEDA", System.Data.DataRowVersion.Original, null)});
            this.oracleCommand50.CommandText = resources.GetString("oracleCommand50.CommandText");
            this.oracleCommand50.Connection = this.cnn;
            this.oracleCommand50.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("ARQUEO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ARQUEO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("SUBTIPO_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SUBTIPO_PAGO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("MONEDA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MONEDA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("TASA_CAMBIO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TASA_CAMBIO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("CANTIDAD", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CANTIDAD", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("FACTOR", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "FACTOR", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("CREADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "CREADO_POR"),
            new System.Data.OracleClient.OracleParameter("CREADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "CREADO_EL"),
            new System.Data.OracleClient.OracleParameter("MODIFICADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "MODIFICADO_POR"),
            new System.Data.OracleClient.OracleParameter("MODIFICADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "MODIFICADO_EL")});
            this.oracleCommand51.CommandText = "SELECT * FROM WMS_DETALLE_ARQUEOS";
            this.oracleCommand51.Connection = this.cnn;
            this.oracleCommand52.CommandText = resources.GetString("oracleCommand52.CommandText");
            this.oracleCommand52.Connection = this.cnn;
            this.oracleCommand52.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("ARQUEO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ARQUEO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("SUBTIPO_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SUBTIPO_PAGO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("MONEDA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MONEDA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("TASA_CAMBIO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TASA_CAMBIO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("CANTIDAD", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CANTIDAD", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("FACTOR", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "FACTOR", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("CREADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "CREADO_POR"),
            new System.Data.OracleClient.OracleParameter("CREADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "CREADO_EL"),
            new System.Data.OracleClient.OracleParameter("MODIFICADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "MODIFICADO_POR"),
            new System.Data.OracleClient.OracleParameter("MODIFICADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "MODIFICADO_EL"),
            new System.Data.OracleClient.OracleParameter("Original_ARQUEO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ARQUEO", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_SUBTIPO_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SUBTIPO_PAGO", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_MONEDA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MONEDA", System.Data.DataRowVersion.Original, null)});

            this.Name = "PDV";
            this.ResumeLayout(false);
        }
    }
}
