/*
 * Maps the ViewTerStateThirdBase entity onto the database view view_ter_estadoTercero_base as a
 * keyless, read-only type. It names each property's column and sets storage facets for the text
 * and date columns. EF Core runs Configure while building the model once this configuration is
 * applied to the context.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewTerStateThirdBaseConfiguration : IEntityTypeConfiguration<ViewTerStateThirdBase>
{
    public void Configure(EntityTypeBuilder<ViewTerStateThirdBase> builder)
    {
        // HasNoKey means EF Core tracks no instances, and SaveChanges cannot insert, update or
        // delete them. ToView also keeps migrations from creating or altering the view, so the
        // view must already exist in the database.
        builder.HasNoKey().ToView("view_ter_estadoTercero_base");

        builder.Property(e => e.Active).HasColumnName("active");

        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

        builder.Property(e => e.StateThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("estadoTercero");

        builder.Property(e => e.StateThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("estadoTercero_codigo");

        // On SQL Server, smalldatetime keeps only whole minutes, so fechaCreacion carries no
        // seconds. The datetime fechaModificacion column below keeps finer precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");

        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");

        builder.Property(e => e.Id).HasColumnName("id");

        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");

        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
