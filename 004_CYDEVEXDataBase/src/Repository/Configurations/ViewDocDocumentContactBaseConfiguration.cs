/*
 * Maps the read-only entity ViewDocDocumentContactBase onto the database view
 * view_doc_documento_contacto_base for EF Core. When this configuration is applied during model
 * building, Configure marks the entity as keyless, binds it to the view and ties each property to
 * its view column. String columns also get length and Unicode settings, and the two audit dates
 * get explicit date types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{

    public class ViewDocDocumentContactBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentContactBase>
    {
        public void Configure(EntityTypeBuilder<ViewDocDocumentContactBase> builder)
        {
            // Without HasNoKey, EF's naming convention would choose the Id property as the primary
            // key. Keyless entities are never change-tracked, so every query returns fresh
            // instances and SaveChanges cannot insert, update or delete them.
            builder.HasNoKey();

            // ToView tells EF this is a view, so migrations never create or alter it. The view
            // must already exist in the database with exactly these column names.
            builder.ToView("view_doc_documento_contacto_base");

            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) maps the column to non-Unicode varchar instead of nvarchar on SQL
            // Server. HasMaxLength(300) sets its width, which here gives varchar(300).
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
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
            builder.Property(e => e.DocumentContact)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento_contacto");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime stores values only to the minute, so seconds in DateCreation are
            // rounded. DateModification below uses datetime, which keeps fractions of a second.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // These id columns set only a column name. Their store type comes by convention from
            // each property's CLR type, and Id is an ordinary column here, not a key.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdContact).HasColumnName("id_contacto");
            builder.Property(e => e.IdDocument).HasColumnName("id_documento");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.TerContactContact)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_contacto_contacto");
            builder.Property(e => e.TerContactContactCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_contacto_contacto_codigo");
            // At 500 characters, uid is the widest string column in this view.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        
        
		}
     }

	
}
