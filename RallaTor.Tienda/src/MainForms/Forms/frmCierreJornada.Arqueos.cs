/*
 * Handles the cash-count side of the shift-closing form: saving card amounts per payment type,
 * routing function keys to buttons by the selected tab, loading and editing cash counts, working
 * out the user total and surplus, printing, running card-terminal close, reversal and echo, and
 * saving per-cashier amounts. Most methods share dsArqueos1, whose JORNADASE row 0 holds the shift
 * amounts and must exist before btnAceptar_Click, Vgc_CellValueChanged or RefreshAmounts run.
 * Backend calls go through CApp.bll with named queries, keyed mostly by Program.Jornada,
 * Program.Caja and CApp.usuario. Tab changes load each page's data, and the save and close
 * handlers reload through LoadArqData.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using RallaTor.GUI;
using RallaTor.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Events;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmCierreJornada : RallaTor.GUI.FormBases.frmBase 
    {
      
        
        /// <summary>
        /// With TipoJornada "D" only the payment detail table is saved. Otherwise five JORNADASE
        /// amounts are sent one at a time through UpdateJornadasE before that save. It needs
        /// JORNADASE row 0 and at least five rows in the first table of dsEmisores, or the indexers
        /// throw.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (TipoJornada == "D")
            {
                CApp.bll.updateDataSet(dsPDV1, dsPDV1.RET_V_DETALLE_PAGOS_X_JORNADA.TableName);
                actualizar();
            }
            else
            {
                // Each block pairs one JORNADASE column with the emisor row at the same position:
                // Tarjeta1 with row 0, and so on up to CREDICUOTAS with row 4. The order of rows
                // in dsEmisores therefore decides which payment type gets which amount. Nvl sends
                // a null amount as "0".
                QueryParams datos = new QueryParams();
                datos.AddReplaceParam("MONTO", Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["Tarjeta1"], 0).ToString());
                datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                datos.AddReplaceParam("TIPO_PAGO", Helpers.Nvl(dsEmisores.Tables[0].Rows[0]["RV_LOW_VALUE"], 0).ToString());
                CApp.bll.ExecuteSql("UpdateJornadasE", datos, "PDV");
                // Clear empties the parameters between calls, so each UpdateJornadasE call gets
                // only its own three values.
                datos.Clear();
                datos.AddReplaceParam("MONTO", Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["TARJETA2"], 0).ToString());
                datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                datos.AddReplaceParam("TIPO_PAGO", Helpers.Nvl(dsEmisores.Tables[0].Rows[1]["RV_LOW_VALUE"], 0).ToString());
                CApp.bll.ExecuteSql("UpdateJornadasE", datos, "PDV");
                datos.Clear();
                datos.AddReplaceParam("MONTO", Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["TARJETA3"], 0).ToString());
                datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                datos.AddReplaceParam("TIPO_PAGO", Helpers.Nvl(dsEmisores.Tables[0].Rows[2]["RV_LOW_VALUE"], 0).ToString());
                CApp.bll.ExecuteSql("UpdateJornadasE", datos, "PDV");
                datos.Clear();
                datos.AddReplaceParam("MONTO", Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["CREDIX"], 0).ToString());
                datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                datos.AddReplaceParam("TIPO_PAGO", Helpers.Nvl(dsEmisores.Tables[0].Rows[3]["RV_LOW_VALUE"], 0).ToString());
                CApp.bll.ExecuteSql("UpdateJornadasE", datos, "PDV");
                datos.Clear();
                datos.AddReplaceParam("MONTO", Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["CREDICUOTAS"], 0).ToString());
                datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                datos.AddReplaceParam("TIPO_PAGO", Helpers.Nvl(dsEmisores.Tables[0].Rows[4]["RV_LOW_VALUE"], 0).ToString());
                CApp.bll.ExecuteSql("UpdateJornadasE", datos, "PDV");
                // The grid's payment-detail edits are saved only after the five amount updates,
                // and actualizar runs last so the form shows the stored state.
                CApp.bll.updateDataSet(dsPDV1, dsPDV1.RET_V_DETALLE_PAGOS_X_JORNADA.TableName);
                actualizar();
            }
        }

        /// <summary>
        /// Only Alt+E and unmodified keys are handled. Any other modifier mix, such as Ctrl+F2,
        /// matches neither check and does nothing. Handlers are called with null sender and args,
        /// so none of them may read those arguments.
        /// </summary>
        private void frmCierreJornada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.E:
                        btnCredCuotsEk_Click(null, null);
                        break;
                }
            }
            if (e.Modifiers == Keys.None)
            {
                switch (e.KeyCode)
                {
                    case Keys.F2:
                        sbtnCierreTienda_Click(null, null);
                        break;
                    case Keys.F5:
                        sbtnCierreTarj_Click(null, null);
                        break;
                    case Keys.F6:
                        btnCerrarJornada_Click(null, null);
                        break;
                    case Keys.F7:
                        // On tab index 3 the register-by-cashier buttons take over F7, F8 and F10,
                        // but only while enabled. Otherwise the key falls back to the general
                        // print, new-count or summary action.
                        if (tabJornadas.SelectedTabPageIndex == 3 && sbtnAgregar.Enabled)
                            sbtnAgregar_Click(null, null);
                        else btnImprimirJ_Click(null, null);
                        break;
                    case Keys.F8:
                        if (tabJornadas.SelectedTabPageIndex == 3 && sbtnQuitar.Enabled)
                            sbtnQuitar_Click(null, null);
                        else btnNuevoArq_Click(null, null);
                        break;
                    case Keys.F10:
                        if (tabJornadas.SelectedTabPageIndex == 3 && sbtnCerrarRC.Enabled)
                            sbtnCerrarRC_Click(null, null);
                        else btnImprimir_Click(null, null);
                        break;
                    // F9 and F11 depend on the tab. F9 does nothing on tab 0 or 4, or on tab 3
                    // while sbtnGuardarRC is disabled. F11 does nothing on tab 0.
                    case Keys.F9:
                        if (tabJornadas.SelectedTabPageIndex == 1)
                            btnCorteParcial_Click(null, null);
                        else if (tabJornadas.SelectedTabPageIndex == 2)
                            btnGuardarArq_Click(null, null);
                        else if (tabJornadas.SelectedTabPageIndex == 3 && sbtnGuardarRC.Enabled)
                            sbtnGuardarRC_Click(null, null);
                        break;
                    case Keys.F11:
                        if (tabJornadas.SelectedTabPageIndex == 1)
                            btnRetiros_Click(null, null);
                        else if (tabJornadas.SelectedTabPageIndex == 2)
                            btnCerrarArq_Click(null, null);
                        else if (tabJornadas.SelectedTabPageIndex == 3)
                            sbtnReporteRC_Click(null, null);
                        else if (tabJornadas.SelectedTabPageIndex == 4)
                            sbtnReporteCC_Click(null, null);
                        break;
                    // F12 saves on tab 4. On every other tab it runs btnAceptar_Click, which saves
                    // the card amounts.
                    case Keys.F12:
                        if (tabJornadas.SelectedTabPageIndex == 4)
                            sbtnGuardarCC_Click(null, null);
                        else btnAceptar_Click(null, null);
                        break;

                    case Keys.Escape:
                        btnSalir_Click(null, null);
                        break;

                    case Keys.F3:
                        break;

                    case Keys.F4:
                        
                        break;
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Access is checked under the key "ResumenJornada" before the summary dialog opens.
            // The using block disposes the dialog after it closes.
            if (CApp.ValidateAccess("ResumenJornada", "Resumen de Jornada"))
            {
                using (frmResumenJornada frm = new frmResumenJornada())
                {
                    frm.Init(null);
                    frm.ShowDialog();
                }

            }
        }

        private void btnArqueo_Click(object sender, EventArgs e)
        {
            using (frmArqueoJornada frm = new frmArqueoJornada())
            {
                // Init gets a two-element array: the current shift, then the payment type of the
                // focused gridView1 row.
                object[] p = new object[] {Program.Jornada,
                                           gridView1.GetFocusedRowCellValue(colTIPO_PAGO)
                                           };  
                   
                frm.Init(p);
                frm.ShowDialog(this);
            }
        }

        #region Eventos

        private void btnCorteParcial_Click(object sender, EventArgs e)
        {
        }

        private void btnRetiros_Click(object sender, EventArgs e)
        {
            // After the withdrawals dialog closes, the E-page totals are reloaded and recomputed
            // only while that page is visible. RefreshAmounts includes Total_Retiros, so new
            // withdrawals change the user total and surplus.
            if (CApp.ValidateAccess("Retiros", "Ingreso Retiros"))
            {
                using (frmRetiros frm = new frmRetiros())
                {
                    frm.ShowDialog(this);
                    //Evaluar si continua el proceso de validación
                    if (this.tpJornadasE.PageVisible)
                    {
                        JornadasE();
                        RefreshAmounts();
                    }
                }
            }
        }
        #endregion
        #region Evetos Page2

        /// <summary>
        /// The selected page is found by comparing its caption with each known page's Text. Each
        /// branch sets which toolbar buttons show and loads that page's data when it is entered, so
        /// the data is fresh on every visit.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page.Text == tpJornadas.Text)
            {
                btnImprimir.Visible = true;
                btnRetiros.Visible = true;
                btnCorteParcial.Visible = true;
                if (this.tpJornadasE.PageVisible)
                {
                    JornadasE();
                    RefreshAmounts();
                }
            }

            else if (e.Page.Text == tpArqueos.Text)
            {
                btnArqueo.Visible = false;
                btnImprimir.Visible = false;
                btnRetiros.Visible = false;
                btnCorteParcial.Visible = false;
                LoadArqData();
            }

            else if (e.Page.Text == tpRegCajero.Text)
            {
                // REGISTRO_CAJERO runs first with the shift and user, then ObtRegCaj reads with
                // the same parameters. The cashier grid therefore shows rows prepared for this
                // shift and user, and sbtnGuardarRC_Click later reads them from this DataSource.
                QueryParams datos0 = new QueryParams();
                datos0.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                datos0.AddReplaceParam("USUARIO", CApp.usuario);
                CApp.bll.ExecuteSql("REGISTRO_CAJERO", datos0, "PDV");
                DataSet dsXRubro = CApp.bll.getDataSet("PDV", "ObtRegCaj", datos0);
                this.gcRubros.DataSource = dsXRubro;
                this.gcRubros.DataMember = dsXRubro.Tables[0].ToString();
            }
            else if (e.Page.Text == tpAsientoV.Text)
            {
                DatosCierreConsolidado();
            }
        
        }

        /// <summary>
        /// Reads the shift's cash counts into dsArqueos1 through Helpers.Merge. If any exist, it
        /// also reads the detail lines of the count focused in gvArqueos, then applies that count's
        /// open or closed state to the quantity column.
        /// </summary>
        private void LoadArqData()
        {
            QueryParams datos = new QueryParams();

            datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());

            Helpers.Merge(CApp.bll.getTypedDataSet(this.dsArqueos1.GetType(),
                this.dsArqueos1.WMS_ARQUEOS.TableName, datos), this.dsArqueos1);
            if (dsArqueos1.WMS_ARQUEOS.Rows.Count > 0)
            {
                // The ARQUEO value comes from the focused row, so a focused count row must exist
                // once WMS_ARQUEOS has rows.
                datos.AddReplaceParam("ARQUEO", gvArqueos.GetFocusedRowCellValue(colARQUEO).ToString());
                Helpers.Merge(CApp.bll.getTypedDataSet(this.dsArqueos1.GetType(),
                    this.dsArqueos1.WMS_DETALLE_ARQUEOS.TableName, datos), this.dsArqueos1);
            }
            //Inhabilitar la ediciòn de cantidad y botones si el arqueo esta cerrado
            EstadoArqueo();
        }
        /// <summary>
        /// Runs on every change of focused count. It first applies the new count's state to the
        /// quantity column, then empties the detail table so lines from the previous count are gone
        /// before the new count's lines are merged in.
        /// </summary>
        private void gvArqueos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            EstadoArqueo();
            QueryParams datos = new QueryParams();
            datos.AddReplaceParam("ARQUEO", gvArqueos.GetFocusedRowCellValue(colARQUEO).ToString());

            //Limpia los detalles de los arqueos
            dsArqueos1.WMS_DETALLE_ARQUEOS.Clear();
            Helpers.Merge(CApp.bll.getTypedDataSet(this.dsArqueos1.GetType(),
                this.dsArqueos1.WMS_DETALLE_ARQUEOS.TableName, datos), this.dsArqueos1);
        }

        private void EstadoArqueo()
        {            
                // State "C" makes CANTIDAD both non-editable and read-only, and any other state
                // enables both. With no counts loaded, the column keeps whatever setting it had
                // before.
                if (dsArqueos1.WMS_ARQUEOS.Rows.Count > 0)
                {
                    if (gvArqueos.GetFocusedRowCellValue(colESTADO).ToString() == "C")
                    {
                        colCANTIDAD.OptionsColumn.AllowEdit = false;
                        colCANTIDAD.OptionsColumn.ReadOnly = true;
                    }
                    else
                    {
                        colCANTIDAD.OptionsColumn.AllowEdit = true;
                        colCANTIDAD.OptionsColumn.ReadOnly = false;
                    }
                }
        }
        private void btnNuevoArq_Click(object sender, EventArgs e)
        {
            QueryParams datos = new QueryParams();
            datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            // ArqueosA is the number returned by the ArqueosA query for this shift.
            // Convert.ToInt16 throws OverflowException above 32767.
            int ArqueosA = Convert.ToInt16(CApp.bll.GetSingleValue("ArqueosA", datos, "PDV"));

            // A new count is created only when that number is zero or below. It takes the next
            // value of sequence WMS_S_ARQUEO, inserts it through NuevoArqueo and reloads. Any
            // positive number shows the message instead.
            if (ArqueosA <= 0)
            {
                string Arqueo = CApp.GetSecuence("WMS_S_ARQUEO").ToString();
                datos.AddReplaceParam("ARQUEO", Arqueo);
                datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                datos.AddReplaceParam("USUARIO", CApp.usuario);
                CApp.bll.ExecuteSql("NuevoArqueo", datos, "PDV");
                LoadArqData();
            }
            else
            {
                CApp.ShowMessage("Tiene al menos un Arqueo Abierto, debe Cerrarlo para poder crear uno Nuevo", "Nuevo Arqueo", true);

            }
        }

        private void btnGuardarArq_Click(object sender, System.EventArgs e)
        {
            // PostEditor and UpdateCurrentRow push the value being typed in gvArqueos into the
            // data row. Without them the last edit would be missing from the saved detail table.
            gvArqueos.PostEditor();
            gvArqueos.UpdateCurrentRow();

            CApp.bll.updateDataSet(dsArqueos1, dsArqueos1.WMS_DETALLE_ARQUEOS.TableName);
            LoadArqData();
        }

        private void btnCerrarArq_Click(object sender, System.EventArgs e)
        {
            
            // Only a count in state "A" is closed. Convert.ToString gives "" for a null cell, so
            // with no focused row nothing happens.
            if (Convert.ToString(gvArqueos.GetFocusedRowCellValue(colESTADO)) == "A")
            {
                QueryParams datos = new QueryParams();
                datos.AddReplaceParam("ARQUEO", gvArqueos.GetFocusedRowCellValue(colARQUEO).ToString());
                CApp.bll.ExecuteSql("CerrarArqueo", datos, "PDV");
                LoadArqData();
            }
        }

        #endregion

        #region Eventos folio E

        /// <summary>
        /// Recomputes Total_Usuario and Sobrante as soon as a cell in the E vertical grid changes.
        /// Stored row values are the starting point, and e.Value replaces the one edited row, so
        /// the totals use the new entry. Example: retiros 100, Tarjeta1 changed from 50 to 80,
        /// other cards 0, gift cards 20, Total_Sistema 180. The total is 100+80+20=200 and Sobrante
        /// is 20.
        /// </summary>
        private void Vgc_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            decimal Total_Retiros = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["Total_Retiros"],0));
            decimal Tarjeta1 = 0;
            decimal Tarjeta2 = 0;
            decimal Tarjeta3 = 0;
            decimal Credix = 0;
            decimal CrediCuotas = 0;

            Tarjeta1 = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["TArjeta1"], 0));
            Tarjeta2 = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["TArjeta2"], 0));
            Tarjeta3 = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["TArjeta3"], 0));
            Credix = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["Credix"], 0));
            CrediCuotas = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["CrediCuotas"], 0));

            // Only the edited row, matched by its grid row name, takes e.Value. A change to any
            // other grid row leaves all five amounts as read from the table.
            if (e.Row.Name == "rowTarjeta1") 
                Tarjeta1 = Convert.ToDecimal(Helpers.Nvl(e.Value, 0));
            if (e.Row.Name == "rowTarjeta2") 
                Tarjeta2 = Convert.ToDecimal(Helpers.Nvl(e.Value, 0));
            if (e.Row.Name == "rowTarjeta3") 
                Tarjeta3 = Convert.ToDecimal(Helpers.Nvl(e.Value, 0));
            if (e.Row.Name == "rowCredix") 
                Credix = Convert.ToDecimal(Helpers.Nvl(e.Value, 0));
            if (e.Row.Name == "rowCrediCuotas") 
                CrediCuotas = Convert.ToDecimal(Helpers.Nvl(e.Value, 0));

            QueryParams datos = new QueryParams();
            datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            // The gift card total is not a grid row. It is queried from the backend for the shift
            // on each change and added to the sum.
            decimal valorGiftcard = Convert.ToDecimal(CApp.bll.GetSingleValue("TotalGiftCard", datos, "PDV").ToString());

            dsArqueos1.JORNADASE.Rows[0]["Total_Usuario"] = (Total_Retiros + Tarjeta1 + Tarjeta2 + Tarjeta3 + valorGiftcard + Credix + CrediCuotas);

            // Sobrante is the user total minus the system total, so a negative value means the
            // counted amounts fall short of Total_Sistema.
            decimal Sobrante = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["Total_Usuario"], 0))
                - Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["Total_Sistema"], 0));

            dsArqueos1.JORNADASE.Rows[0]["Sobrante"] = Sobrante;
            // CrediCuotas is written back to the row together with Sobrante.
            dsArqueos1.JORNADASE.Rows[0]["CrediCuotas"] = CrediCuotas;
        }

        /// <summary>
        /// Runs the same sum as Vgc_CellValueChanged but only from the values already in JORNADASE
        /// row 0, with no edited value to override. It runs after JornadasE reloads the page, from
        /// btnRetiros_Click and from tab changes.
        /// </summary>
        private void RefreshAmounts()
        {
            decimal Total_Retiros = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["Total_Retiros"], 0));
            decimal Tarjeta1 = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["TArjeta1"], 0));
            decimal Tarjeta2 = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["TArjeta2"], 0));
            decimal Tarjeta3 = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["TArjeta3"], 0));
            decimal Credix = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["Credix"], 0));
            decimal CrediCuotas = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["CrediCuotas"], 0));

            QueryParams datos = new QueryParams();
            datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            decimal valorGiftcard = Convert.ToDecimal(CApp.bll.GetSingleValue("TotalGiftCard", datos, "PDV").ToString());

            dsArqueos1.JORNADASE.Rows[0]["Total_Usuario"] = (Total_Retiros + Tarjeta1 + Tarjeta2 + Tarjeta3 + valorGiftcard + Credix + CrediCuotas);

            decimal Sobrante = Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["Total_Usuario"], 0))
                - Convert.ToDecimal(Helpers.Nvl(dsArqueos1.JORNADASE.Rows[0]["Total_Sistema"], 0));

            dsArqueos1.JORNADASE.Rows[0]["Sobrante"] = Sobrante;
        }
       
        private void btnImprimirJ_Click(object sender, EventArgs e)
        {
            // The card amounts are saved first, so the report reads the amounts just entered.
            // MaxArqueo comes from the Reports connection and becomes 0 through Nvl when the query
            // returns null.
            btnAceptar_Click(null, null);
            QueryParams datos = new QueryParams();
            datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            decimal MaxArqueo = Convert.ToDecimal(Helpers.Nvl(CApp.bll.GetSingleValue("MaxArqueo", datos, "Reports"), 0));
            ImprimirArqueo(MaxArqueo, Program.Jornada, Program.Caja);
        }

        /// <summary>Prints cash count MaxArqueo of a shift and till (report ARQU); ReImpresiones prints one again.</summary>
        internal static void ImprimirArqueo(decimal MaxArqueo, decimal? jornada, decimal? caja)
        {
            // The Hashtable maps each report table to the parameters it is filled with. The three
            // count tables share datos1 (count, till, shift), and the store-data entry carries no
            // parameters.
            RallaTor.Model.Reports.dsArqueos ds = new RallaTor.Model.Reports.dsArqueos();
            Hashtable tables = new Hashtable();

            QueryParams datos1 = new QueryParams();
            QueryParams datos2 = new QueryParams();
            datos1.AddReplaceParam("ARQUEO", MaxArqueo.ToString());
            datos1.AddReplaceParam("CAJA", caja.ToString());
            datos1.AddReplaceParam("JORNADA", jornada.ToString());


            tables.Add(ds.WMS_ARQUEOS.TableName, datos1);
            tables.Add(ds.WMS_DETALLE_ARQUEOS.TableName, datos1);
            tables.Add(ds.JORNADASE.TableName, datos1);
            tables.Add(ds.WMS_V_DATOS_TIENDA, null);

            // SetInfo("ARQU") supplies the report settings and printer. The printer is replaced
            // only when the "Arqueos" value under the current user's preprinted-printers registry
            // key exists and is non-empty. OpenSubKey returns null when the key is missing, and
            // that case keeps the default.
            Reports.BaseReports.XRInfo p = Reports.BaseReports.XRBase.SetInfo("ARQU");
            Microsoft.Win32.RegistryKey a = Microsoft.Win32.Registry.CurrentUser;
            a = a.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos", true);

            string printName = "";
            if (a != null) printName = Helpers.ObjToStr(a.GetValue("Arqueos", ""));
            if (printName != string.Empty) p.PrinterName = printName;

            Reports.BaseReports.XRBase repArticulo = new Reports.BaseReports.XRBase(p.BaseReport, p.CodeReport);
            repArticulo.Parametros = p;
            repArticulo.BllInstance = CApp.bll;
            repArticulo.ExePath = CApp.ExeDir;
            // The report goes straight to the printer using the built tables, with CApp.bll for
            // data access.
            repArticulo.ExecuteReport(Reports.BaseReports.XRExecution.Printer, false, tables);
           
        }

        #endregion

        private void btnCerrarJornada_Click(object sender, EventArgs e)
        {
            // TieneTrans is queried for the user and till. A null result throws. A count above
            // zero blocks closing until the card close is done, and int.Parse throws if the value
            // is not an integer.
            QueryParams datos = new QueryParams();
            datos.AddReplaceParam("USUARIO", CApp.usuario);
            datos.AddReplaceParam("CAJA", Program.Caja.ToString());
            object ss = CApp.bll.GetSingleValue("TieneTrans", datos, "PDV");
            if (ss == null) throw new Exception("No se puede hacer la validación");
            if (int.Parse(ss.ToString()) > 0)
                CApp.ShowMessage("Antes de cerrar la jornada, debe hacer el cierre de tarjetas", "Cierre de Jornada", true);
            else
            {
                // Only after confirmation is the shift stored with ESTADO "S" through
                // CerrarJornada. Program.CerrarJornada runs next and the form closes, so both
                // steps happen only after the backend update returned.
                if (CApp.ShowMessage("¿Está seguro de cerrar la jornada actual?", "Cierre de Jornada", true, true) == DialogResult.OK)
                {
                    datos = new QueryParams();
                    datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                    datos.AddReplaceParam("USUARIO", CApp.usuario);
                    datos.AddReplaceParam("ESTADO", "S");
                    CApp.bll.ExecuteSql("CerrarJornada", datos, "PDV");
                    Program.CerrarJornada();
                    this.Close();
                }
            }
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        private void sbtnCierreTarj_Click(object sender, EventArgs e)
        {
            // The options dialog decides the action: "R" shows the report, "C" closes
            // transactions, "Rv" reverses them and "E" runs an echo test. Any other value does
            // nothing. Supervisor stays empty unless CApp.Sup has text, and RealizarTransaccion
            // then records CApp.usuario instead.
            if (CApp.ValidateAccess("CierreTrans", "Cierre de transacciones"))
            {
            string Supervisor="";

            if (!(CApp.Sup == null || CApp.Sup == "")) Supervisor = CApp.Sup;
            
            FrmOpcionesTrans frmOpciones = new FrmOpcionesTrans();
            frmOpciones.ShowDialog();            
            if (frmOpciones.Opcion == "R")
                ReporteTrans();
            else if (frmOpciones.Opcion == "C")
            {
                CApp.ShowMessage("Una vez finalizado este proceso, no podrá anular las transacciones de este corte con el Banco Nacional (pagos con tarjeta de crédito/débito)", "", true);
                // 103 - cierre de transacciones bncr
                RealizarTransaccion(Supervisor, 103, frmOpciones.Opcion);

            }
            else if (frmOpciones.Opcion == "Rv")
            {
                // 104 - reversion de transacciones bncr
                RealizarTransaccion(Supervisor, 104, frmOpciones.Opcion);
            }
            else if (frmOpciones.Opcion == "E")
            {
                // exito becomes true only when parameter BDW is non-empty and EchoTest returns
                // without throwing. Its result is not checked. An empty parameter gives the
                // failure message with no error text. An exception shows its message and then the
                // failure message.
                bool exito = false;
                try
                {
                    string BD = Helpers.Nvl(CApp.GetParam("BDW"), "").ToString();
                    if (BD != "")
                    {
                        EVERTECEPS.EVERTECEPS lib = new EVERTECEPS.EVERTECEPS(BD);
                        string resultado = lib.EchoTest("EchoTest");
                        exito = true;
                    }
                }
                catch (Exception ex)
                {
                    CApp.ShowMessage(ex.Message, "Echo", true);
                }
                if (exito)
                    CApp.ShowMessage("¡Prueba exitosa!", "Echo", true);
                else
                    CApp.ShowMessage("¡Prueba fallida!", "Echo", true);
            }
        }
        }

        /// <summary>
        /// Reads the till's card-terminal settings for EMISOR "2". The first three columns of the
        /// first row are taken by position as BDW, BI and BDI and passed with the operation code to
        /// the payment library. A count of "0" from HayDatos shows the missing-configuration
        /// message instead.
        /// </summary>
        private void RealizarTransaccion(string Supervisor, int Opcion, string Tipo)
        {
            string BDW = "";
            string BI = "";
            string BDI = "";

            QueryParams datos = new QueryParams();
            datos.AddReplaceParam("CAJA", Program.Caja.ToString());
            datos.AddReplaceParam("EMISOR", "2");

            if (CApp.bll.GetSingleValue("HayDatos", datos, "PDV").ToString() != "0")
            {
                DataSet Transacciones = CApp.bll.getDataSet("PDV", "ObtDatosB", datos);

                if (Transacciones.Tables.Count > 0 && Transacciones.Tables[0].Rows.Count > 0)
                {
                    BDW = Transacciones.Tables[0].Rows[0].ItemArray[0].ToString();
                    BI = Transacciones.Tables[0].Rows[0].ItemArray[1].ToString();
                    BDI = Transacciones.Tables[0].Rows[0].ItemArray[2].ToString();

                    BNCRGL.BNCR pagbnr = new BNCRGL.BNCR();
                    pagbnr.OpcionesTransacciones(BDW, BI, BDI, Opcion);                                     
                    // Only a close ("C") is recorded through CerrarTrans, under the supervisor if
                    // one was given, else under the current user. A reversal runs on the terminal
                    // but records nothing.
                    if (Tipo == "C")
                    {
                        datos = new QueryParams();
                        if (!(Supervisor == null || Supervisor == ""))
                            datos.AddReplaceParam("USUARIO", Supervisor);
                        else datos.AddReplaceParam("USUARIO", CApp.usuario);
                        datos.AddReplaceParam("CAJA", Program.Caja.ToString());
                        CApp.bll.ExecuteSql("CerrarTrans", datos, "PDV");
                    }
                }
            }
            else CApp.ShowMessage("Para esta caja, no existe el merchant, merchantnumber y terminalnumber", "", true);
        }

        /// <summary>
        /// Gets the shift's card transactions and binds the first result table to the first table
        /// of CRTarjetas.rpt, loaded from CApp.ExeDir. The file name is appended directly, so
        /// ExeDir must end with a path separator. With no rows, only a message box is shown.
        /// </summary>
        private void ReporteTrans()
        {
            DataSet DT = new DataSet();
            QueryParams datos = new QueryParams();
            datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            DT = CApp.bll.getDataSet("PDV", "Transacciones", datos);
            //Con los datos obtenidos cargar el reporte
            if (DT.Tables.Count > 0 && DT.Tables[0].Rows.Count > 0)
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument crystalreport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                
                crystalreport.Load(CApp.ExeDir + "CRTarjetas.rpt");
                crystalreport.Database.Tables[0].SetDataSource(DT.Tables[0]);
                crystalreport.Refresh();
                FrmReporte frmrep = new FrmReporte(crystalreport);
                frmrep.ShowDialog();

            }
            else DevExpress.XtraEditors.XtraMessageBox.Show("No hay transacciones para mostrar");
        }

        /// <summary>
        /// Binds the manual-documents grid to the DocsManuales result for the current shift.
        /// </summary>
        private void DatosDocsManuales()
        {
            QueryParams datos = new QueryParams();
            datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            DataSet dsDocsManual = CApp.bll.getDataSet("PDV", "DocsManuales", datos);
            this.gcDocumentos.DataSource = dsDocsManual;
            this.gcDocumentos.DataMember = dsDocsManual.Tables[0].ToString();
        }


        /// <summary>
        /// Saves each cashier row whose fourth column (the amount) is non-blank, sending the second
        /// column as RUBRO through AlmRubro. The DataSource is set when the register tab is
        /// entered. The confirmation shows only when at least one row was saved, so an all-blank
        /// grid gives no message.
        /// </summary>
        private void sbtnGuardarRC_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("AlmRegxCajero", "Registro Por Cajero"))
            {
                DataSet d = (DataSet)this.gcRubros.DataSource;
                QueryParams datos = new QueryParams();
                datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                bool mens = false;
                foreach (DataRow fila in d.Tables[0].Rows)
                {
                    if (fila.ItemArray[3].ToString() != "")
                    {
                        datos = new QueryParams();
                        datos.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                        datos.AddReplaceParam("RUBRO", fila.ItemArray[1].ToString());
                        datos.AddReplaceParam("MONTO", fila.ItemArray[3].ToString());
                        CApp.bll.ExecuteSql("AlmRubro", datos, "PDV");
                        mens = true;
                    }   
                }
                if (mens) CApp.ShowMessage("Datos almacenados", "Registro Por Cajero", false);
            }
        }
    }
}
