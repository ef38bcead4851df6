/*
 * Maps a read-only entity with no key onto the view view_doc_documento_proyecto_etapa_base,
 * linking each property to a view column by its exact name. It sets varchar lengths and date types
 * so that EF Core builds parameters that match the view. The rows are never tracked and cannot be
 * saved, and Configure runs once while the model is built.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocDocumentProjectStageBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentProjectStageBase>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentProjectStageBase> builder)
    {
        // Without HasNoKey, the Id property would become the key by convention. Rows that share an
        // Id would then be resolved as a single entity. ToView stops migrations from creating a
        // table for this entity.
        builder.HasNoKey().ToView("view_doc_documento_proyecto_etapa_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocDocumentProjectDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_documento_codigo");
        builder.Property(e => e.DocDocumentProjectDocumentNumber).HasColumnName("doc_documento_proyecto_documento_numero");
        // The dots are part of one quoted column name, not a schema or table qualifier, so the
        // string must match the view's column exactly.
        builder.Property(e => e.DocDocumentProjectDocumentProject)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.proyecto_documento.proyecto");
        builder.Property(e => e.DocDocumentProjectIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_identificador");
        builder.Property(e => e.DocDocumentProjectPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_proyecto_prefijo");
        builder.Property(e => e.DocumentProjectStage)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.proyecto_etapa");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // DateCreation is smalldatetime, which rounds to the nearest minute, while
        // DateModification is datetime and keeps seconds. A row created at 09:15:45 reads back as
        // 09:16.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is an ordinary column with no identity role, so duplicate values in the view come
        // back as separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdDocumentProject).HasColumnName("id_documento.proyecto");
        builder.Property(e => e.IdStage).HasColumnName("id_etapa");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ProStageStage)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pro_etapa_etapa");
        builder.Property(e => e.ProStageStageCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pro_etapa_etapa_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
