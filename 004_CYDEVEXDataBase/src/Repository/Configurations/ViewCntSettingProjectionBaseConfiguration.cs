/*
 * Maps the keyless, read-only entity ViewCntSettingProjectionBase onto a database view through
 * Entity Framework Core's fluent API. Configure runs while the model is built, once this
 * configuration is applied to a model builder. For each property it declares the view column to
 * read, and for some of them a maximum length, non-Unicode storage or a date column type. Nothing
 * here creates or alters the view. The names and types must agree with the view as it exists,
 * because EF Core builds its SELECT statements from them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCntSettingProjectionBaseConfiguration : IEntityTypeConfiguration<ViewCntSettingProjectionBase>
{
    public void Configure(EntityTypeBuilder<ViewCntSettingProjectionBase> builder)
    {
        // Without a key, EF Core never tracks these rows, so SaveChanges cannot insert, update or
        // delete them. Each row is also materialized on its own, even when two rows share the same
        // Id value.
        builder.HasNoKey();

        // ToView marks the target as a view, so migrations do not try to create or drop it. The
        // name must match the database exactly, or queries fail when they run.
        builder.ToView("view_cnt_configuracionProyeccion_base");

        // Every column name is given explicitly because the view's column names differ from the
        // property names. A misspelt name only shows up as a SQL error when a query reads the
        // view.
        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.ApproximateTo).HasColumnName("aproximarA");
        // IsUnicode(false) together with a maximum length maps to varchar(n) on SQL Server, here
        // varchar(300). String parameters compared against this column are typed to match it.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.CntContractContract)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cnt_contrato_contrato");
        builder.Property(e => e.CntContractContractCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cnt_contrato_contrato_codigo");
        builder.Property(e => e.CntContractNumber)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cnt_contrato_numero");
        builder.Property(e => e.SettingProjection)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("configuracionProyeccion");
        builder.Property(e => e.SettingProjectionCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("configuracionProyeccion_codigo");
        builder.Property(e => e.DayAvailable).HasColumnName("diaHabil");
        builder.Property(e => e.DocStateTypeDocumentInitialStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_inicial_estadoTipoDocumento");
        builder.Property(e => e.DocStateTypeDocumentInitialStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_inicial_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocStateTypeDocumentInitialParentStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_inicial_padre_estadoTipoDocumento");
        builder.Property(e => e.DocStateTypeDocumentInitialParentStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_estadoTipoDocumento_inicial_padre_estadoTipoDocumento_codigo");
        // Prefix columns are capped at 10 characters, the shortest text length mapped in this
        // view.
        builder.Property(e => e.DocSubtypeDocumentParentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_padre_prefijo");
        builder.Property(e => e.DocSubtypeDocumentParentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_padre_subtipoDocumento");
        builder.Property(e => e.DocSubtypeDocumentParentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_subtipoDocumento_padre_subtipoDocumento_codigo");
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
        builder.Property(e => e.EquEquipmentEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo");
        builder.Property(e => e.EquEquipmentEquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo_codigo");
        builder.Property(e => e.EquEquipmentEquipmentSerial)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo_serial");
        // Columns with neither HasMaxLength nor HasColumnType take their store type from the
        // property's CLR type by convention.
        builder.Property(e => e.Strategy).HasColumnName("estrategia");
        // smalldatetime keeps only whole minutes and has a narrower range than datetime. For
        // example, a stored time of 10:15:42 reads back rounded to 10:16.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateEndDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_fin_ff");
        builder.Property(e => e.DateStartDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_inicio_ff");
        // Unlike the creation date, the modification date is mapped as datetime, which keeps
        // fractions of a second in steps of roughly 3 ms.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Frequency).HasColumnName("frecuencia");
        builder.Property(e => e.GenTypeServiceTypeService)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_tipoServicio_tipoServicio");
        builder.Property(e => e.GenTypeServiceTypeServiceCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_tipoServicio_tipoServicio_codigo");
        // Id is an ordinary column here. The explicit HasNoKey above overrides the convention that
        // would otherwise make a property named Id the primary key.
        builder.Property(e => e.Id).HasColumnName("id");
        // The id_* columns are read as plain values only. No navigations or relationships are
        // configured, so related names and codes come from the view's own denormalized columns
        // instead of joins built by EF Core.
        builder.Property(e => e.IdContract).HasColumnName("id_contrato");
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdStateTypeDocumentInitial).HasColumnName("id_estadoTipoDocumento_inicial");
        builder.Property(e => e.IdStateTypeDocumentInitialParent).HasColumnName("id_estadoTipoDocumento_inicial_padre");
        builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
        builder.Property(e => e.IdSubtypeDocumentParent).HasColumnName("id_subtipoDocumento_padre");
        builder.Property(e => e.IdTypeService).HasColumnName("id_tipoServicio");
        builder.Property(e => e.IdUserCoordinator).HasColumnName("id_usuario_coordinador");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // Flag and numeric columns such as this one are read with whatever CLR type the entity
        // declares. If that type does not match the view column's SQL type, reading fails when
        // rows are materialized.
        builder.Property(e => e.IncludeMinors).HasColumnName("incluirMenores");
        builder.Property(e => e.Interval).HasColumnName("intervalo");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ByJob).HasColumnName("porTrabajo");
        builder.Property(e => e.PriceService).HasColumnName("precioServicio");
        builder.Property(e => e.PriceVisit).HasColumnName("precioVisita");
        builder.Property(e => e.Average).HasColumnName("promedio");
        builder.Property(e => e.SegUserCoordinatorIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_coordinador_identificacion");
        builder.Property(e => e.SegUserCoordinatorUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_coordinador_usuario");
        builder.Property(e => e.SegUserCoordinatorUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_coordinador_usuario_codigo");
        // HasMaxLength shapes the store type, here varchar(500), and parameter sizes.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
