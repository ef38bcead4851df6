/*
 * Maps the keyless entity onto the database view "view_doc_flujoDocumento_base", pairing each
 * property with a column name and fixing string lengths, non-Unicode storage and the SQL Server
 * date types. EF Core calls Configure once while it builds the model, and queries on the entity
 * then read from the view. With no key, rows are read-only results that the context does not track
 * or save.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocFlowDocumentBaseConfiguration : IEntityTypeConfiguration<ViewDocFlowDocumentBase>
{
    public void Configure(EntityTypeBuilder<ViewDocFlowDocumentBase> builder)
    {
        // HasNoKey and ToView together make EF Core treat the entity as a view result, so
        // migrations do not create the view and it must already exist in the database.
        builder
            .HasNoKey()
            .ToView("view_doc_flujoDocumento_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength(300) gives a varchar(300) column type on SQL Server
        // rather than nvarchar, which also sets the type of the parameters EF Core sends when
        // filtering on this property.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocStateTypeDocumentOriginStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_origen_estadoTipoDocumento");
        // Code columns are capped at 100 characters, a third of the 300 allowed for the matching
        // description columns.
        builder.Property(e => e.DocStateTypeDocumentOriginStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_origen_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocStateTypeDocumentResultStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_resultado_estadoTipoDocumento");
        builder.Property(e => e.DocStateTypeDocumentResultStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_resultado_estadoTipoDocumento_codigo");
        // Prefix columns are the shortest strings in the view, at most 10 characters.
        builder.Property(e => e.DocSubtypeDocumentDestinationPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_destino_prefijo");
        builder.Property(e => e.DocSubtypeDocumentDestinationSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_destino_subtipoDocumento");
        builder.Property(e => e.DocSubtypeDocumentDestinationSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_destino_subtipoDocumento_codigo");
        builder.Property(e => e.DocSubtypeDocumentOriginPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_origen_prefijo");
        builder.Property(e => e.DocSubtypeDocumentOriginSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_origen_subtipoDocumento");
        builder.Property(e => e.DocSubtypeDocumentOriginSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_origen_subtipoDocumento_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime rounds to the minute and covers a narrower range than datetime, so
        // creation times read here carry no seconds, unlike the modification time below.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // datetime keeps fractions of a second, with a precision of about 3 milliseconds.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.FlowDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("flujoDocumento");
        builder.Property(e => e.FlowDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("flujoDocumento_codigo");
        // Id and the following id_ columns set only names; their types come from the CLR property
        // types by convention, and no relationships to other entities are configured here.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdStateTypeDocumentOrigin).HasColumnName("id_estadoTipoDocumento_origen");
        builder.Property(e => e.IdStateTypeDocumentResult).HasColumnName("id_estadoTipoDocumento_resultado");
        builder.Property(e => e.IdSubtypeDocumentDestination).HasColumnName("id_subtipoDocumento_destino");
        builder.Property(e => e.IdSubtypeDocumentOrigin).HasColumnName("id_subtipoDocumento_origen");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // The replicate and restrictive flags likewise take only a column name, with the type
        // inferred from the property.
        builder.Property(e => e.ReplicateAttributes).HasColumnName("replicarAtributos");
        builder.Property(e => e.ReplicateComment).HasColumnName("replicarComentario");
        builder.Property(e => e.ReplicateItems).HasColumnName("replicarItems");
        builder.Property(e => e.ReplicateItemsActivities).HasColumnName("replicarItemsActividades");
        builder.Property(e => e.Restrictive).HasColumnName("restrictivo");
        // Uid allows the longest string in the view, up to 500 characters.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
