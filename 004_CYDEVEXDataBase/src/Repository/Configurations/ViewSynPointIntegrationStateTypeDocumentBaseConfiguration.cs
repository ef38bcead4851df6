/*
 * Maps a read-only database view onto the ViewSynPointIntegrationStateTypeDocumentBase entity for
 * EF Core. Configure is called while the model is built, and the view name and column names given
 * here must match the view's real names. Most text columns are set as non-Unicode with a length
 * limit.
 */
#nullable disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewSynPointIntegrationStateTypeDocumentBaseConfiguration : IEntityTypeConfiguration<ViewSynPointIntegrationStateTypeDocumentBase>
{
    public void Configure(EntityTypeBuilder<ViewSynPointIntegrationStateTypeDocumentBase> builder)
    {
        // Keyless mapping means EF Core never tracks these rows and cannot insert, update or
        // delete them through SaveChanges. ToView also keeps migrations from creating or changing
        // the view.
        builder
            .HasNoKey()
            .ToView("view_syn_puntoIntegracion_estadoTipoDocumento_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // Max length and IsUnicode(false) shape the column type EF Core assumes, so they should
        // match the view's real column definitions.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocStateTypeDocumentStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_estadoTipoDocumento");
        builder.Property(e => e.DocStateTypeDocumentStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // The creation date uses smalldatetime, which is only precise to the minute, while the
        // modification date uses datetime, so the two values don't have the same precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Because the entity has no key, this id is a plain column, and EF Core does not use it to
        // identify rows.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");
        builder.Property(e => e.IdPointIntegration).HasColumnName("id_puntoIntegracion");
        builder.Property(e => e.IdRoleState).HasColumnName("idRolEstado");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.PointIntegrationStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("puntoIntegracion_estadoTipoDocumento");
        builder.Property(e => e.SynPointIntegrationPointIntegration)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("syn_puntoIntegracion_puntoIntegracion");
        builder.Property(e => e.SynPointIntegrationPointIntegrationCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("syn_puntoIntegracion_puntoIntegracion_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
