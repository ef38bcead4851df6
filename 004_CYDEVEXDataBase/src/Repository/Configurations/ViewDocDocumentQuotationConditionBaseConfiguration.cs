/*
 * Maps a read-only entity onto a database view, binding each property to its view column with
 * lengths, non-Unicode text and date column types. EF Core runs Configure once while it builds the
 * model, and queries over the entity then read from the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocDocumentQuotationConditionBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentQuotationConditionBase>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentQuotationConditionBase> builder)
    {
        // With no key, EF Core does not track these rows, so results are for querying only and
        // cannot be saved back. ToView also keeps migrations from creating a table for this
        // entity.
        builder.HasNoKey().ToView("view_doc_documento_cotizacion_condicion_base");
        builder.Property(e => e.Active).HasColumnName("active");
        // On SQL Server, IsUnicode(false) with HasMaxLength(300) gives varchar(300) rather than
        // nvarchar. Parameters compared against this column are sized the same way.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocConditionCondition)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_condicion_condicion");
        builder.Property(e => e.DocConditionConditionCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_condicion_condicion_codigo");
        builder.Property(e => e.DocDocumentQuotationDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_documento_codigo");
        // The dots belong to the column name itself. EF quotes the whole identifier, so they are
        // not read as schema or table separators.
        builder.Property(e => e.DocDocumentQuotationDocumentQuotation)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.cotizacion_documento.cotizacion");
        builder.Property(e => e.DocDocumentQuotationDocumentNumber).HasColumnName("doc_documento_cotizacion_documento_numero");
        builder.Property(e => e.DocDocumentQuotationIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_identificador");
        builder.Property(e => e.DocDocumentQuotationPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cotizacion_prefijo");
        builder.Property(e => e.DocOptionConditionOptionCondition)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_opcionCondicion_opcionCondicion");
        builder.Property(e => e.DocOptionConditionOptionConditionCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_opcionCondicion_opcionCondicion_codigo");
        builder.Property(e => e.DocumentQuotationCondition)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.cotizacion_condicion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime stores values only to the minute and only for years 1900 to 2079.
        // DateModification below uses datetime, which keeps seconds and fractions.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column, not a key. Because the entity has no key, rows with
        // the same Id are never merged into one object.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCondition).HasColumnName("id_condicion");
        builder.Property(e => e.IdDocumentQuotation).HasColumnName("id_documento.cotizacion");
        builder.Property(e => e.IdOptionCondition).HasColumnName("id_opcionCondicion");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Print).HasColumnName("imprimir");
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
