/*
 * Maps a read-only entity onto a database view so EF Core can query its rows, with each C#
 * property bound to a view column by explicit name. Every column is renamed. String columns are
 * also given non-Unicode storage and a maximum length, and the two date columns are given an
 * explicit SQL type. The entity has no key, so rows are materialized but never tracked or saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;
public class ViewGenShipmentMailBaseConfiguration : IEntityTypeConfiguration<ViewGenShipmentMailBase>
{
    /// <summary>
    /// EF Core calls this while building the model, normally once per context type, and then caches
    /// the result, so changes here take effect only when the model is rebuilt.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewGenShipmentMailBase> builder)
    {
        // Being keyless means query results skip identity resolution and change tracking, and
        // SaveChanges cannot insert or update them. Because the type is mapped with ToView,
        // migrations also do not create or alter the view, so it must already exist with these
        // column names.
        builder.HasNoKey()
                .ToView("view_gen_envioCorreo_base");

        // Properties with no further facets keep the store type EF Core infers from their CLR
        // type, and only the column name is overridden.
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.AttachFile).HasColumnName("adjuntarArchivo");
        builder.Property(e => e.AmountMessages).HasColumnName("cantidadMensajes");
        builder.Property(e => e.AmountRetry).HasColumnName("cantidadReintento");
        // IsUnicode(false) with HasMaxLength(300) yields varchar(300) on SQL Server. EF Core also
        // uses these facets to size parameters when a query compares this property with a value,
        // so they should match the view's real column types.
        builder.Property(e => e.Cmm)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("cmm");
        builder.Property(e => e.MailAdditional)
            .IsUnicode(false)
            .HasMaxLength(1000)
            .HasColumnName("correoAdicional");
        builder.Property(e => e.DocStateTypeDocumentStateTypeDocument)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("doc_estadoTipoDocumento_estadoTipoDocumento");
        builder.Property(e => e.DocStateTypeDocumentStateTypeDocumentCode)
            .IsUnicode(false)
            .HasMaxLength(100)
            .HasColumnName("doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocSubtypeDocumentPrefix)
            .IsUnicode(false)
            .HasMaxLength(10)
            .HasColumnName("doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocSubtypeDocumentSubtypeDocument)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocSubtypeDocumentSubtypeDocumentCode)
            .IsUnicode(false)
            .HasMaxLength(100)
            .HasColumnName("doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.Eid)
            .IsUnicode(false)
            .HasMaxLength(50)
            .HasColumnName("eid");
        builder.Property(e => e.ShipmentMail)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("envioCorreo");
        builder.Property(e => e.ShipmentMailCode)
            .IsUnicode(false)
            .HasMaxLength(100)
            .HasColumnName("envioCorreo_codigo");
        builder.Property(e => e.Strategy).HasColumnName("estrategia");
        // smalldatetime holds only whole minutes, so values read back have no seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // datetime keeps fractional seconds at roughly 3 ms steps, unlike the smalldatetime
        // creation column above.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.GenSenderMailSenderMail)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("gen_remitenteCorreo_remitenteCorreo");
        builder.Property(e => e.GenSenderMailSenderMailCode)
            .IsUnicode(false)
            .HasMaxLength(100)
            .HasColumnName("gen_remitenteCorreo_remitenteCorreo_codigo");
        // Id is an ordinary column here, not a key. Two rows with the same Id are returned as
        // separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");
        builder.Property(e => e.IdSenderMail).HasColumnName("id_remitenteCorreo");
        builder.Property(e => e.IdReport).HasColumnName("id_reporte");
        builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("multiempresa");
        builder.Property(e => e.TemplateAttach)
            .IsUnicode(false)
            .HasMaxLength(200)
            .HasColumnName("plantillaAdjunto");
        builder.Property(e => e.RepReportReport)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("rep_reporte_reporte");
        builder.Property(e => e.RepReportReportCode)
            .IsUnicode(false)
            .HasMaxLength(100)
            .HasColumnName("rep_reporte_reporte_codigo");
        builder.Property(e => e.Table)
            .IsUnicode(false)
            .HasMaxLength(200)
            .HasColumnName("tabla");
        builder.Property(e => e.TimeByMessages).HasColumnName("tiempo_por_mensajes");
        builder.Property(e => e.Uid)
            .IsUnicode(false)
            .HasMaxLength(500)
            .HasColumnName("uid");
    }
}
