/*
 * Checks how BLLServer names modules. As asserted, Oracle.Tienda and PDV give
 * RallaTor.DAL.Oracle.PDV.PDV, and a DataSet type maps to the last segment of its namespace. A
 * call made without a default connection throws.
 */
using System;
using RallaTor.BLL;
using Xunit;

namespace RallaTor.Tests.Data
{
    public class BLLServerTests
    {
        class Server : BLLServer
        {
            /// <summary>
            /// Exposes getModuleName to the test through a subclass.
            /// </summary>
            public string ModuleName(string conn, string module) { return getModuleName(conn, module); }
        }

        [Fact]
        public void ModuleNames_ComeFromTheConnectionPrefixAndTheDataSetNamespace()
        {
            var bll = new Server();
            Assert.Equal("RallaTor.DAL.Oracle.PDV.PDV", bll.ModuleName("Oracle.Tienda", "PDV"));
            Assert.Equal("PDV", bll.GetModuleNameFromDataSet(typeof(RallaTor.Model.PDV.DsPDV)));
            Assert.Equal("Reports", bll.GetModuleNameFromDataSet(typeof(RallaTor.Model.Reports.DsRepGarantia)));
        }

        [Fact]
        public void Calls_WithoutADefaultConnectionFail()
        {
            var ex = Assert.Throws<Exception>(() => new BLLServer().GetSingleValue("fecha", "General"));
            Assert.Equal("No hay conexión por default", ex.Message);
        }
    }
}
