/*
 * Maps the ViewRepOriginDataBase entity onto the database view view_rep_origenDato_base, which it
 * reads but never writes. Each property is bound to a view column whose name differs from the
 * property name, and string lengths and date column types are fixed here. EF Core calls Configure
 * while building the model, and the final OnConfigurePartial hook lets another part of this
 * partial class adjust the mapping afterwards.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Configuration ViewRepOriginDataBase
/// </summary>
public partial class ViewRepOriginDataBaseConfiguration : IEntityTypeConfiguration<ViewRepOriginDataBase>
{
    /// <summary>
    /// Configure
    /// </summary>
    /// <param name="builder"></param>
    public void Configure(EntityTypeBuilder<ViewRepOriginDataBase> builder)
    {
        // HasNoKey makes rows query-only, so they are never change-tracked or saved, and ToView
        // sends queries to an existing view instead of a table that migrations would create.
        builder.HasNoKey().ToView("view_rep_origenDato_base");

        builder.Property(e => e.Active).HasColumnName("active");

        // Length plus IsUnicode(false) describes a non-Unicode column of up to 300 characters,
        // varchar(300) on SQL Server.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

        builder.Property(e => e.Duration).HasColumnName("duracion");

        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

        // smalldatetime stores only whole minutes, unlike the datetime column below, so creation
        // times read back without seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");

        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");

        builder.Property(e => e.Id).HasColumnName("id");

        builder.Property(e => e.IdReport).HasColumnName("id_reporte");

        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        builder.Property(e => e.OriginData)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("origenDato");

        builder.Property(e => e.OriginDataCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("origenDato_codigo");

        builder.Property(e => e.RepReportReport)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("rep_reporte_reporte");

        builder.Property(e => e.RepReportReportCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("rep_reporte_reporte_codigo");

        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");

        // Runs after every mapping above so that a separate partial implementation can override
        // them, and it does nothing when no implementation exists.
        OnConfigurePartial(builder);
    }

    /// <summary>
    /// OnConfigurePartial
    /// </summary>
    /// <param name="builder"></param>
    partial void OnConfigurePartial(EntityTypeBuilder<ViewRepOriginDataBase> builder);
}
