using System;

namespace RallaTor.Tienda.MainForms.Marcas___Jalmenex
{
    public partial class frm_Marcas
    {
        private System.ComponentModel.IContainer components = null;

        public frm_Marcas()
        {
            InitializeComponent();
        }

        // Clocking in and out, the supervisor's marks, the queries and the loading of marks from a file are not written yet.
        private void Pendiente_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("Asistencia (marcas de entrada y salida)");
        }

        private void simpleButton14_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("Asistencia (marcas de entrada y salida)");
        }
    }
}
