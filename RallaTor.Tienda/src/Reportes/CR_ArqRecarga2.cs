using CrystalDecisions.CrystalReports.Engine;

namespace RallaTor.Tienda.Reportes
{
    /// <summary>Crystal report of the airtime top-ups cash count (CR_ArqRecarga2.rpt).</summary>
    public class CR_ArqRecarga2 : ReportClass
    {
        public override string ResourceName { get { return "CR_ArqRecarga2.rpt"; } set { } }
        public override string FullResourceName { get { return "RallaTor.Tienda.Reportes.CR_ArqRecarga2.rpt"; } set { } }
    }
}
