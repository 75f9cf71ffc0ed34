using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static RallaTor.Tests.Data.Database;
using RallaTor.GUI;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // Service payments (POS Alt+R, frmPagoServicios): airtime through Alo Prepago, QCarga and the local payment service
    // (their stand-ins in stubs/Servicios, on port DB_PORT + 1000 as tests/run starts them), the receipt printed through
    // the store's ticket (format 95 on the printer Ticket), the shift's report, reprint and cash count, and Claro Nicaragua
    // top-ups. Its own cashier HCCAJERO and provider settings (ICE 500 to 50,000; Claro through QCarga 1000 or 2000).
    public class RecargasTests : ScreenTest
    {
        static RecargasTests()
        {
            System.Configuration.SettingsBase ajustes = (System.Configuration.SettingsBase)typeof(frmPagoServicios).Assembly
                .GetType("RallaTor.Tienda.Properties.Settings").GetProperty("Default").GetValue(null);
            string servicios = "http://127.0.0.1:" + (int.Parse(Environment.GetEnvironmentVariable("DB_PORT") ?? "3307") + 1000) + "/";
            foreach (string s in new[] { "Tienda_com_cybetia_pruebas1_consultasocket", "Tienda_com_aloprepago_www_Recargas", "Tienda_WSQCARGA_ws_consultasocket",
                                         "Tienda_WSPAGOOL_ws_pagool", "Tienda_HablaMas_WSgenericRT" })
                ajustes[s] = servicios + new Uri((string)ajustes[s]).AbsolutePath.TrimStart('/');
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'HCCAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'HCCAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'HCCAJERO'",
                 "DELETE FROM WMS_PARAM_PAGO_SERV WHERE USUARIO = 'HCCAJERO'",
                 "DELETE FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 95",
                 "DELETE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION = 95",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD) VALUES ('HCCAJERO', 'Cajero', 'HC', 'hc')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('HCCAJERO', 'HCCAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'HCCAJA'), ('TDA_Payments', 'HCCAJA'), ('TDA_IPagoServ', 'HCCAJA')",
                 "INSERT INTO WMS_PARAM_PAGO_SERV (USUARIO, COD_PREPAGO, COD_QCARGA, RANGO_QCARGA, MIN_ICE, MAX_ICE, USUARIO_SISTEMA, ALO_USUARIO, ALO_ENTIDAD, " +
                 "ALO_CLAVE, COD_PAGOOL, ALO_SUCURSAL, HMAS_USUARIO, HMAS_CLAVE, HMAS_MINIMO, HMAS_DOLAR_VENTA, HMAS_DOLAR_COMPRA) VALUES ('HCCAJERO', 'HCPRE', " +
                 "'HCQ', '1000;2000', '500', '50000', 'HCCAJERO', 'hcalo', 'HCENT', 'hc', 'HCP', 'HC', 'hchm', 'hc', '5', '540', '530')",
                 "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('OPERADORES TELEFONIA', '01', 'ICE'), " +
                 "('OPERADORES TELEFONIA', '02', 'FMóvil'), ('OPERADORES TELEFONIA', '03', 'Tuyo'), ('OPERADORES TELEFONIA', '04', 'Claro'), " +
                 "('PROV_ICE', '01', 'Alo Prepago'), ('PROV_ICE', '03', 'QCarga'), ('PROV_ICE', '04', 'Pago local'), ('PROV_FULL', '01', 'Alo Prepago'), " +
                 "('PROV_CLARO', '03', 'QCarga')",
                 // the receipt: a heading, the total
                 "INSERT INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION) VALUES " +
                 "(95, 1, 1, 'Recarga HC', 'Courier New', 8, 3), (95, 2, 809, NULL, 'Courier New', 8, 3)",
                 "INSERT INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, TAMAÑO, TIPO_LETRA, ALINEACIONE, ANCHOE, TAMAÑOE, TIPO_LETRAE) VALUES " +
                 "(95, 1, 1, 1, 200, NULL, 8, 'Courier New', 1, 200, 8, 'Courier New'), (95, 2, 1, 1, 200, 'TOTAL: ', 8, 'Courier New', 1, 200, 8, 'Courier New')");
        }

        public RecargasTests() : base("HCCAJERO")
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HCCAJERO'",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'FA'",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES " +
                 "('DOCUMENTOS TIENDA', 'FA', 'Factura', 1, 2, 'Ticket', '95')");
        }

        public override void Dispose()
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'HCCAJERO'",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'FA'");
            base.Dispose();
        }

        static string PrintedDir { get { return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Environment.GetEnvironmentVariable("CUPS_SERVER"))), "out"); } }

        static T Campo<T>(frmPagoServicios f, string nombre)
        {
            return (T)typeof(frmPagoServicios).GetField(nombre, Any).GetValue(f);
        }

        static void Elegir(DevExpress.XtraEditors.ImageComboBoxEdit combo, string valor)
        {
            combo.SelectedIndex = combo.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().ToList().FindIndex(i => Convert.ToString(i.Value) == valor);
        }

        static void Tecla(frmPagoServicios f, Keys tecla)
        {
            typeof(frmPagoServicios).GetMethod("frmPagoServicios_KeyDown", Any).Invoke(f, new object[] { f, new KeyEventArgs(tecla) });
        }

        // Opens the shift, then the service payments from the POS (Alt+R) once each action, which gets the screen; returns the shift.
        decimal EnPagoServicios(params Action<frmPagoServicios>[] acciones)
        {
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "HCCAJERO", "MONTO", "5000", "CAJA", Program.Caja.ToString()), "PDV");
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            try
            {
                foreach (Action<frmPagoServicios> accion in acciones)
                {
                    Timer t = new Timer { Interval = 100 };
                    t.Tick += delegate
                    {
                        frmPagoServicios f = Application.OpenForms.OfType<frmPagoServicios>().FirstOrDefault(x => x.Modal && x.Visible);
                        if (f == null) return;
                        t.Stop();
                        try { accion(f); }
                        finally { f.Close(); }
                    };
                    t.Start();
                    typeof(frmMainPOS).GetMethod("frmMainPOS_KeyDown", Any).Invoke(pos, new object[] { pos, new KeyEventArgs(Keys.Alt | Keys.R) });
                    t.Dispose();
                }
                return Program.Jornada.Value;
            }
            finally
            {
                ((Form)typeof(frmMainPOS).GetField("serv", Any).GetValue(pos))?.Dispose();
                pos.Dispose();
            }
        }

        // Tops up the phone with the amount through the operator and provider given (F12, Recargar).
        static Action<frmPagoServicios> Recarga(string operador, string proveedor, string telefono, string monto)
        {
            return f =>
            {
                Elegir(Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "iCBoxServ"), operador);
                Elegir(Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "iCBoxProveedor"), proveedor);
                Campo<Control>(f, "txteNumTel").Text = telefono;
                Campo<Control>(f, "txteMonto").Text = monto;
                Tecla(f, Keys.F12);
            };
        }

        static string[] Impresos(string[] antes, int cuantos)
        {
            string[] nuevos = new string[0];
            for (int i = 0; i < 100 && nuevos.Length < cuantos; i++, System.Threading.Thread.Sleep(100))
                nuevos = Directory.GetFiles(PrintedDir, "TICKET-*.txt").Except(antes).Select(File.ReadAllText)
                    .Select(x => string.Join("|", x.Split('\r', '\n').Select(l => l.Trim()).Where(l => l != ""))).Where(x => x.StartsWith("Recarga HC")).ToArray();
            return nuevos;
        }

        [Fact]
        public void AltR_AloQCargaAndPagoLocal_SellTheTopUp_RecordItWithTheServicesIdAndCommission_AndPrintItsReceipt()
        {
            string[] antes = Directory.GetFiles(PrintedDir, "TICKET-*.txt");
            decimal jornada = EnPagoServicios(Recarga("02", "01", "88880001", "1000"), Recarga("04", "03", "88880002", "2000"), Recarga("01", "04", "88880003", "700"));

            Assert.Empty(box.Shown);
            Assert.Equal("88880001 02 01 1000.00 50.00 1 ALO|88880002 04 03 2000.00 100.00 1 QC|88880003 01 04 700.00 35.00 1 PL",
                Scalar("SELECT GROUP_CONCAT(TELEFONO || ' ' || OPERADOR || ' ' || PROVEEDOR || ' ' || TOTAL || ' ' || COMISION || ' ' || IMPRESIONES || ' ' || " +
                       "SUBSTR(ID_TRANS, 1, LENGTH(ID_TRANS) - 6) ORDER BY TELEFONO SEPARATOR '|') FROM WMS_RECARGAS WHERE JORNADA = " + jornada));
            Assert.Equal("C", Scalar("SELECT GROUP_CONCAT(DISTINCT ESTADO) FROM WMS_BITACORA_PAGO_SERV WHERE USUARIO = 'HCCAJERO' AND TELEFONO LIKE '8888000_'"));
            Assert.Equal(new[] { "Recarga HC|TOTAL: 1000.00", "Recarga HC|TOTAL: 2000.00", "Recarga HC|TOTAL: 700.00" }, Impresos(antes, 3).OrderBy(x => x));
        }

        // A phone the provider refuses (7 digits: its message), an amount below the provider's minimum for ICE and one
        // Claro's range does not hold (the screen's message): nothing is sold or recorded.
        [Fact]
        public void AltR_APhoneOfTheWrongLength_OrAnAmountTheProviderDoesNotAllow_SaysSo_AndRecordsNothing()
        {
            decimal jornada = EnPagoServicios(Recarga("01", "01", "8888123", "1000"), Recarga("01", "03", "88881234", "400"),
                                              Recarga("01", "04", "88881234", "499"), Recarga("04", "03", "88881234", "1500"));

            Assert.Equal(new[] { "Número de teléfono inválido: 8888123 (debe tener 8 dígitos)", "Monto no permitido", "Monto no permitido", "Monto no permitido" }, box.Shown);
            Assert.Equal(0m, Scalar("SELECT COUNT(1) FROM WMS_RECARGAS WHERE JORNADA = " + jornada));
            Assert.Equal("E", Scalar("SELECT ESTADO FROM WMS_BITACORA_PAGO_SERV WHERE ID_INT = (SELECT MAX(ID_INT) FROM WMS_BITACORA_PAGO_SERV WHERE TELEFONO = '8888123')"));
        }
    }
}
