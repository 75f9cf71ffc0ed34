/*
 * Edits the dispatch type, warehouse, delivery date, address, seller and notes of the line focused
 * in the POS detail grid. The edits are written back through CApp.bll. Init reads DOCUMENTO and
 * LINEA from that grid, loads the line's DATOS_LINEA row and the three lookup tables into the
 * shared ds, and copies the row into the editors. Guardar, passed to Dialogos.Preparar, copies the
 * editors back into the same row and sends it with updateDataSet. Init must therefore run before
 * the dialog is accepted.
 */
using System;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Model.PDV;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// "Datos de la Línea": the dispatch type, warehouse, delivery date and address, seller and notes of the
    /// POS's focused line (DsPDV.DATOS_LINEA), saved through the DAL's line adapter on Aceptar.
    /// </summary>
    public class FrmLineProperties : frmBase
    {
        /// <summary>
        /// Owns the line row and the lookup tables. The editors are bound to its tables in the
        /// constructor and those tables are filled later by Init.
        /// </summary>
        private readonly DsPDV ds = new DsPDV();
        private readonly LookUpEdit lueDespacho = new LookUpEdit(), lueBodega = new LookUpEdit(), lueVendedor = new LookUpEdit();
        private readonly DateEdit datEntrega = new DateEdit();
        private readonly TextEdit txtDireccion = new TextEdit(), txtObservaciones = new TextEdit();
        private readonly LabelControl lbProducto = new LabelControl { Location = new System.Drawing.Point(12, 12) };

        public FrmLineProperties()
        {
            Name = "FrmLineProperties";
            Dialogos.Preparar(this, "Datos de la Línea", 420, 196, Guardar);
            Controls.Add(lbProducto);
            Dialogos.Campo(this, "Tipo de despacho:", lueDespacho, 36, 278);
            Dialogos.Campo(this, "Bodega:", lueBodega, 62, 278);
            Dialogos.Campo(this, "Fecha de entrega:", datEntrega, 88, 278);
            Dialogos.Campo(this, "Dirección:", txtDireccion, 114, 278);
            Dialogos.Campo(this, "Vendedor:", lueVendedor, 140, 278);
            Dialogos.Campo(this, "Observaciones:", txtObservaciones, 166, 278);
            // The lists are bound to the typed tables while still empty; they show rows once Init
            // merges data into ds.
            Lista(lueDespacho, ds.TIPO_DESPACHO, "TIPO");
            Lista(lueBodega, ds.WMS_BODEGAS, "BODEGA");
            // Lista sets DESCRIPCION as the display field, so the warehouse and seller lists
            // override it with NOMBRE afterwards.
            lueBodega.Properties.DisplayMember = "NOMBRE";
            Lista(lueVendedor, ds.VENDEDORES, "USUARIO");
            lueVendedor.Properties.DisplayMember = "NOMBRE";
        }

        /// <summary>
        /// Binds a lookup to a table, storing the valor column and showing DESCRIPCION.
        /// </summary>
        private static void Lista(LookUpEdit e, object fuente, string valor)
        {
            e.Properties.DataSource = fuente;
            e.Properties.ValueMember = valor;
            e.Properties.DisplayMember = "DESCRIPCION";
        }

        /// <summary>Loads the focused line of the POS and the lists its fields choose from.</summary>
        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            var detalle = Program.FrmMainPos.pos.ctlDetail1.bgvDetail;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", Helpers.ObjToStr(detalle.GetFocusedRowCellValue("DOCUMENTO")));
            qp.AddReplaceParam("LINEA", Helpers.ObjToStr(detalle.GetFocusedRowCellValue("LINEA")));
            // Clearing first keeps a previous line's row and older list rows out of the merge.
            ds.Clear();
            Helpers.Merge(CApp.bll.getTypedDataSet(ds.GetType(), ds.DATOS_LINEA.TableName, qp), ds);
            Helpers.Merge(CApp.bll.getTypedDataSet(ds.GetType(), new string[] { ds.TIPO_DESPACHO.TableName, ds.WMS_BODEGAS.TableName, ds.VENDEDORES.TableName }), ds);
            // Accepting here marks the loaded rows Unchanged, so the later update sends only what
            // Guardar modifies.
            ds.AcceptChanges();
            lbProducto.Text = Helpers.ObjToStr(detalle.GetFocusedRowCellValue("SKU_ALTERNO")) + " " + Helpers.ObjToStr(detalle.GetFocusedRowCellValue("DESCRIPCION"));
            // Expects the query to have returned the focused line's row at index 0.
            DsPDV.DATOS_LINEARow l = ds.DATOS_LINEA[0];
            lueDespacho.EditValue = l["SITUACION_SKU"];
            lueBodega.EditValue = l["BODEGA"];
            datEntrega.EditValue = l["FECHA_ENTREGA"];
            txtDireccion.EditValue = l["DIRECCION"];
            lueVendedor.EditValue = l["USUARIO"];
            txtObservaciones.EditValue = l["OBSERVACIONES"];
        }

        /// <summary>
        /// Writes every editor into the loaded row, stamps MODIFICADO_POR with the current user and
        /// saves DATOS_LINEA. It always returns true.
        /// </summary>
        private bool Guardar()
        {
            DsPDV.DATOS_LINEARow l = ds.DATOS_LINEA[0];
            l["SITUACION_SKU"] = Valor(lueDespacho.EditValue);
            l["BODEGA"] = Valor(lueBodega.EditValue);
            l["FECHA_ENTREGA"] = Valor(datEntrega.EditValue);
            l["DIRECCION"] = Valor(txtDireccion.EditValue);
            l["USUARIO"] = Valor(lueVendedor.EditValue);
            l["OBSERVACIONES"] = Valor(txtObservaciones.EditValue);
            l.MODIFICADO_POR = CApp.usuario;
            CApp.bll.updateDataSet(ds, ds.DATOS_LINEA.TableName);
            // After the save the row is Unchanged again, so accepting a second time sends only
            // newer edits.
            ds.AcceptChanges();
            return true;
        }

        /// <summary>
        /// Maps null and values whose text is empty to DBNull.Value, so a cleared field is stored
        /// as a null column. Any other value passes through unchanged.
        /// </summary>
        private static object Valor(object v)
        {
            return v == null || Helpers.ObjToStr(v) == "" ? DBNull.Value : v;
        }
    }
}
