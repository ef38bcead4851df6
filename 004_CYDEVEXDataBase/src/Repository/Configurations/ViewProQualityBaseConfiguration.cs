/*
 * Maps the entity ViewProQualityBase onto the database view "view_pro_calidad_base" as a
 * read-only, keyless type. Each property is bound to its column name, and text and date columns
 * also get a SQL type, length and encoding. EF Core calls Configure when it builds the model from
 * this configuration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewProQualityBaseConfiguration : IEntityTypeConfiguration<ViewProQualityBase>
{
    public void Configure(EntityTypeBuilder<ViewProQualityBase> builder)
    {
        // HasNoKey overrides the convention that would otherwise make Id the key. Rows are then
        // returned untracked and cannot be saved back. ToView keeps migrations from trying to
        // create the view as a table.
        builder.HasNoKey().ToView("view_pro_calidad_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // Creation uses smalldatetime, which stores only to the minute, while modification below
        // uses datetime with finer precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        // HasMaxLength with IsUnicode(false) gives varchar(300) rather than nvarchar on SQL
        // Server. Query parameters against this column take the same non-Unicode type.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Quality)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("calidad");
        builder.Property(e => e.QualityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("calidad_codigo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
