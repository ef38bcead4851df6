/*
 * Maps a read-only database view of equipment traceability records onto the
 * ViewEquTraceabilityBase entity for Entity Framework Core. A single Configure method declares the
 * entity keyless and bound to the view, then maps each property to its view column by exact name.
 * Most text columns are marked non-Unicode with fixed maximum lengths, and a few date columns get
 * explicit SQL Server date types. There is no shared state or call order beyond Entity Framework
 * Core calling Configure while it builds the model.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace  CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Entity Framework Core calls Configure once while building the model for any context that applies
/// this configuration. The resulting mapping is then cached with that model.
/// </summary>
public class ViewEquTraceabilityBaseConfiguration : IEntityTypeConfiguration<ViewEquTraceabilityBase>
{
    public void Configure(EntityTypeBuilder<ViewEquTraceabilityBase> builder)
    {
        // HasNoKey makes the entity keyless, so query results are never change-tracked and rows
        // cannot be inserted, updated or deleted through SaveChanges. ToView binds the entity to
        // an existing view, which migrations do not create.
        builder
            .HasNoKey()
            .ToView("view_equ_trazabilidad_base");

        // Properties with no length or Unicode facets take their column type from the property's
        // CLR type and the provider's defaults.
        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength(300) with IsUnicode(false) makes the column varchar(300) rather than
        // nvarchar. LINQ parameters compared against this column are sent with that type and size.
        // The 300/100 pattern for name/code pairs repeats through the rest of the mapping.
        builder.Property(e => e.CatPositionPosition)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_posicion_posicion");
        builder.Property(e => e.CatPositionPositionCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_posicion_posicion_codigo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DisEventCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("dis_evento_codigo");
        builder.Property(e => e.DisEventEvent)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("dis_evento_evento");
        builder.Property(e => e.DisEventEventCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("dis_evento_evento_codigo");
        // Identifiers are quoted when SQL is generated, so the dots in this column name are part
        // of the name, not a schema or table separator. The string must match the view's column
        // exactly, unlike its underscore-separated neighbours.
        builder.Property(e => e.DocDocumentRentalDocumentRental)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.alquiler_documento.alquiler");
        builder.Property(e => e.DocDocumentRentalDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_alquiler_documento_codigo");
        // Only the column name is set here, so the document number's SQL type follows the
        // property's CLR type.
        builder.Property(e => e.DocDocumentRentalDocumentNumber).HasColumnName("doc_documento_alquiler_documento_numero");
        // Identifiers are limited to 25 characters and prefixes to 10, tighter than the
        // 100-character code columns.
        builder.Property(e => e.DocDocumentRentalIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_alquiler_identificador");
        builder.Property(e => e.DocDocumentRentalPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_alquiler_prefijo");
        builder.Property(e => e.DocDocumentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento");
        builder.Property(e => e.DocDocumentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento_codigo");
        builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");
        builder.Property(e => e.DocDocumentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_identificador");
        builder.Property(e => e.DocDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_prefijo");
        // Eid is capped at 50 characters, while Uid near the end allows 500.
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Column names mixing camelCase with underscores are sent exactly as written inside the
        // quoted identifier.
        builder.Property(e => e.EquCycleHorometerCycleHorometer)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_cicloHorometro_cicloHorometro");
        builder.Property(e => e.EquCycleHorometerCycleHorometerCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_cicloHorometro_cicloHorometro_codigo");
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
        builder.Property(e => e.EquEquipmentParentEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_padre_equipo");
        builder.Property(e => e.EquEquipmentParentEquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_padre_equipo_codigo");
        builder.Property(e => e.EquEquipmentParentEquipmentSerial)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_padre_equipo_serial");
        // These two state columns follow the same 300/100 description-and-code sizing as the other
        // lookups.
        builder.Property(e => e.EquStateEquipmentStateEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_estadoEquipo_estadoEquipo");
        builder.Property(e => e.EquStateEquipmentStateEquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_estadoEquipo_estadoEquipo_codigo");
        builder.Property(e => e.EquLoanLoan)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_prestamo_prestamo");
        builder.Property(e => e.EquLoanLoanCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_prestamo_prestamo_codigo");
        builder.Property(e => e.EquTypeTraceabilityTypeTraceability)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_tipoTrazabilidad_tipoTrazabilidad");
        builder.Property(e => e.EquTypeTraceabilityTypeTraceabilityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_tipoTrazabilidad_tipoTrazabilidad_codigo");
        // The property name IsSupport differs from its column name, so this explicit mapping is
        // what links them.
        builder.Property(e => e.IsSupport).HasColumnName("esSoporte");
        // smalldatetime stores values only to the minute and covers 1900-01-01 through 2079-06-06.
        // Values outside that range cannot be used as parameters against this column. For example,
        // 10:15:40 is stored and compared as 10:16.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // The property DateDd maps to the column fecha_ff and uses the same minute-precision type
        // as the creation date.
        builder.Property(e => e.DateDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_ff");
        // The modification date uses datetime instead, which keeps seconds to about 3.33 ms
        // precision and covers years 1753 to 9999. Parameters compared with it are typed as
        // datetime, not smalldatetime.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Horometer).HasColumnName("horometro");
        // Id is an ordinary column here, not a key, because the entity is keyless. Rows sharing an
        // Id are not merged by identity resolution, and each row becomes its own instance.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCycleHorometer).HasColumnName("id_cicloHorometro");
        builder.Property(e => e.IdDocument).HasColumnName("id_documento");
        // Like the rental document column above, this name contains a literal dot that must match
        // the view.
        builder.Property(e => e.IdDocumentRental).HasColumnName("id_documento.alquiler");
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdEquipmentParent).HasColumnName("id_equipo_padre");
        builder.Property(e => e.IdStateEquipment).HasColumnName("id_estadoEquipo");
        builder.Property(e => e.IdEvent).HasColumnName("id_evento");
        builder.Property(e => e.IdPosition).HasColumnName("id_posicion");
        builder.Property(e => e.IdLoan).HasColumnName("id_prestamo");
        builder.Property(e => e.IdReportTechnical).HasColumnName("id_reporteTecnico");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdThird).HasColumnName("id_tercero");
        builder.Property(e => e.IdTypeTraceability).HasColumnName("id_tipoTrazabilidad");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // Multicompany is mapped as varchar(300), the same size as the descriptive text columns.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // This report number is a varchar(100) text column, unlike the document numbers earlier
        // whose type follows the CLR property.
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
        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");
        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");
        builder.Property(e => e.TerThirdThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero");
        builder.Property(e => e.TerThirdThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero_codigo");
        // The third-party tax identifier is stored as text up to 100 characters, so leading zeros
        // or separators survive as written.
        builder.Property(e => e.TerThirdThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_tercero_nit");
        builder.Property(e => e.Traceability)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("trazabilidad");
        builder.Property(e => e.TraceabilityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("trazabilidad_codigo");
        // Uid has the largest text limit in the view, at 500 non-Unicode characters.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
