/*
 * Maps a keyless, read-only entity onto a database view of document attribute rows. Each property
 * gets its exact column name, SQL type and length. The pattern matches the assessment view
 * mapping: EF Core reads this configuration while building the model and uses it only for queries,
 * never for saves.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocDocumentAttributeBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentAttributeBase>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentAttributeBase> builder)
    {
        // Results are not tracked, and SaveChanges cannot write this type. The Id column below is
        // plain data, not an identity.
        builder.HasNoKey();

        // This view must already exist in the database with these column names. Migrations neither
        // create nor update it.
        builder.ToView("view_doc_documentoAtributo_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // At 900 characters, this is the longest text column here, mapped as varchar(900) because
        // IsUnicode(false) is set.
        builder.Property(e => e.CatAttributeAttribute)
            .HasMaxLength(900)
            .IsUnicode(false)
            .HasColumnName("cat_atributo_atributo");
        builder.Property(e => e.CatAttributeAttributeCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_atributo_atributo_codigo");
        builder.Property(e => e.DocDocumentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento");
        builder.Property(e => e.DocDocumentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento_codigo");
        builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");
        builder.Property(e => e.DocDocumentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_identificador");
        builder.Property(e => e.DocDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_prefijo");
        // DocumentAttribute sets only a column name, with no length or Unicode setting. Its store
        // type therefore comes from EF Core conventions for the property's CLR type, unlike the
        // sized varchar text columns around it.
        builder.Property(e => e.DocumentAttribute)
            .HasColumnName("documentoAtributo");
        builder.Property(e => e.DocumentAttributeCode)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("documentoAtributo_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.EquOptionAttributeOptionAttribute)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_opcionAtributo_opcionAtributo");
        builder.Property(e => e.EquOptionAttributeOptionAttributeCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_opcionAtributo_opcionAtributo_codigo");
        // Creation time is smalldatetime, rounded to the nearest minute. Modification time below
        // is datetime, which keeps seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdAttribute).HasColumnName("id_atributo");
        builder.Property(e => e.IdDocument).HasColumnName("id_documento");
        builder.Property(e => e.IdOptionAttribute).HasColumnName("id_opcionAtributo");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // Uid allows 500 non-Unicode characters. A longer query parameter cannot match any row.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
