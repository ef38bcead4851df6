/*
 * Maps a keyless, read-only entity onto the database view view_gen_firma_base, binding each
 * property to its column and fixing varchar lengths and date column types. EF Core calls Configure
 * once while it builds the model, and nothing here holds state or runs per query.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewGenSignatureBaseConfiguration : IEntityTypeConfiguration<ViewGenSignatureBase>
{
    public void Configure(EntityTypeBuilder<ViewGenSignatureBase> builder)
    {
        // With no key, EF Core does not change-track these rows, so they can be queried but not
        // saved through SaveChanges, and rows with equal Id values are not merged into one
        // instance.
        builder.HasNoKey();

        // Migrations do not create or alter objects mapped with ToView, so this view must already
        // exist in the database.
        builder.ToView("view_gen_firma_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Binaryfile).HasColumnName("archivobinario");
        // IsUnicode(false) together with HasMaxLength(300) maps this column to varchar(300) rather
        // than nvarchar.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps values only to the minute and has a narrower range than the datetime
        // used for the modification date below.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_fh");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Signature)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("firma");
        builder.Property(e => e.SignatureCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("firma_codigo");
        builder.Property(e => e.HashSignature)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("hashFirma");
        // Id is mapped as a plain column, not a key, because the entity is declared keyless above.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdOject).HasColumnName("idobjeto");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Table)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("tabla");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
