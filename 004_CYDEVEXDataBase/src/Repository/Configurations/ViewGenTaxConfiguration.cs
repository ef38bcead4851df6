/*
 * Maps the keyless ViewGenTax entity onto the view view_gen_impuesto so its rows can be queried
 * but not saved. Configure runs while EF Core builds the model, binding the entity to the view and
 * naming each column, with a length or store type where one is given.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewGenTaxConfiguration : IEntityTypeConfiguration<ViewGenTax>
{
    public void Configure(EntityTypeBuilder<ViewGenTax> builder)
    {
        // Without a key EF Core does no change tracking or identity resolution for these rows. A
        // view mapped with ToView is not created by migrations, so it must already exist with the
        // names used below.
        builder.HasNoKey().ToView("view_gen_impuesto");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime drops seconds by rounding to the nearest minute, unlike the datetime
        // modification column below.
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
        // Value takes the provider's default store type for its CLR type, since no HasColumnType
        // is given.
        builder.Property(e => e.Value).HasColumnName("valor");
    }
}
