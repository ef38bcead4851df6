/*
 * Maps the keyless ViewGenTaxBase entity onto the view view_gen_impuesto_base for read-only
 * queries. Configure declares the entity keyless, binds it to the view and names each column. It
 * fixes non-Unicode lengths for text and uses smalldatetime or datetime for the two timestamps.
 * The mapping matches the one for view_gen_impuesto column for column, differing only in entity
 * and view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewGenTaxBaseConfiguration : IEntityTypeConfiguration<ViewGenTaxBase>
{
    public void Configure(EntityTypeBuilder<ViewGenTaxBase> builder)
    {
        // Being keyless, these rows are never change-tracked or saved, and Id below is a plain
        // column. Migrations do not create the view, so it must already exist with these column
        // names.
        builder.HasNoKey().ToView("view_gen_impuesto_base");
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Creation time is smalldatetime and rounds to the minute, while modification time is
        // datetime and keeps seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Tax)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("impuesto");
        builder.Property(e => e.TaxCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("impuesto_codigo");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        // Value has no HasColumnType, so its store type comes from the provider's default for the
        // property's CLR type.
        builder.Property(e => e.Value).HasColumnName("valor");
    }
}
