/*
 * Extends the base context with extra entity sets whose types and configurations come from the
 * StorePrecedure namespaces. OnModelCreating builds the inherited model first. It then applies one
 * configuration class per set declared here, plus TextConfiguration, which has no set in this
 * class.
 */
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.StorePrecedure.Configurations;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;

namespace CYDEVEX.DataBase.Repository.Context;

public class CYDEVEXContext : CYDEVEXPrincipalContext
{
    /// <summary>
    /// Supplies no options and relies on the base parameterless constructor, so any provider setup
    /// must come from the base class.
    /// </summary>
    public CYDEVEXContext()
    {
    }

    /// <summary>
    /// Options are typed for CYDEVEXPrincipalContext, so this context is built from the same
    /// registration as its base.
    /// </summary>
    public CYDEVEXContext(DbContextOptions<CYDEVEXPrincipalContext> options)
        : base(options)
    {
    }
    /// <summary>
    /// The sets are virtual so that a subclass or a test double can replace them.
    /// </summary>
    public virtual DbSet<TableResultAttribute> TablaResultadoAtributos { get; set; }
    public virtual DbSet<DataLikeOptions> DataLikeOptions { get; set; }
    public virtual DbSet<OpcionAtributoDetail> OpcionAtributoDetails { get; set; }
    /// <summary>
    /// The property name differs from the entity type, so queries reach MainData through
    /// DatoColumnas.
    /// </summary>
    public virtual DbSet<MainData> DatoColumnas { get; set; }
    public virtual DbSet<Summary> Summarys { get; set; }
    public virtual DbSet<TableResultAttributeBasic> TablaResultadoAtributoBasicos { get; set; }
    public virtual DbSet<DependentFilter> DependentFilters { get; set; }
    public virtual DbSet<IdFieldWithIdValue> IdFieldWithIdValues { get; set; }
    public virtual DbSet<VisitaFijaDetailed> VisitaFijaDetaileds { get; set; }
    public virtual DbSet<Permission> Permissions { get; set; }
    public virtual DbSet<SimpleObject> SimpleObjects { get; set; }
    public virtual DbSet<InboxService> InboxServices { get; set; }
    public virtual DbSet<CatalogoBodegaTechnicalReport> CatalogoBodegaTechnicalReports { get; set; }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // The base model is built first, so the configurations below are applied on top of it and
        // can override base settings for the same entity.
        base.OnModelCreating(modelBuilder);
        modelBuilder.ApplyConfiguration(new TableResultAttributeConfiguration());
        modelBuilder.ApplyConfiguration(new DataLikeOptionsConfiguration());
        modelBuilder.ApplyConfiguration(new OpcionAtributoDetailConfiguration());
        modelBuilder.ApplyConfiguration(new MainDataConfiguration());
        modelBuilder.ApplyConfiguration(new SummaryConfiguration());
        modelBuilder.ApplyConfiguration(new TableResultAttributeBasicConfiguration());
        modelBuilder.ApplyConfiguration(new DependentFilterConfiguration());
        modelBuilder.ApplyConfiguration(new IdFieldWithIdValueConfiguration());
        modelBuilder.ApplyConfiguration(new VisitaFijaDetailedConfiguration());
        modelBuilder.ApplyConfiguration(new PermissionConfiguration());
        modelBuilder.ApplyConfiguration(new SimpleObjectConfiguration());
        modelBuilder.ApplyConfiguration(new InboxServiceConfiguration());
        modelBuilder.ApplyConfiguration(new CatalogoBodegaTechnicalReportConfiguration());
        // No DbSet for this configuration's entity is declared here; applying it still adds the
        // entity to the model, where it can be reached through Set<T>().
        modelBuilder.ApplyConfiguration(new TextConfiguration());
    }
}
