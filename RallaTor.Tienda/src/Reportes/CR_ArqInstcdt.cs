/*
 * Wraps an embedded Crystal Reports layout as a typed report. CR_ArqInstcdt names its resource and
 * exposes the first five sections of its definition. CachedCR_ArqInstcdt is a component that
 * builds new instances of that report and reports itself as cacheable.
 */
namespace RallaTor.Tienda.Reportes
{
  using System;
  using System.ComponentModel;
  using CrystalDecisions.CrystalReports.Engine;
  using CrystalDecisions.ReportSource;
  using CrystalDecisions.Shared;
  
  
  public class CR_ArqInstcdt : ReportClass
  {
    public CR_ArqInstcdt() {}
    
    /// <summary>
    /// The setter is empty, so an assigned value is dropped and the getter keeps returning the
    /// fixed name.
    /// </summary>
    public override string ResourceName
    {
      get
      {
        return "CR_ArqInstcdt.rpt";
      }
      set { }
    }
    
    public override bool NewGenerator
    {
      get
      {
        return true;
      }
      set { }
    }
    
    /// <summary>
    /// This is the namespace-qualified name of the embedded .rpt resource that the report is loaded
    /// from.
    /// </summary>
    public override string FullResourceName
    {
      get
      {
        return "RallaTor.Tienda.Reportes.CR_ArqInstcdt.rpt";
      }
      set { }
    }
    
    /// <summary>
    /// Section1 through Section5 return indexes 0 through 4 of the definition's section collection.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section1
    {
      get
      {
        return this.ReportDefinition.Sections[0];
      }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section2
    {
      get
      {
        return this.ReportDefinition.Sections[1];
      }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section3
    {
      get
      {
        return this.ReportDefinition.Sections[2];
      }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section4
    {
      get
      {
        return this.ReportDefinition.Sections[3];
      }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section5
    {
      get
      {
        return this.ReportDefinition.Sections[4];
      }
    }
  }
  
  [global::System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
  public class CachedCR_ArqInstcdt : Component, ICachedReport
  {
    public CachedCR_ArqInstcdt() {}
    
    /// <summary>
    /// Returning true marks instances as eligible for caching, and the empty setter ignores
    /// changes.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable
    {
      get
      {
        return true;
      }
      set { }
    }
    
    /// <summary>
    /// Returns false, so logon information is not shared across cached instances.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public virtual bool ShareDBLogonInfo
    {
      get
      {
        return false;
      }
      set { }
    }
    
    /// <summary>
    /// Uses the library's default timeout constant, and an assigned value is ignored.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public virtual TimeSpan CacheTimeOut
    {
      get
      {
        return CachedReportConstants.DEFAULT_TIMEOUT;
      }
      set { }
    }
    
    /// <summary>
    /// Each call builds a new report and passes on this component's Site.
    /// </summary>
    public virtual ReportDocument CreateReport()
    {
      CR_ArqInstcdt report = new CR_ArqInstcdt();
      report.Site = this.Site;
      return report;
    }
    
    /// <summary>
    /// Always returns null, so no custom cache key is supplied.
    /// </summary>
    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      string key = null;
      return key;
    }
  }
}
