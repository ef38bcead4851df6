/*
 * Maps a read-only entity onto the database view "view_doc_tarea_base", linking each property to
 * its view column and giving string lengths, non-Unicode storage and date column types. EF Core
 * calls Configure once while it builds the model; nothing here runs per query. Property names and
 * column names differ, so renaming either side means editing the matching HasColumnName string.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocTaskBaseConfiguration : IEntityTypeConfiguration<ViewDocTaskBase>
{
    public void Configure(EntityTypeBuilder<ViewDocTaskBase> builder)
    {
        // HasNoKey makes the entity keyless, so EF Core never tracks its instances and SaveChanges
        // cannot insert or update them. ToView tells migrations the view already exists, so they
        // don't try to create a table for it.
        builder.HasNoKey().ToView("view_doc_tarea_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) maps the string to a varchar column rather than nvarchar on SQL Server,
        // and HasMaxLength(300) sets its size, which also sizes query parameters compared against
        // this column.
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
        // Unlike the string columns around it, this number gets no length or type setting, so its
        // column type comes from the property's CLR type by EF Core's defaults.
        builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");
        builder.Property(e => e.DocDocumentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_identificador");
        builder.Property(e => e.DocDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_prefijo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps only minutes, so seconds are rounded away, while fechaModificacion
        // below uses datetime with sub-second precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.DatePlannedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaPlaneada_fh");
        // Id is a plain property here, not a key, so two view rows with the same id are
        // materialized as separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdJobtitle).HasColumnName("id_cargo");
        builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
        builder.Property(e => e.IdDocument).HasColumnName("id_documento");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.PercentageAdvance).HasColumnName("porcentajeAvance");
        builder.Property(e => e.SegJobtitleJobtitle)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_cargo_cargo");
        builder.Property(e => e.SegJobtitleJobtitleCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_cargo_cargo_codigo");
        builder.Property(e => e.Task)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("tarea");
        builder.Property(e => e.TaskCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("tarea_codigo");
        // At 500 characters this is the widest string column mapped for the view.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
