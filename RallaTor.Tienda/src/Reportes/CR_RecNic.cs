using CrystalDecisions.CrystalReports.Engine;

namespace RallaTor.Tienda.Reportes
{
    /// <summary>Crystal report of the Claro Nicaragua top-ups report (CR_RecNic.rpt).</summary>
    public class CR_RecNic : ReportClass
    {
        public override string ResourceName { get { return "CR_RecNic.rpt"; } set { } }
        public override string FullResourceName { get { return "RallaTor.Tienda.Reportes.CR_RecNic.rpt"; } set { } }
    }
}
