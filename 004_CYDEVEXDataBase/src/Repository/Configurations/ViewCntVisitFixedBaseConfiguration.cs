/*
 * Maps a keyless entity onto view_cnt_visitaFija_base, a wide view whose columns include groups
 * sharing prefixes such as cat_catalogo, cnt_configContrato, cnt_configuracionProyeccion and
 * doc_documento, next to id_ columns and the row's own fields. Configure only declares each
 * column's name, length and store type; nothing here defines relationships, keys or write
 * behaviour, so the entity serves queries alone.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCntVisitFixedBaseConfiguration : IEntityTypeConfiguration<ViewCntVisitFixedBase>
{
    public void Configure(EntityTypeBuilder<ViewCntVisitFixedBase> builder)
    {
        // Being keyless, results can be queried and projected, but attaching one to the context
        // for update fails.
        builder.HasNoKey()
            .ToView("view_cnt_visitaFija_base");

        builder.Property(e => e.CatCatalogMaintenanceroutineCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_catalogo_codigo");
        // The dots are part of a single delimited column name, not schema or table separators,
        // because EF Core quotes column identifiers; the same holds for id_catalogo.tempario
        // below.
        builder.Property(e => e.CatCatalogMaintenanceroutineCatalogMaintenanceroutine)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo.tempario_catalogo.tempario");
        builder.Property(e => e.CatCatalogMaintenanceroutineCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_codigoInventario");
        builder.Property(e => e.CntSettingsContractSettingsContract)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cnt_configContrato_configContrato");
        builder.Property(e => e.CntSettingProjectionSettingProjection)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cnt_configuracionProyeccion_configuracionProyeccion");
        builder.Property(e => e.CntSettingProjectionSettingProjectionCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cnt_configuracionProyeccion_configuracionProyeccion_codigo");
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // correoRecordatorio allows 500 characters, which with uid makes it one of the two widest
        // string columns in this view.
        builder.Property(e => e.MailReminder)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("correoRecordatorio");
        builder.Property(e => e.DocDocumentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento");
        builder.Property(e => e.DocDocumentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento_codigo");
        // Columns with no facets, like this one, esPorTrabajo, horometro and presupuesto, take
        // their store types from the entity's CLR property types by convention.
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
        builder.Property(e => e.IsByJob).HasColumnName("esPorTrabajo");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // fechaCreacion, fechaCreada_ff and fecha_ff are smalldatetime with minute precision and a
        // narrower date range than datetime, while fechaModificacion alone is datetime.
        builder.Property(e => e.DateCreatedDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreada_ff");
        builder.Property(e => e.DateDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_ff");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Horometer).HasColumnName("horometro");
        builder.Property(e => e.Id).HasColumnName("id");
        // No foreign key or navigation is configured for these id_ columns, so joining to other
        // entities on them has to be written explicitly in the query.
        builder.Property(e => e.IdCatalogMaintenanceroutine).HasColumnName("id_catalogo.tempario");
        builder.Property(e => e.IdSettingsContract).HasColumnName("id_configContrato");
        builder.Property(e => e.IdSettingProjection).HasColumnName("id_configuracionProyeccion");
        builder.Property(e => e.IdDocument).HasColumnName("id_documento");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Budget).HasColumnName("presupuesto");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        builder.Property(e => e.VisitFixed)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("visitaFija");
        // visitaFija_codigo is limited to 100 characters like every other column ending in
        // _codigo, while the visitaFija text itself allows 300.
        builder.Property(e => e.VisitFixedCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("visitaFija_codigo");
    }
}
