/*
 * Maps a keyless, read-only entity onto the view view_gen_firmaContacto_base, following the same
 * column pattern as the signature base view, with added columns for the access code, the contact
 * id and the ter_contacto pair. EF Core calls Configure once while it builds the model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewGenSignatureContactBaseConfiguration : IEntityTypeConfiguration<ViewGenSignatureContactBase>
{
    public void Configure(EntityTypeBuilder<ViewGenSignatureContactBase> builder)
    {
        // Without a key, these rows are not tracked and cannot be saved through SaveChanges, and
        // Id stays an ordinary column.
        builder.HasNoKey();

        // Migrations skip objects mapped with ToView, so this view must already exist in the
        // database.
        builder.ToView("view_gen_firmaContacto_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // The column type is set explicitly to SQL Server's legacy image type, so the generated
        // SQL follows image rather than the provider's default for the property's CLR type.
        builder.Property(e => e.Binaryfile)
            .HasColumnType("image")
            .HasColumnName("archivobinario");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // IsUnicode(false) maps this to varchar(100), so characters outside the column's code page
        // cannot round-trip.
        builder.Property(e => e.AccessCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("codigoacceso");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // The creation date and fecha_fh are smalldatetime with minute precision, while the
        // modification date below uses datetime.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_fh");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.SignatureContact)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("firmaContacto");
        builder.Property(e => e.SignatureContactCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("firmaContacto_codigo");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdContact).HasColumnName("id_contacto");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // Both ter_contacto columns are varchar, at 300 and 100 characters, matching the sizes of
        // the firmaContacto pair above.
        builder.Property(e => e.TerContactContact)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_contacto");
        builder.Property(e => e.TerContactContactCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_contacto_contacto_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
