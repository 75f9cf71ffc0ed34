#pragma warning disable 1591

namespace RallaTor.Tienda.MainForms.Forms.CierreConsol {
    
    
    public partial class DSCierreConsol : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void WMS_V_CIERRE_CONSOLIDADORowChangeEventHandler(object sender, WMS_V_CIERRE_CONSOLIDADORowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void WMS_V_DEPOSITOSRowChangeEventHandler(object sender, WMS_V_DEPOSITOSRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void WMS_V_DOCS_MANUALESRowChangeEventHandler(object sender, WMS_V_DOCS_MANUALESRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void WMS_V_REGISTRO_CAJEROSRowChangeEventHandler(object sender, WMS_V_REGISTRO_CAJEROSRowChangeEvent e);
    }
}

#pragma warning restore 1591
