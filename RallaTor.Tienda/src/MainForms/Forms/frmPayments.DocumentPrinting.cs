/*
 * Prints the documents that follow a sale's payment. printDocuments runs four steps in order: the
 * promissory note, the vouchers, the warranty and credit notes, and then a picking list when the
 * ICAF parameter is X. Each of the first three sits in a loop that repeats it while the user
 * answers OK to a retry prompt. Most printers come from HKCU registry values under the POS Retail
 * key, which take precedence over the printer from the report definition or the reference-code
 * row; formats and report codes come from CgRefCodes rows chosen by low value (NC, PAL, VOO, VOC).
 * imprimirDocumentoDOS runs database commands for the document and for each id in the shared
 * lId_tr_tarj list, starts a hidden batch file after each one with a .txt file name, and empties
 * that list afterwards.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RallaTor.Utils;
using RallaTor.Model;
using RallaTor.Model.General;
using RallaTor.GUI.FormBases;
using RallaTor.GUI;
using RallaTor.Reports.BaseReports;
using Microsoft.Win32;
using System.Drawing.Printing;
using RallaTor.Model.PDV;
using Impresion;
using System.Diagnostics;
using System.Threading;
namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmPayments: frmBase
    {
        /// <summary>
        /// Builds the batch file's argument as prefijo plus the logged-on user (TTXT parameter U)
        /// or the document number, then '.txt ' with a trailing space. For example, prefijo 'F',
        /// documento 1234 and TTXT not U give 'F1234.txt '. Which commands run, and how many batch
        /// runs follow, depends on whether lId_tr_tarj holds no ids, one id or several.
        /// </summary>
        private static void imprimirDocumentoDOS(Int64 documento, String Impresora, Int64 formato, String prefijo, String BatName)
        {
            // Only an exact empty string selects the default imprimir.bat; any other name is
            // looked up in the same startup folder.
            if (BatName == "")
                BatName = "imprimir.bat";
            //Obtiene la ruta del ejecutable
            String ruta = Application.StartupPath;
            QueryParams lstParams = new QueryParams();
            // When the startup path is empty nothing is generated or printed, and the else branch
            // throws an exception that names the UATI parameter.
            if (ruta != String.Empty)
            {
                //LLamado del ejecutable con sus respectivos parametros 
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(ruta + @"/" + BatName);
                // The batch file runs with a hidden window, so the user sees no console while it
                // prints.
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                String argumentos = "";
                string ttxt = Helpers.ObjToStr(CApp.GetParam("TTXT"));
                // TTXT set to U names the output after the user, so every document printed by that
                // user reuses one file name.
                if (ttxt == "U")
                {
                    if (prefijo != "")
                        argumentos = prefijo + (RallaTor.GUI.CApp.usuario) + ".txt ";
                    else
                        argumentos = (RallaTor.GUI.CApp.usuario) + ".txt ";
                }
                else
                {
                    long doc = documento;
                    if (prefijo != "")
                        argumentos = prefijo+doc + ".txt ";
                    else
                        argumentos = doc + ".txt ";
                }
                
                // This first argument is used by the no-card branch and by the paths with HCV off
                // that print under the document or user name.
                startInfo.Arguments = argumentos;
                try
                {
                    // The invoice number is read first so that the catch block can name it in its
                    // reprint message. When ObtenerFact returns null or an empty value, factura
                    // keeps whatever an earlier call left in it.
                    lstParams.AddReplaceParam("DOCUMENTO", documento.ToString());
                    object MensajeFactura = CApp.bll.GetSingleValue("ObtenerFact", lstParams, "PDV");
                    if (MensajeFactura != null && MensajeFactura.ToString() != "")
                        factura = MensajeFactura.ToString();

                    // The same params object is cleared and reused for the generation command
                    // below.
                    lstParams.Clear();
                    // With no card transactions, a single command covers the whole document and
                    // one batch run prints it.
                    if (lId_tr_tarj.Count == 0)
                    {
                        lstParams.AddReplaceParam("DOCUMENTO", documento.ToString());
                        lstParams.AddReplaceParam("FORMATO", formato.ToString());
                        lstParams.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                        CApp.bll.ExecuteSql("GENERAR_IMPRESION_POS", lstParams, "PDV");
                        // The batch file starts only after the command has returned and a fixed
                        // three-second pause has passed; the other branches use the same command,
                        // pause, start order.
                        Thread.Sleep(3000);
                        Process.Start(startInfo);
                    }
                    else if (lId_tr_tarj.Count == 1)
                    {
                        

                        lstParams.AddReplaceParam("DOCUMENTO", documento.ToString());
                        lstParams.AddReplaceParam("FORMATO", formato.ToString());
                        lstParams.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                        // GENERAR_IMPRESION_POSV also receives the first card-transaction id; with
                        // one card this is the only id.
                        lstParams.AddReplaceParam("ID_TR_TARJ", lId_tr_tarj[0].ToString());
                        CApp.bll.ExecuteSql("GENERAR_IMPRESION_POSV", lstParams, "PDV");

                        System.Threading.Thread.Sleep(2000);
                        // formatoRegistro stays null when the key is missing or the
                        // FormatoTipoImpresion value is absent or empty; the format then falls
                        // back to the reference-code row.
                        object formatoRegistro = null;
                        RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser;
                        // The key is opened writable, but this code only reads values from it.
                        regKey = regKey.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0", true);
                        if (regKey != null)
                        {
                            if (Convert.ToString(regKey.GetValue("FormatoTipoImpresion", null)) != "")
                            {
                                formatoRegistro = regKey.GetValue("FormatoTipoImpresion");
                            }
                        }
                        // HCV set to 1 prints the card transaction under its own file name before
                        // the document; any other value uses a single combined run.
                        string hcv = ((Helpers.Nvl(CApp.GetParam("HCV"), "")).ToString());
                        if (hcv == "1")
                        {
                            
                        // For example, prefijo 'F' and card id 77 give 'F77.txt '.
                        if (prefijo != "")
                            argumentos = prefijo + lId_tr_tarj[0].ToString() + ".txt ";
                        else
                            argumentos = lId_tr_tarj[0].ToString() + ".txt ";

                        startInfo.Arguments = argumentos;

                        lstParams = new QueryParams();
                        // The domain text also carries the RV_LOW_VALUE VOO, so the lookup returns
                        // the VOO reference row.
                        lstParams.AddReplaceParam("RV_DOMAIN", @"DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VOO");
                        CgRefCodes codigos = new CgRefCodes();
                        // DOMAINS[0] below throws when no VOO row comes back; the catch block
                        // reports that and the remaining steps are skipped.
                        Helpers.Merge(CApp.bll.getTypedDataSet(codigos.GetType(), codigos.DOMAINS.TableName, lstParams), codigos);

                        // The registry value wins whenever present. For example, a registry value
                        // of 5 gives FORMATO 5 whatever RV_MPCC02 holds; without it, RV_MPCC02 is
                        // used.
                        String FormatoTipoImpresionCV = ((Helpers.Nvl(formatoRegistro, codigos.DOMAINS[0].RV_MPCC02)).ToString());

                        lstParams = new QueryParams();
                        lstParams.AddReplaceParam("ID_TR_TARJ", lId_tr_tarj[0].ToString());
                        lstParams.AddReplaceParam("FORMATO", FormatoTipoImpresionCV.ToString());
                        lstParams.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                        // WMS_P_GENERAR_IMPRVO works on the card id alone, with no DOCUMENTO
                        // parameter.
                        CApp.bll.ExecuteSql("WMS_P_GENERAR_IMPRVO", lstParams, "PDV");
                        
                        System.Threading.Thread.Sleep(3000);
                        // This first batch run prints the card file named just above.
                        Process.Start(startInfo);

                        // The second pass prints under the document's own file name, with a format
                        // taken from the VOC row.
                        if (prefijo != "")
                            argumentos = prefijo + documento.ToString() + ".txt ";
                        else
                            argumentos = documento.ToString() + ".txt ";
                        startInfo.Arguments = argumentos;
                        // The registry is read again, so the same override rule applies to the VOC
                        // format.
                        formatoRegistro = null;
                        regKey = Microsoft.Win32.Registry.CurrentUser;
                        regKey = regKey.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0", true);
                        if (regKey != null)
                        {
                            if (Convert.ToString(regKey.GetValue("FormatoTipoImpresion", null)) != "")
                            {
                                formatoRegistro = regKey.GetValue("FormatoTipoImpresion");
                            }
                        }

                        lstParams = new QueryParams();
                        lstParams.AddReplaceParam("RV_DOMAIN", @"DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VOC");
                        codigos = new CgRefCodes();
                        Helpers.Merge(CApp.bll.getTypedDataSet(codigos.GetType(), codigos.DOMAINS.TableName, lstParams), codigos);

                        FormatoTipoImpresionCV = ((Helpers.Nvl(formatoRegistro, codigos.DOMAINS[0].RV_MPCC02)).ToString());

                        lstParams.AddReplaceParam("ID_TR_TARJ", lId_tr_tarj[0].ToString());
                        lstParams.AddReplaceParam("FORMATO", FormatoTipoImpresionCV.ToString());
                        lstParams.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                        lstParams.AddReplaceParam("DOCUMENTO", documento.ToString());
                        // GENERAR_IMPRESIONVOF takes both the card id and the document, unlike the
                        // card-only command used above.
                        CApp.bll.ExecuteSql("GENERAR_IMPRESIONVOF", lstParams, "PDV");

                        System.Threading.Thread.Sleep(2000);
                        Process.Start(startInfo);
                        // A trailing pause follows the last batch start before the method moves on
                        // to clear the list.
                        System.Threading.Thread.Sleep(2000);
                        }
                        else
                        {
                            // formatoRegistro here still carries the registry value read above. Arguments
                            // keep the document or user file name set at the start.
                            lstParams = new QueryParams();
                        // Only the VOO format is looked up here, and one batch run covers both the
                        // card id and the document.
                        lstParams.AddReplaceParam("RV_DOMAIN", @"DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VOO");
                        CgRefCodes codigos = new CgRefCodes();
                        Helpers.Merge(CApp.bll.getTypedDataSet(codigos.GetType(), codigos.DOMAINS.TableName, lstParams), codigos);

                        String FormatoTipoImpresionCV = ((Helpers.Nvl(formatoRegistro, codigos.DOMAINS[0].RV_MPCC02)).ToString());

                        lstParams = new QueryParams();
                        lstParams.AddReplaceParam("ID_TR_TARJ", lId_tr_tarj[0].ToString());
                        lstParams.AddReplaceParam("FORMATO", FormatoTipoImpresionCV.ToString());
                        lstParams.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                        lstParams.AddReplaceParam("DOCUMENTO", documento.ToString());
                        CApp.bll.ExecuteSql("GENERAR_IMPRESIONVOF", lstParams, "PDV");

                        System.Threading.Thread.Sleep(3000);
                        Process.Start(startInfo);
                        }
                    }
                    else if (lId_tr_tarj.Count > 1)
                    {
                        // With several cards, GENERAR_IMPRESION_POSV runs once, passing only the
                        // first card id.
                        lstParams.AddReplaceParam("DOCUMENTO", documento.ToString());
                        lstParams.AddReplaceParam("FORMATO", formato.ToString());
                        lstParams.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                        lstParams.AddReplaceParam("ID_TR_TARJ", lId_tr_tarj[0].ToString());
                        CApp.bll.ExecuteSql("GENERAR_IMPRESION_POSV", lstParams, "PDV");

                        System.Threading.Thread.Sleep(2000);

                        lstParams = new QueryParams();
                        // Each iteration reads the registry and the VOO row again, so every card
                        // gets the same override rule.
                        for (int i = 0; i < lId_tr_tarj.Count; i++)
                        {
                            string FormatoTipoImpresionVOF;
                            object formatoRegistro = null;
                            RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser;
                            regKey = regKey.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0", true);
                            if (regKey != null)
                            {
                                if (Convert.ToString(regKey.GetValue("FormatoTipoImpresion", null)) != "")
                                {
                                    formatoRegistro = regKey.GetValue("FormatoTipoImpresion");
                                }
                            }

                            lstParams = new QueryParams();
                            lstParams.AddReplaceParam("RV_DOMAIN", @"DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VOO");
                            CgRefCodes codigos = new CgRefCodes();
                            Helpers.Merge(CApp.bll.getTypedDataSet(codigos.GetType(), codigos.DOMAINS.TableName, lstParams), codigos);

                            FormatoTipoImpresionVOF = ((Helpers.Nvl(formatoRegistro, codigos.DOMAINS[0].RV_MPCC02)).ToString());


                            string hcv = ((Helpers.Nvl(CApp.GetParam("HCV"), "")).ToString());
                            // HCV is read inside the loop, so each card checks the parameter
                            // again.
                            if (hcv == "1")
                            {
                            if (prefijo != "")
                                argumentos = prefijo + lId_tr_tarj[i].ToString() + ".txt ";
                            else
                                argumentos = lId_tr_tarj[i].ToString() + ".txt ";

                            startInfo.Arguments = argumentos;
                                
                            // Every card is first generated with the VOO format and printed under
                            // its own file name.
                            lstParams.AddReplaceParam("ID_TR_TARJ", lId_tr_tarj[i].ToString());
                            lstParams.AddReplaceParam("FORMATO", FormatoTipoImpresionVOF.ToString());
                            lstParams.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                            CApp.bll.ExecuteSql("WMS_P_GENERAR_IMPRVO", lstParams, "PDV");


                            System.Threading.Thread.Sleep(3000);
                            Process.Start(startInfo);
                         

                            // The first card also produces the VOF output under the document file
                            // name; later cards get a second IMPRVO run with the VOC format under
                            // their own file name. For example, ids [10, 11] with HCV 1 give four
                            // batch runs: 10 with VOO, the document with VOC, 11 with VOO, then 11
                            // with VOC.
                            if (i == 0)
                            {

                                if (prefijo != "")
                                    argumentos = prefijo + documento.ToString() + ".txt ";
                                else
                                    argumentos = documento.ToString() + ".txt ";
                                startInfo.Arguments = argumentos;

                                formatoRegistro = null;
                                regKey = Microsoft.Win32.Registry.CurrentUser;
                                regKey = regKey.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0", true);
                                if (regKey != null)
                                {
                                    if (Convert.ToString(regKey.GetValue("FormatoTipoImpresion", null)) != "")
                                    {
                                        formatoRegistro = regKey.GetValue("FormatoTipoImpresion");
                                    }
                                }

                                lstParams = new QueryParams();
                                lstParams.AddReplaceParam("RV_DOMAIN", @"DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VOC");
                                codigos = new CgRefCodes();
                                Helpers.Merge(CApp.bll.getTypedDataSet(codigos.GetType(), codigos.DOMAINS.TableName, lstParams), codigos);


                                FormatoTipoImpresionVOF = ((Helpers.Nvl(formatoRegistro, codigos.DOMAINS[0].RV_MPCC02)).ToString());
                                lstParams.AddReplaceParam("ID_TR_TARJ", lId_tr_tarj[i].ToString());
                                lstParams.AddReplaceParam("FORMATO", FormatoTipoImpresionVOF.ToString());
                                lstParams.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                                lstParams.AddReplaceParam("DOCUMENTO", documento.ToString());
                                // Here the pause comes before the command as well as after it.
                                System.Threading.Thread.Sleep(3000);
                                CApp.bll.ExecuteSql("GENERAR_IMPRESIONVOF", lstParams, "PDV");

                                System.Threading.Thread.Sleep(2000);
                                Process.Start(startInfo);
                            }
                            else
                            {
                                if (prefijo != "")
                                    argumentos = prefijo + lId_tr_tarj[i].ToString() + ".txt ";
                                else
                                    argumentos = lId_tr_tarj[i].ToString() + ".txt ";

                                startInfo.Arguments = argumentos;

                                formatoRegistro = null;
                                regKey = Microsoft.Win32.Registry.CurrentUser;
                                regKey = regKey.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0", true);
                                if (regKey != null)
                                {
                                    if (Convert.ToString(regKey.GetValue("FormatoTipoImpresion", null)) != "")
                                    {
                                        formatoRegistro = regKey.GetValue("FormatoTipoImpresion");
                                    }
                                }

                                lstParams = new QueryParams();
                                lstParams.AddReplaceParam("RV_DOMAIN", @"DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VOC");
                                codigos = new CgRefCodes();
                                Helpers.Merge(CApp.bll.getTypedDataSet(codigos.GetType(), codigos.DOMAINS.TableName, lstParams), codigos);

                                FormatoTipoImpresionVOF = ((Helpers.Nvl(formatoRegistro, codigos.DOMAINS[0].RV_MPCC02)).ToString());
                                lstParams.AddReplaceParam("ID_TR_TARJ", lId_tr_tarj[i].ToString());
                                lstParams.AddReplaceParam("FORMATO", FormatoTipoImpresionVOF.ToString());
                                lstParams.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                                System.Threading.Thread.Sleep(3000);
                                CApp.bll.ExecuteSql("WMS_P_GENERAR_IMPRVO", lstParams, "PDV");

                                System.Threading.Thread.Sleep(2000);
                                Process.Start(startInfo); ;
                            }
                            }
                            else
                            {
                            // With HCV off, the first card uses the starting argument (the
                            // document or user file) and GENERAR_IMPRESIONVOF. Later cards use
                            // their own file and IMPRVO, all with the VOO format; for example, ids
                            // [10, 11] give two runs, the document file and then 11.txt.
                            if (i == 0)
                            {
                                lstParams.AddReplaceParam("ID_TR_TARJ", lId_tr_tarj[i].ToString());
                                lstParams.AddReplaceParam("FORMATO", FormatoTipoImpresionVOF.ToString());
                                lstParams.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                                lstParams.AddReplaceParam("DOCUMENTO", documento.ToString());
                                CApp.bll.ExecuteSql("GENERAR_IMPRESIONVOF", lstParams, "PDV");

                                System.Threading.Thread.Sleep(3000);
                                Process.Start(startInfo);
                            }
                            else
                            {
                                if (prefijo != "")
                                    argumentos = prefijo + lId_tr_tarj[i].ToString() + ".txt ";
                                else
                                    argumentos = lId_tr_tarj[i].ToString() + ".txt ";
                                startInfo.Arguments = argumentos;

                                lstParams.AddReplaceParam("ID_TR_TARJ", lId_tr_tarj[i].ToString());
                                lstParams.AddReplaceParam("FORMATO", FormatoTipoImpresionVOF.ToString());
                                lstParams.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                                System.Threading.Thread.Sleep(2000);
                                CApp.bll.ExecuteSql("WMS_P_GENERAR_IMPRVO", lstParams, "PDV");

                                System.Threading.Thread.Sleep(2000);
                                Process.Start(startInfo);
                            }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure stops the remaining steps: a command, the registry, a missing
                    // reference row or the batch start. The message asks the user to reprint the
                    // invoice or receipt named by factura.
                    CApp.ShowMessage(ex.Message + "\rREIMPRIMA LA FACTURA/RECIBO " + factura, "Impresion de Documentos", true);
                }

                // The list is emptied after both success and failure, so callers must fill
                // lId_tr_tarj again before each call.
                lId_tr_tarj.Clear();
            }
            else
            {
                throw new Exception("No esta Definido el Parametro UATI");
            }
            
        }
        
        /// <summary>
        /// Uses no prefix and the default imprimir.bat.
        /// </summary>
        private static void imprimirDocumentoDOS(Int64 documento, String Impresora, Int64 formato)
        {
            imprimirDocumentoDOS(documento, Impresora, formato, "", "");
        }

        /// <summary>
        /// Uses no prefix with the given batch file name; an empty name still falls back to
        /// imprimir.bat.
        /// </summary>
        private static void imprimirDocumentoDOS(Int64 documento, String Impresora, Int64 formato, String batName)
        {
            imprimirDocumentoDOS(documento, Impresora, formato, "", batName);
        }
         
        /// <summary>
        /// Runs the print steps in a fixed order: promissory note, vouchers, warranty with credit
        /// notes, then the picking list. A failed step that the user does not retry is skipped, and
        /// the next step still runs.
        /// </summary>
        public void printDocuments(long documento)
        {
            // Each loop retries its step with continue when the user answers OK; any other answer
            // reaches break and moves on.
            while (true)
            {
                try
                {
                    this.ImprimirPagare(documento);
                   
                     
                }
                catch (Exception ex)
                {
                     if (CApp.ShowMessage("Error en la impresión de pagaré, verifique que la impresora esté lista, ¿desea intentar de nuevo?", "Impresión de Facturas", true, true) == DialogResult.OK)
                         continue;
                
                }
                break;
            } 

            while (true)
            {
                try
                {
                    // ObtenerMP updates the static mostrar; when it returns null, mostrar keeps
                    // its previous value.
                    object mensaje = CApp.bll.GetSingleValue("ObtenerMP",null,"PDV");
                    if (mensaje != null)
                        mostrar = int.Parse(mensaje.ToString());
                    this.ImprimirVales(documento); 
                }
                catch (Exception ex)
                {
                    // A retry is offered only when mostrar is above zero; otherwise a voucher
                    // error is dropped without any message.
                    if (frmPayments.mostrar > 0)
                    if (CApp.ShowMessage("Error en la impresión de vales y certificados, verifique que la impresora esté lista, ¿desea intentar de nuevo?", "Impresión de Facturas", true, true) == DialogResult.OK) 
                        continue;
     
                }
                break;
            }
            
            // Warranty and credit notes share one loop. A retry after a credit-note failure prints
            // the warranty again, and declining after a warranty failure still goes on to the
            // credit notes.
            while (true)
            {
                try
                {
                    this.ImprimirGarantia(documento);
                }
                catch (Exception ex)
                {
                    if (CApp.ShowMessage("Error en la impresión de garantía, verifique que la impresora esté lista, ¿desea intentar de nuevo?", "Impresión de Facturas", true, true) == DialogResult.OK) 
                        continue;
     
                }
                try
                {
                    this.ImprimirNotasCredito(documento);
                }
                catch (Exception ex)
                {
                    if (CApp.ShowMessage("Error en la impresión de nota de crédito, verifique que la impresora esté lista, ¿desea intentar de nuevo?", "Impresión de Facturas", true, true) == DialogResult.OK)
                        continue;
     
                }
                break;
            }
            //Impresion de Comandas o pickin list
            if (Helpers.Nvl(CApp.GetParam("ICAF"), string.Empty).ToString() == "X")
            {
                // The picking list has no retry loop; an exception from the report path reaches
                // the caller of printDocuments.
                this.ImprimirComanda(documento); 
            }
        }

        /// <summary>
        /// Reads the PAL reference row and picks the picking-list method from RV_MPNC03. When no
        /// PAL row exists, nothing is printed.
        /// </summary>
        private void ImprimirComanda(long documento)
        {
            QueryParams lstParams = new QueryParams();
            lstParams.AddReplaceParam("RV_DOMAIN", @"DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'PAL");
            using (CgRefCodes codigo = new CgRefCodes())
            {
                Helpers.Merge(CApp.bll.getTypedDataSet(codigo.GetType(), codigo.DOMAINS.TableName, lstParams), codigo);
                if (codigo.DOMAINS.Count > 0)
                {
                    // A value of 1 prints the preprinted form with RV_MPCC02 as the format, and 3
                    // runs the report whose code is RV_MPCC03. Any other value prints the
                    // preprinted form with RV_MPCC03 as the format.
                    switch (Convert.ToInt16(codigo.DOMAINS[0].RV_MPNC03))
                    {
                        case 1:
                            ImprimirComandaPreimpresa(documento, Convert.ToInt32(codigo.DOMAINS[0].RV_MPCC02));
                            break;
                        case 3:
                            this.ImprimirCommandaRepx(documento, codigo.DOMAINS[0].RV_MPCC03.ToString());
                            break;
                        default:
                            this.ImprimirComandaPreimpresa(documento, Convert.ToInt32(codigo.DOMAINS[0].RV_MPCC03));
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the picking-list report for the document with XRBase, keyed by the dispatch table
        /// name.
        /// </summary>
        private void ImprimirCommandaRepx(long documento, string codigoReporte)
        {
            Hashtable tablas = new Hashtable();
            QueryParams lstParams = new QueryParams();
            lstParams.AddReplaceParam("DOCUMENTO", documento.ToString());
            // The sort order comes from the OrdenamientoDespacho query; a null result becomes an
            // empty order-by.
            string orderby = Helpers.Nvl(CApp.bll.GetSingleValue("OrdenamientoDespacho", "Reports"), string.Empty).ToString();
            lstParams.AddReplaceParam(QueryParams.PredefinedTags.OrderByToolbarTag, orderby);
            tablas.Add(dsDespachos1.RET_V_DESPACHOS.TableName, lstParams);
            XRInfo lxrInfo = XRBase.SetInfo(codigoReporte);

            RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
            // A PickingList printer set in the registry replaces the printer from the report
            // definition; an empty value keeps that printer.
            key = key.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos", true);
            string Impresora = "";
            if (key != null)
                Impresora = Helpers.ObjToStr(key.GetValue("PickingList", ""));
            if (Impresora != string.Empty)
                lxrInfo.PrinterName = Impresora;
            XRBase lxrPrinter = new XRBase(lxrInfo.BaseReport, lxrInfo.CodeReport);
            lxrPrinter.Parametros = lxrInfo;
            lxrPrinter.BllInstance = CApp.bll;
            lxrPrinter.ExePath = CApp.ExeDir;
            // Errors here are not caught, so they propagate through ImprimirComanda.
            lxrPrinter.ExecuteReport(XRExecution.PrintServer, false, tablas);           
        }

        /// <summary>
        /// Prints the picking list through the Impresion component in the given format, one copy,
        /// keyed by the document. Print errors are shown and then swallowed, so callers never see
        /// them.
        /// </summary>
        private void ImprimirComandaPreimpresa(long pDocumento, long formato)
        {
            Impresion.Impresion imp = new Impresion.Impresion();
            imp.Conexion = CApp.bll.ConnectionString;
            MensajeImpresion msgImp = new MensajeImpresion();
            RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
            key = key.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0\Impresoras\Ticket", true);
            string Impresora = "";
            if (key != null)
                Impresora = Helpers.ObjToStr(key.GetValue("Factura", ""));

            msgImp.TipoFormato = TipoFormato.PickingList;
            msgImp.Llave1 = pDocumento;
            msgImp.Copias = 1;
            msgImp.Formato = formato;
            imp.SetMensajeImpresion(msgImp);
            try
            {
                imp.ImprimirDocumento();
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Impresion de Documentos", true);
            }
        }

        /// <summary>
        /// Uses the NC reference row to choose how credit notes are printed. With no NC row,
        /// nothing is printed.
        /// </summary>
        private void ImprimirNotasCredito(long documento)
        {
            #region Obtiene el método de impresión que se le va a realizar a la factura
            QueryParams lstParams = new QueryParams();
            lstParams.AddReplaceParam("RV_DOMAIN", @"DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'NC");            
            CgRefCodes codigo = new CgRefCodes();
            Helpers.Merge(CApp.bll.getTypedDataSet(codigo.GetType(), codigo.DOMAINS.TableName, lstParams), codigo);
            #endregion

            if (codigo.DOMAINS.Count > 0)
            {
                #region Busca las notas de crédito y las imprime, se imprime una nota por cada vez que el cliente haya hecho un pago.
                // Clearing removes the RV_DOMAIN entry so that only DOCUMENTO reaches
                // NotasCreditoxFactura.
                lstParams.Clear();
                lstParams.AddReplaceParam("DOCUMENTO", documento.ToString());
                DataSet lds = CApp.bll.getDataSet("PDV", "NotasCreditoxFactura", lstParams);
                foreach (DataRow dr in lds.Tables[0].Rows)
                {
                    // The method comes from the same NC row for every credit note, so all notes of
                    // one document print the same way.
                    switch (Convert.ToInt16(codigo.DOMAINS[0].RV_MPNC03))
                    {
                        case 1:
                            imprimirNCPreimpresa(Convert.ToInt64(dr["DOCUMENTO"]), codigo.DOMAINS[0].RV_MPCC03);
                            break;
                        case 3:
                            // For method 3 the printer is the registry Preimpresos Factura value,
                            // falling back to RV_MPCC00 when that value is empty.
                            RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
                            key = key.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos", true);
                            string Impresora = "";
                            if (key != null)
                                Impresora = Helpers.ObjToStr(key.GetValue("Factura", ""));
                            if (Impresora=="")
                                Impresora = codigo.DOMAINS[0].RV_MPCC00;
                            imprimirDocumentoPreimpresaDOS(Convert.ToInt64(dr["DOCUMENTO"]), Impresora, codigo.DOMAINS[0].RV_MPCC03, codigo.DOMAINS[0].RV_MPCC02.ToString());
                            break;
                        case 2:                        
                        default:
                            // Method 2 and any unknown value print a ticket: RV_MPCC00 is the
                            // printer, RV_MPNC02 the copy count and RV_MPCC02 the format.
                            imprimirNCTicket(Convert.ToInt64(dr["DOCUMENTO"]), codigo.DOMAINS[0].RV_MPCC00, Convert.ToInt32(codigo.DOMAINS[0].RV_MPNC02), Convert.ToInt64(codigo.DOMAINS[0].RV_MPCC02));
                            break;
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Prints one credit note as a ticket. A Nota de Credito printer under the registry Ticket
        /// key replaces the impresora argument; otherwise the argument is used.
        /// </summary>
        internal static void imprimirNCTicket(Int64 documento, String impresora, int copias, Int64 formato)
        {
            Impresion.Impresion imp = new Impresion.Impresion();
            imp.Conexion = CApp.bll.ConnectionString;
            MensajeImpresion msgImp = new MensajeImpresion();
            RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
            key = key.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0\Impresoras\Ticket", true);
            string Impresora = "";
            if (key != null)
                Impresora = Helpers.ObjToStr(key.GetValue("Nota de Credito", ""));
            if (Impresora != string.Empty)
                msgImp.Impresora = Impresora;
            else
                msgImp.Impresora = impresora;

            msgImp.TipoFormato = TipoFormato.NotaCredito;
            msgImp.Llave1 = documento;
            msgImp.Copias = copias;
            msgImp.Formato = formato;
            imp.SetMensajeImpresion(msgImp);
            try
            {
                // Print errors are shown and swallowed, so the retry loop in printDocuments does
                // not see them.
                imp.ImprimirDocumento();
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Impresion de Documentos", true);
            }
        }
    
        /// <summary>
        /// Prints a credit note on preprinted paper with the report named by codigoReporte.
        /// </summary>
        private static void imprimirNCPreimpresa(Int64 documento, String codigoReporte)
        {
            //Aqui se configuran los parametros para el reporte
            Hashtable tablas = new Hashtable();
            QueryParams lstParams = new QueryParams();
            lstParams.AddReplaceParam("DOCUMENTO", documento.ToString());
            // The header and detail tables share one params object, so both are filtered by the
            // same DOCUMENTO.
            tablas.Add("TDA_V_REP_DOCUMENTOS", lstParams);
            tablas.Add("TDA_V_REP_DET_DOCUMENTOS", lstParams);
            //Carga el la impresora
            XRInfo lxrInfo = XRBase.SetInfo(codigoReporte);

            RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
            key = key.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos", true);
            string Impresora = "";
            if (key != null)
                Impresora = Helpers.ObjToStr(key.GetValue("Nota de Credito", ""));
            // A Nota de Credito printer under the registry Preimpresos key replaces the report's
            // printer.
            if (Impresora != string.Empty)
                lxrInfo.PrinterName = Impresora;
            XRBase lxrPrinter = new XRBase(lxrInfo.BaseReport, lxrInfo.CodeReport);
            lxrPrinter.Parametros = lxrInfo;
            lxrPrinter.BllInstance = CApp.bll;
            lxrPrinter.ExePath = CApp.ExeDir;
            // The prompt comes before the report runs so that the user can load the preprinted
            // form first.
            CApp.ShowMessage("Asegúrese que la impresora tenga lista la nota de crédito a imprimir para continuar", "Impresión de Notas de Crédito", true);
            lxrPrinter.ExecuteReport(XRExecution.PrintServer, false, tablas);           
        }

        /// <summary>
        /// Prints the promissory note only when the current order's first WMS_DOCUMENTOS row has a
        /// non-null CUOTAS. Errors, including an empty table, propagate to the retry loop in
        /// printDocuments.
        /// </summary>
        private void ImprimirPagare(long documento)
        {
            if (DsPedido.WMS_DOCUMENTOS[0]["CUOTAS"] != DBNull.Value)
            {
                Hashtable tablas = new Hashtable();
                QueryParams lstParams = new QueryParams();
                lstParams.AddReplaceParam("DOCUMENTO", documento.ToString());
                // The report data set is cleared before the merge so that rows from an earlier
                // document are not printed again.
                dsRepPreimpresos1.Clear();
                Helpers.Merge(CApp.bll.getTypedDataSet(dsRepPreimpresos1.GetType(), dsRepPreimpresos1.TDA_V_REP_PREIMPRESOS.TableName, lstParams), dsRepPreimpresos1.TDA_V_REP_PREIMPRESOS.DataSet);
                tablas.Add(dsRepPreimpresos1.TDA_V_REP_PREIMPRESOS.TableName, lstParams);
                //Carga el la impresora
                XRInfo lxrInfo = XRBase.SetInfo("PAGARE");

                RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
                key = key.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos", true);
                string Impresora = "";
                if (key != null)
                    Impresora = Helpers.ObjToStr(key.GetValue("Pagare", ""));
                if (Impresora != string.Empty)
                    lxrInfo.PrinterName = Impresora;
                XRBase lxrPrinter = new XRBase(lxrInfo.BaseReport, lxrInfo.CodeReport);
                // The BeforeLoadInfo handler is attached before ExecuteReport so that it is in
                // place when the report loads.
                lxrPrinter.BeforeLoadInfo += new BeforeLoadInfoEvent(xrBase_BeforeLoadInfo);
                lxrPrinter.Parametros = lxrInfo;
                lxrPrinter.BllInstance = CApp.bll;
                lxrPrinter.ExePath = CApp.ExeDir;
                CApp.ShowMessage("Asegúrese que la impresora tenga listo el pagaré a imprimir para continuar", "Impresión de Pagaré", true);
                lxrPrinter.ExecuteReport(XRExecution.PrintServer, false, tablas);
            }
        }
        public void ImprimirVales(long documento)
        {
                #region Imprime los vales asociados a la factura que se está cancelando
                DsPDV.DOC_VALESRow drData;
                // The UCRT parameter decides whether type A vouchers print; X suppresses them.
                String RUD = RallaTor.Utils.Helpers.ObjToStr(RallaTor.GUI.CApp.GetParam("UCRT"));
                // The main POS form's vouchers are printed first, then this form's own vouchers
                // below.
                foreach (DsPDV.DOC_VALESRow dr in Program.FrmMainPos.DsVale.DOC_VALES)
                {
                    drData = dr;
                    // Type D always qualifies and type A qualifies only when UCRT is not X; the
                    // state must then be E or P. For example, TIPO A, ESTADO P and UCRT X print
                    // nothing.
                    if (drData.TIPO == "D" || (drData.TIPO == "A" && RUD != "X"))
                    {
                        if (drData.ESTADO == "E" || drData.ESTADO == "P")
                        {
                            ImprimirVale(drData);
                        }
                    }
                }
                #endregion

            #region Imprime los vales que se eligieron para un pago
            // Vouchers picked for this payment in the form's own DsVale pass through the same type
            // and state filter.
            foreach (DsPDV.DOC_VALESRow dr in DsVale.DOC_VALES)
            {
                drData = dr;
                if (drData.TIPO == "D" || (drData.TIPO == "A" && RUD != "X"))
                {
                    if (drData.ESTADO == "E" || drData.ESTADO == "P")
                    {
                        ImprimirVale(drData);
                    }
                }
                
            }
            #endregion
        }            
    }
}
