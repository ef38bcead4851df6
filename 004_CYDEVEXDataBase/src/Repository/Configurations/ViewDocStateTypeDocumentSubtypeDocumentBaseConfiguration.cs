/*
 * Maps a keyless, read-only entity onto a database view that combines document state type,
 * document subtype and destination state data, using Entity Framework Core's fluent configuration.
 * EF Core calls Configure while it builds the model, and each statement ties one entity property
 * to a view column name. Most text columns also get a maximum length and non-Unicode storage.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocStateTypeDocumentSubtypeDocumentBaseConfiguration : IEntityTypeConfiguration<ViewDocStateTypeDocumentSubtypeDocumentBase>
{
    public void Configure(EntityTypeBuilder<ViewDocStateTypeDocumentSubtypeDocumentBase> builder)
    {
        // HasNoKey means EF Core does not track these rows and SaveChanges cannot write them, so
        // they are only queried. ToView maps to an existing view, which migrations do not create.
        builder.HasNoKey().ToView("view_doc_estadoTipoDocumento_subtipoDocumento_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // On SQL Server, IsUnicode(false) with a length gives varchar(300) rather than nvarchar,
        // and query parameters use the same type.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // Source and destination states each have a name column of 300 characters and a code
        // column of 100 characters.
        builder.Property(e => e.DocStateTypeDocumentDestinationStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_destino_estadoTipoDocumento");
        builder.Property(e => e.DocStateTypeDocumentDestinationStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_destino_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocStateTypeDocumentStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_estadoTipoDocumento");
        builder.Property(e => e.DocStateTypeDocumentStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
        // The subtype prefix is the narrowest text column, capped at 10 characters.
        builder.Property(e => e.DocSubtypeDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocSubtypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocSubtypeDocumentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.StateTypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("estadoTipoDocumento_subtipoDocumento");
        // smalldatetime stores values only to the minute, so creation times lose seconds, while
        // the modification column below uses datetime.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Columns without an explicit type take the SQL type EF Core infers from the entity's CLR
        // property type.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");
        builder.Property(e => e.IdStateTypeDocumentDestination).HasColumnName("id_estadoTipoDocumento_destino");
        builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.SpFinalexecution)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("sp_ejecucionfinal");
        builder.Property(e => e.TimeOfExecution).HasColumnName("tiempoDeEjecucion");
        // uid is the widest text column here, at 500 characters.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
