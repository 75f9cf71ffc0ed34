using System;
using System.Data.OracleClient;
using System.IO;
using Microsoft.Win32;
using RallaTor.BLL;
using RallaTor.DAL;

namespace RallaTor.Tests.Data
{
    /// <summary>
    /// Points the DAL at the test database that tests/run starts: an Esquemas.xml with the
    /// connection "Oracle.Pruebas" in a folder named by the DalPath registry value.
    /// </summary>
    public static class Database
    {
        public static readonly string Dir;
        public static readonly string Db = "user id=rallator;password=rallator;data source=127.0.0.1:"
            + (Environment.GetEnvironmentVariable("DB_PORT") ?? "3307") + "/rallator";

        static Database()
        {
            Dir = Path.Combine(Path.GetTempPath(), "rallator-tests") + "/";
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Dir + "Esquemas.xml",
                "<Esquemas><Esquema><Nombre>Oracle.Pruebas</Nombre><Conexion>" + Db + "</Conexion></Esquema></Esquemas>");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Telbefen"))
                key.SetValue("DalPath", Dir);
        }

        public static string Conn { get { return "Oracle.Pruebas"; } }

        /// <summary>Runs the statements on the test database (tests set up their own data).</summary>
        public static void Exec(params string[] sqls)
        {
            using (OracleConnection cn = new OracleConnection(Db))
            {
                cn.Open();
                foreach (string sql in sqls) new OracleCommand(sql, cn).ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql)
        {
            using (OracleConnection cn = new OracleConnection(Db))
            {
                cn.Open();
                return new OracleCommand(sql, cn).ExecuteScalar();
            }
        }

        /// <summary>A BLLServer on the test connection that also hands out its DAL modules.</summary>
        public class Server : BLLServer
        {
            public Server() { DefaultConnName = Conn; }
            public IDAL Module(string name)
            {
                LoadModules(name, DefaultConnName);
                return (IDAL)((ModuleDef)loadModules[name + DefaultConnName]).module;
            }
        }
    }
}
