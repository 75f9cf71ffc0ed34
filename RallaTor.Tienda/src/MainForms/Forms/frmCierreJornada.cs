/*
 * Runs the end-of-day close screen for the current point-of-sale jornada, loading its payment
 * detail, reference-code lookups and system totals through CApp.bll and showing them for
 * reconciliation. Init re-runs the jornada procedure, picks which of two closing tabs to show from
 * a parameter, loads the lookup domains and labels the summary rows with currency symbols and card
 * names. The Load handler applies access rights, computes the system total in JornadasE, registers
 * and loads the cashier record, and locks the cashier-register controls when the close-state query
 * returns "0". In the payments grid, the base-currency and other-currency amounts are kept in step
 * by CellValueChanged, with the cell_change flag stopping the handler's own writes from triggering
 * it again. Most queries take Program.Jornada as their JORNADA parameter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using RallaTor.GUI;
using RallaTor.Utils; 
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraPrinting;
using RallaTor.Model.PDV;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmCierreJornada : GUI.FormBases.frmBase
    {
        /// <summary>
        /// Set true just before the change handler writes the paired amount column, so that the
        /// CellValueChanged raised by that write is swallowed once instead of converting back. Init
        /// resets it to false.
        /// </summary>
        bool cell_change;

        /// <summary>
        /// These four are filled by JornadasE from single-value queries, with a null result
        /// becoming 0, and they feed the Total_Sistema sum.
        /// </summary>
        decimal EfectivoC;
        decimal DevEfectivo;
        decimal ApartadosAnu;
        decimal MontoTarjetas;
        /// <summary>
        /// "D", which is also the default when the parameter is null, shows tpJornadas. Any other
        /// value shows tpJornadasE instead.
        /// </summary>
        string TipoJornada;

        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private LabelControl labelControl1;
        private PanelControl panelControl3;
        private SimpleButton btnAceptar;
        private SimpleButton btnSalir;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridView gridView2;
        private DsPDV dsPDV1;
        private GridColumn colJORNADA;
        private GridColumn colTIPO_PAGO;
        private GridColumn colDESCRIPCION;
        private GridColumn colSISTEMA;
        private GridColumn colMONTO;
        private GridColumn colTASA_CAMBIO;
        private GridColumn colMONTO_OM;
        private GridColumn colCUENTA;
        private GridColumn colREFERENCIA;
        private GridColumn colEDITABLE;
        private GridColumn colPAGADO;
        private GridColumn colPAGADO_OM;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private SimpleButton btnImprimir;
        private SimpleButton btnArqueo;
        private SimpleButton btnCorteParcial;
        private SimpleButton btnRetiros;
        private XtraTabControl tabJornadas;
        private XtraTabPage tpJornadas;
        private XtraTabPage tpArqueos;
        private GridControl gridControl2;
        private GridView gvArqueos;
        private GridColumn colARQUEO;
        private GridColumn colJORNADA1;
        private GridColumn colESTADO;
        private GridColumn colCREADO_EL;
        private GridColumn colCREADO_POR;
        private GridColumn colMODIFICADO_EL;
        private GridColumn colMODIFICADO_POR;
        private RepositoryItemLookUpEdit repEstado;
        private GridControl gridControl3;
        private GridView gvDetArqueos;
        private GridColumn colARQUEO1;
        private GridColumn colSUBTIPO_PAGO;
        private GridColumn colMONEDA;
        private GridColumn colTASA_CAMBIO1;
        private GridColumn colCANTIDAD;
        private GridColumn colFACTOR;
        private GridColumn colCREADO_POR1;
        private GridColumn colCREADO_EL1;
        private GridColumn colMODIFICADO_POR1;
        private GridColumn colMODIFICADO_EL1;
        private RepositoryItemLookUpEdit repMoneda;
        private PanelControl panelControl4;
        private SimpleButton btnCerrarArq;
        private SimpleButton btnGuardarArq;
        private SimpleButton btnNuevoArq;
        private SimpleButton btnReporte;
        private PanelControl panelControl5;
        private dsArqueos dsArqueos1;
        private DsGeneral dsGeneral1;
        private RepositoryItemLookUpEdit repDenominacion;
        private DsGeneral dsGeneral2;
        private DsGeneral dsGeneral3;
        private GridColumn colTOTAL;
        private GridColumn colTOTAL_MB;
        private XtraTabPage tpJornadasE;
        public VGridControl Vgc;
        private CategoryRow catCash;
        private EditorRow rowEfectivoMB;
        public EditorRow rowEfectivoMA;
        private EditorRow rowRetirosMB;
        private EditorRow rowRetirosMA;
        private EditorRow rowTarjeta1;
        private EditorRow rowTarjeta2;
        private EditorRow rowTotalU;
        private EditorRow rowTotalS;
        private EditorRow rowSobrante;
        private CategoryRow categoryRow1;
        private CategoryRow categoryRow2;
        private RepositoryItemSpinEdit repTarjeta1;
        private RepositoryItemSpinEdit repTarjeta2;
        private SimpleButton btnImprimirJ;
        private SimpleButton btnCerrarJornada;
        private SimpleButton sbtnCierreTarj;
        private EditorRow rowTarjeta3;
        private RepositoryItemSpinEdit repTarjeta3;
        private XtraTabPage tpRegCajero;
        private PanelControl panelControl7;
        private PanelControl panelControl9;
        private GridControl gcRubros;
        private GridView gvRubros;
        private GridColumn colID;
        private GridColumn colRUBRO;
        private GridColumn colMONTO1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private PanelControl panelControl6;
        private SimpleButton sbtnReporteRC;
        private SimpleButton sbtnCerrarRC;
        private SimpleButton sbtnGuardarRC;
        private PanelControl panelControl8;
        private SimpleButton sbtnQuitar;
        private SimpleButton sbtnAgregar;
        private GridControl gcDocumentos;
        private GridView gvDocumentos;
        private RepositoryItemLookUpEdit rilueTipo;
        private GridColumn colTIPO;
        private GridColumn colFACTURA;
        private GridColumn colMONTO2;
        public VGridControl vGridControl1;
        private CategoryRow catMain;
        public EditorRow rowSerie;
        private RepositoryItemTextEdit txtSerie;
        private RepositoryItemTextEdit txtFactura;
        public EditorRow rowFactura;
        public EditorRow rowMonto;
        private RepositoryItemTextEdit txtMonto;
        private RepositoryItemLookUpEdit cbxTipo;
        public EditorRow rowTipo;
        private XtraTabPage tpAsientoV;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private PanelControl panelControl14;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private PanelControl panelControl12;
        private PanelControl panelControl10;
        private CheckBox chbxJornada;
        private ComboBox cbxJornadas;
        private GridControl gcMovimientos;
        private GridView gvMovimientos;
        private GridColumn colID1;
        private GridColumn colRUBRO1;
        private GridColumn colDEBE;
        private GridColumn colHABER;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private PanelControl panelControl13;
        private Label lblDiferencia;
        private Label lblTDiferencia;
        private GridControl gcDepositos;
        private GridView gvDepositos;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private GridColumn colJORNADA2;
        private GridColumn colMONEDA1;
        private GridColumn colMONTO3;
        private GridColumn colMONTO_COLONES;
        private GridColumn colNO_DEPOSITO;
        private SimpleButton sbtnReporteCC;
        private PanelControl panelControl11;
        private SimpleButton sbtnGuardarCC;
        private TextBox txtObservaciones;
        private Label label10;
        private EditorRow rowFONABE;
        private SimpleButton sbtnRefrescar;
        private SimpleButton sbtnCierreTienda;
        private EditorRow rowRecargasSerP;
        private EditorRow rowCredix;
        private RepositoryItemSpinEdit repCredix;
        private EditorRow rowCrediCuotas;
        public SimpleButton btnCredCuotsEk;
        private EditorRow rowPagosCredito;
        private System.ComponentModel.IContainer components = null;

        private void materializar_jornada(QueryParams qp)
        {
            try
            {
                // The procedure's return value is discarded. A failure is shown in a message box
                // and not rethrown, so actualizar still goes on to reload the payment detail.
                String ret = CApp.bll.ExecuteSql("ACTUALIZAR_JORNADA", qp, "PDV").ToString();
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Cierre de Jornada", true);
            }
        }

        private void diferencial_cambiario(QueryParams qp)
        {
            try
            {
                // Follows the same pattern as materializar_jornada: the result is ignored and
                // errors are only shown to the user.
                String ret = CApp.bll.ExecuteSql("DIFERENCIAL_CAMBIARIO", qp, "PDV").ToString();
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Cierre de Jornada", true);
            }
        }
        /// <summary>
        /// Re-runs ACTUALIZAR_JORNADA on the server for the current jornada and then reloads its
        /// payment detail. Clearing the table before the merge keeps rows from an earlier load from
        /// staying next to the refreshed ones.
        /// </summary>
        private void actualizar()
        {
            QueryParams qp = new QueryParams();
            // The same parameter set is used for both the procedure and the detail query.
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            materializar_jornada(qp);
            dsPDV1.RET_V_DETALLE_PAGOS_X_JORNADA.Clear();
            Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.RET_V_DETALLE_PAGOS_X_JORNADA.TableName, qp), dsPDV1);
        }

        // Form base
        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            actualizar();
            // A null TJPO parameter falls back to "D" before the string comparison below.
            TipoJornada = Helpers.Nvl(CApp.GetParam("TJPO"), "D").ToString();
            if (TipoJornada == "D")
            {
                tpJornadas.PageVisible = true;
                tpJornadasE.PageVisible = false;
            }
            else
            {
                tpJornadas.PageVisible = false;
                tpJornadasE.PageVisible = true;
            }
            // DOC_CUENTAS is requested with no parameters, so the whole table is loaded. It is
            // cleared first so repeated Init calls don't accumulate rows.
            this.dsPDV1.DOC_CUENTAS.Clear();
            
            Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.DOC_CUENTAS.TableName), dsPDV1);

            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            dsPDV1.RET_V_DETALLE_PAGOS_X_JORNADA.Clear();
            Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.RET_V_DETALLE_PAGOS_X_JORNADA.TableName, qp), dsPDV1);

            cell_change = false;
            // With no new-item row, existing payment rows can be edited here but none can be
            // added. Auto width is off, so column widths come from BestFitColumns in the Load
            // handler.
            gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ColumnAutoWidth = false;

            // qp still holds JORNADA at this point, so the MONEDA query is sent both parameters.
            // It is cleared before the later domains, which get RV_DOMAIN alone. Each domain is
            // merged into its own DsGeneral instance.
            qp.AddReplaceParam("RV_DOMAIN", "MONEDA");
            Helpers.Merge(CApp.bll.getTypedDataSet(dsGeneral1.GetType(), dsGeneral1.CG_REF_CODES.TableName, qp), dsGeneral1);
            qp.Clear();
            qp.AddReplaceParam("RV_DOMAIN", "DENOMINACIONES ARQUEO");
            Helpers.Merge(CApp.bll.getTypedDataSet(dsGeneral2.GetType(), dsGeneral2.CG_REF_CODES.TableName, qp), dsGeneral2);

            qp.Clear();
            qp.AddReplaceParam("RV_DOMAIN", "ESTADO ARQUEO");
            Helpers.Merge(CApp.bll.getTypedDataSet(dsGeneral3.GetType(), dsGeneral3.CG_REF_CODES.TableName, qp), dsGeneral3);

            String SimboloMB;
            String SimboloMA;
            String Tarjeta1;
            String Tarjeta2;
            String Tarjeta3;
            // Each label value is turned into a string with ToString, so the query has to return a
            // value.
            SimboloMB = CApp.bll.GetSingleValue("SimboloMB", "PDV").ToString();
            SimboloMA = CApp.bll.GetSingleValue("SimboloMA", "PDV").ToString();
            Tarjeta1 = CApp.bll.GetSingleValue("Tarjeta1Desc", "PDV").ToString();
            Tarjeta2 = CApp.bll.GetSingleValue("Tarjeta2Desc", "PDV").ToString();
            Tarjeta3 = CApp.bll.GetSingleValue("Tarjeta3Desc", "PDV").ToString();

            // The symbol is appended to the current caption rather than replacing it, so each
            // further Init call would add another symbol.
            rowEfectivoMB.Properties.Caption = rowEfectivoMB.Properties.Caption + " " + SimboloMB;
            rowEfectivoMA.Properties.Caption = rowEfectivoMA.Properties.Caption + " " + SimboloMA;
            rowRetirosMB.Properties.Caption = rowRetirosMB.Properties.Caption + " " + SimboloMB;
            rowRetirosMA.Properties.Caption = rowRetirosMA.Properties.Caption + " " + SimboloMA;
            // The card rows take their whole caption from the query, unlike the cash rows, which
            // keep their own caption text.
            rowTarjeta1.Properties.Caption = Tarjeta1;
            rowTarjeta2.Properties.Caption = Tarjeta2;
            rowTarjeta3.Properties.Caption = Tarjeta3;
        }

        public frmCierreJornada()
        {
            InitializeComponent();
            CApp.TraducirForm(this);
        }
        DataSet dsEmisores = new DataSet();
        DataSet dsemisor = new DataSet();
        // Form events

        private void frmCierreJornada_Load(object sender, EventArgs e)
        {
           // A single access right decides whether the system-side amount columns can be seen.
           bool Sistema = CApp.GetAccess("TDA_DatosSistema");

            colSISTEMA.Visible = Sistema;
            colPAGADO.Visible = Sistema;
            colPAGADO_OM.Visible = Sistema;

            // Hiding the columns from the customization form as well stops users without the right
            // from adding them back through the column chooser.
            colSISTEMA.OptionsColumn.ShowInCustomizationForm = Sistema;
            colPAGADO.OptionsColumn.ShowInCustomizationForm = Sistema;
            colPAGADO_OM.OptionsColumn.ShowInCustomizationForm = Sistema;

            // The columns are best-fitted after the visibility changes, so the widths match only
            // the columns that are shown.
            gridView1.BestFitColumns();
            JornadasE();
            RefreshAmounts();
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            qp.AddReplaceParam("USUARIO", CApp.usuario);
            // REGISTRO_CAJERO runs before ObtRegCaj, so the rubros read next reflect the
            // registration for this jornada and user.
            CApp.bll.ExecuteSql("REGISTRO_CAJERO", qp, "PDV");
            DataSet dsRubros = CApp.bll.getDataSet("PDV", "ObtRegCaj",qp);
            this.gcRubros.DataSource = dsRubros;
            // The grid is bound to the first table of the returned set, using that table's name as
            // the DataMember.
            this.gcRubros.DataMember = dsRubros.Tables[0].ToString();

            Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.TDA_V_MONEDAS.TableName), dsPDV1);

            // CG_REF_CODES is loaded here without a domain parameter. The cbxTipo lookup then
            // shows RV_MEANING and stores RV_LOW_VALUE.
            Helpers.Merge(CApp.bll.getTypedDataSet(dsArqueos1.GetType(), dsArqueos1.CG_REF_CODES.TableName), dsArqueos1);
            cbxTipo.DataSource = dsArqueos1.CG_REF_CODES;
            cbxTipo.DisplayMember = "RV_MEANING";
            cbxTipo.ValueMember = "RV_LOW_VALUE";
            DatosDocsManuales();

            String BEBF = CApp.GetParam("BEBF").ToString();
            // Only the exact value "N" hides the row. Any other value, lowercase included, leaves
            // it visible.
            if (BEBF.Equals("N"))
            {
                rowFONABE.Visible = false;
            }

           // Check Registro Cajero se cerró

            QueryParams checkrc = new QueryParams();
            checkrc.AddReplaceParam("JORNADA",Program.Jornada.ToString());

            // A null result becomes "", which leaves the controls alone. "0" disables all six
            // cashier-register controls, and any other value also leaves them enabled.
            String RC = Helpers.Nvl(CApp.bll.GetSingleValue("RegistCCerrado", checkrc, "PDV"),"").ToString();

            if (RC !="")
            {
                if (RC == "0")
                {
                    sbtnAgregar.Enabled = false;
                    sbtnGuardarRC.Enabled = false;
                    sbtnCerrarRC.Enabled = false;
                    sbtnQuitar.Enabled = false;
                    gcRubros.Enabled = false;
                    vGridControl1.Enabled = false;
                }
            }
        }

        private void JornadasE()
        {
            // JORNADASE is cleared before reloading so that Rows[0] below is this jornada's row.
            // The load has to return at least one row, or the index lookup throws.
            dsArqueos1.JORNADASE.Clear();
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA",Program.Jornada.ToString());
            Helpers.Merge(CApp.bll.getTypedDataSet(dsArqueos1.GetType(), dsArqueos1.JORNADASE.TableName, qp), dsArqueos1);
            qp.Clear();

            qp.AddReplaceParam("JORNADA",Program.Jornada.ToString());
            qp.AddReplaceParam("CAJA", Program.Caja.ToString());
            // Unlike the other totals, cash and card amounts are also filtered by CAJA. Their null
            // results become 0 before conversion.
            EfectivoC = Convert.ToDecimal(Helpers.Nvl(CApp.bll.GetSingleValue("EfectivoCaja",qp,"PDV"), 0));
            MontoTarjetas = Convert.ToDecimal(Helpers.Nvl(CApp.bll.GetSingleValue("MontoTarjetas", qp, "PDV"), 0));
            qp.Clear();

            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
           
            DevEfectivo = Convert.ToDecimal(Helpers.Nvl(CApp.bll.GetSingleValue("DevEfectivo",qp,"PDV"), 0));
            qp.Clear();

            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            ApartadosAnu = Convert.ToDecimal(Helpers.Nvl(CApp.bll.GetSingleValue("ApartadosAnulados", qp, "PDV"), 0));
            
            qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            // These seven totals are converted from ToString with no Nvl default, so each of these
            // queries has to return a value.
            decimal FONABE = Convert.ToDecimal(CApp.bll.GetSingleValue("WMS_F_FONABE", qp, "PDV").ToString());
            
            qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            decimal TotalRecargas = Convert.ToDecimal(CApp.bll.GetSingleValue("TotalRecargas_ServP", qp, "PDV").ToString());

            qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            decimal TotalCH = Convert.ToDecimal(CApp.bll.GetSingleValue("TotalCajaCH", qp, "PDV").ToString());
           
            qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            decimal TotalGft = Convert.ToDecimal(CApp.bll.GetSingleValue("TotalGiftCard", qp, "PDV").ToString());

            qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            decimal TotalPCredix = Convert.ToDecimal(CApp.bll.GetSingleValue("TotalPagoCredix", qp, "PDV").ToString());

            qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            decimal TotalPCredi = Convert.ToDecimal(CApp.bll.GetSingleValue("Totalpagocredi", qp, "PDV").ToString());

            qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            decimal TotalCCuota = Convert.ToDecimal(CApp.bll.GetSingleValue("TotalCrediCuotas", qp, "PDV").ToString());


            // The system total takes cash as the base, subtracts returns, FONABE, TotalCH and
            // cancelled layaways, and adds cards, gift cards, recharges and the credit payments.
            // For example, EfectivoC 100000, DevEfectivo 5000, TotalCH 2000, MontoTarjetas 50000
            // and ApartadosAnu 1000, with the rest 0, gives 142000.
            dsArqueos1.JORNADASE.Rows[0]["Total_Sistema"] = (EfectivoC - DevEfectivo - FONABE - TotalCH + MontoTarjetas - ApartadosAnu + TotalGft + TotalRecargas + TotalPCredix + TotalCCuota + TotalPCredi);
            // The same expression is shown in the summary grid, so the row value and the displayed
            // total match.
            rowTotalS.Properties.Value = (EfectivoC - DevEfectivo - FONABE - TotalCH + MontoTarjetas - ApartadosAnu + TotalGft + TotalRecargas + TotalPCredix + TotalCCuota + TotalPCredi);
            rowFONABE.Properties.Value = FONABE;
            rowRecargasSerP.Properties.Value = TotalRecargas;

            // The credit-installment and credit-payment totals are also stored on the row,
            // separately from being added into Total_Sistema.
            dsArqueos1.JORNADASE.Rows[0]["CrediCuotas"] = TotalCCuota;
            dsArqueos1.JORNADASE.Rows[0]["PagosCredito"] = TotalPCredi;

            // EmisoresJornadasE is queried with no parameters. dsEmisores is not cleared here, so
            // each call merges another result into it.
            DataSet emisores = CApp.bll.getDataSet("PDV", "EmisoresJornadasE");
            Helpers.Merge(emisores, dsEmisores);
        }

        // Grid events

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The three values are read before the re-entry check, so they reflect the row after
            // the edit that raised the event.
            object monto = gridView1.GetRowCellValue(e.RowHandle, colMONTO);
            object tasa_de_cambio = gridView1.GetRowCellValue(e.RowHandle, colTASA_CAMBIO);
            object monto_om = gridView1.GetRowCellValue(e.RowHandle, colMONTO_OM);
            // This branch runs when the event comes from this handler's own SetRowCellValue. It
            // resets the flag and stops, so the paired column isn't recomputed back.
            if (cell_change)
            {
                cell_change = false;
                return;
            }
            // If any of the three cells is null, nothing is converted and cell_change stays false.
            if (monto == DBNull.Value || tasa_de_cambio == DBNull.Value || monto_om == DBNull.Value)
                return;
            // A zero or negative rate is skipped, which also prevents dividing by zero below.
            if (Convert.ToDecimal(tasa_de_cambio.ToString()) <= 0)
                return;
            cell_change = true;

            // Editing MONTO or TASA_CAMBIO recomputes the other-currency amount: 1000 / 500 =
            // 2.00. Editing MONTO_OM recomputes the base amount: 3 × 500 = 1500.00. Both results
            // are rounded to two decimals.
            switch (e.Column.FieldName)
            {
                case "MONTO":
                case "TASA_CAMBIO":
                    monto_om = Math.Round((Decimal)monto / (Decimal)tasa_de_cambio, 2);
                    gridView1.SetRowCellValue(e.RowHandle, colMONTO_OM, monto_om);
                    break;
                case "MONTO_OM":
                    monto = Math.Round((Decimal)monto_om * (Decimal)tasa_de_cambio, 2);
                    gridView1.SetRowCellValue(e.RowHandle, colMONTO, monto);
                    break;
                // For any other column nothing is written, so the flag is cleared again to avoid
                // swallowing the next real edit.
                default:
                    cell_change = false;
                    break;
            }
               
        }

        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // The EDITABLE value of the focused row decides the check. A null value counts as
            // editable.
            object buscar = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, colEDITABLE);
            if (buscar != DBNull.Value)
            {
                if (buscar.ToString() == "NO")
                {
                    // The rejected edit stays in the editor with this error text until the user
                    // changes or cancels it.
                    e.ErrorText = "Esta fila no es editable!";
                    e.Valid = false;
                    return;
                }
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // When the form is shown modally, setting DialogResult closes it and returns Cancel to
            // the caller.
            this.DialogResult = DialogResult.Cancel;
        }


    }
}
