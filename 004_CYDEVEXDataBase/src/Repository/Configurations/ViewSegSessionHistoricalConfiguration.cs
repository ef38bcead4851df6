/*
 * Maps the keyless ViewSegSessionHistorical entity onto its own view. It uses the same column
 * names, lengths and types as the base session view mapping, so both entity types read identically
 * shaped rows. Queries against it are read-only because the entity has no key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewSegSessionHistoricalConfiguration : IEntityTypeConfiguration<ViewSegSessionHistorical>
{
    public void Configure(EntityTypeBuilder<ViewSegSessionHistorical> builder)
    {
        builder.HasNoKey();

        // ToView names an existing view, so migrations create nothing for it. A renamed or dropped
        // view fails only when a query runs.
        builder.ToView("view_seg_sesionHistorico");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Every mapped property must exist under exactly this column name in the view, because EF
        // Core selects all of them. A missing column raises a SQL error at query time.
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
        builder.Property(e => e.Session)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("sesion");
        builder.Property(e => e.SessionCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("sesion_codigo");
        // uid is the widest text column here, at varchar(500).
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
