using CrystalDecisions.CrystalReports.Engine;

namespace RallaTor.Tienda.Reportes
{
    /// <summary>Crystal report of the BNCR bill payments cash count (CR_ArqServicios.rpt).</summary>
    public class CR_ArqServicios : ReportClass
    {
        public override string ResourceName { get { return "CR_ArqServicios.rpt"; } set { } }
        public override string FullResourceName { get { return "RallaTor.Tienda.Reportes.CR_ArqServicios.rpt"; } set { } }
    }
}
