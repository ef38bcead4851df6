/*
 * Maps the ViewDocPendingDocumentBase entity onto a database view as a read-only, keyless query
 * type, giving each property its column name. It also sets the length limits for text columns and
 * the column types for the two timestamps. EF Core runs Configure while building the model once
 * this configuration is registered with the context, so these settings apply to every query
 * against the entity.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Setting the column names here lets entity property names differ from the view's column names;
/// renaming a property needs no change to the view, but renaming a view column needs its string
/// updated below.
/// </summary>
public class ViewDocPendingDocumentBaseConfiguration : IEntityTypeConfiguration<ViewDocPendingDocumentBase>
{
    public void Configure(EntityTypeBuilder<ViewDocPendingDocumentBase> builder)
    {
        // HasNoKey makes EF Core read rows without tracking them, so SaveChanges cannot insert,
        // update or delete them. ToView marks the object as a view, so migrations do not create or
        // alter it and it must already exist in the database.
        builder.HasNoKey().ToView("view_doc_pendienteDocumento_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Amount)
            .HasColumnName("cantidad");
        // HasMaxLength together with IsUnicode(false) gives a non-Unicode varchar(300) column on
        // SQL Server. Parameters compared against this column are sent the same way, which avoids
        // implicit conversions in filters. The same pattern repeats below with lengths from 10 to
        // 500.
        builder.Property(e => e.CatCatalogCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo");
        builder.Property(e => e.CatCatalogCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo_codigo");
        builder.Property(e => e.CatCatalogCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_codigoInventario");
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
        // Unlike the text columns around it, this one gets no length or Unicode setting, so its
        // store type follows EF Core conventions for the property's CLR type.
        builder.Property(e => e.DocDocumentDocumentNumber)
            .HasColumnName("doc_documento_documento_numero");
        builder.Property(e => e.DocDocumentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_identificador");
        builder.Property(e => e.DocDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_prefijo");
        builder.Property(e => e.DocTypeDocumentTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_tipoDocumento_tipoDocumento");
        builder.Property(e => e.DocTypeDocumentTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_tipoDocumento_tipoDocumento_codigo");
        builder.Property(e => e.DocTypePendingTypePending)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_tipoPendiente_tipoPendiente");
        builder.Property(e => e.DocTypePendingTypePendingCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_tipoPendiente_tipoPendiente_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps only minute precision and has a narrower range than datetime. Values
        // read through this property therefore never carry seconds, while the modification date
        // below keeps them.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column. The entity stays keyless, so EF Core does not check
        // that Id is unique, and two rows with the same Id produce two separate, unrelated
        // objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
        builder.Property(e => e.IdDocument).HasColumnName("id_documento");
        builder.Property(e => e.IdReportTechnical).HasColumnName("id_reporteTecnico");
        builder.Property(e => e.IdTypeDocument).HasColumnName("id_tipoDocumento");
        builder.Property(e => e.IdTypePending).HasColumnName("id_tipoPendiente");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Forget).HasColumnName("olvidar");
        builder.Property(e => e.OrtReportTechnicalNumber)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_numero");
        builder.Property(e => e.OrtReportTechnicalReportTechnical)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_reporteTecnico");
        builder.Property(e => e.OrtReportTechnicalReportTechnicalCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ort_reporteTecnico_reporteTecnico_codigo");
        builder.Property(e => e.PendingDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pendienteDocumento");
        builder.Property(e => e.PendingDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pendienteDocumento_codigo");
        // Uid has the largest text limit in the mapping, at 500 characters; strings longer than
        // this limit do not fit the mapped column type.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
