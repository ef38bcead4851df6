/*
 * Maps the ViewCntContractBase entity onto the database view view_cnt_contrato_base for Entity
 * Framework Core, so contract rows and their joined codes, names and identifiers can be queried as
 * one flat record. Entity Framework Core calls Configure once while it builds the model. It marks
 * the entity as keyless, pairs each property with its view column name, and gives the SQL Server
 * store types and lengths that the generated SQL and parameters must match.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Takes effect only when the model builder applies this configuration; until then, the
    /// conventions would derive column names from the property names, and those would not match the
    /// view's columns.
    /// </summary>
    public class ViewCntContractBaseConfiguration : IEntityTypeConfiguration<ViewCntContractBase>
    {
        /// <summary>
        /// Each call below is independent, so their order does not matter. Every column name must
        /// match the view exactly, including case where the database collation is case-sensitive,
        /// or queries fail at run time.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewCntContractBase> builder)
        {
            // HasNoKey makes the results read-only for the context: rows are never tracked, so
            // SaveChanges cannot insert, update or delete through this entity, and Find cannot be
            // used. ToView keeps migrations from trying to create a table for it.
            builder.HasNoKey().ToView("view_cnt_contrato_base");

            // Properties mapped with only a column name take their store type from the CLR type of
            // the property by convention.
            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) with HasMaxLength(300) maps to varchar(300) rather than nvarchar.
            // Parameters compared with this column are typed the same way, which avoids implicit
            // nvarchar conversions in the generated SQL.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.CntPeriodContractPeriodContract)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cnt_periodoContrato_periodoContrato");
            builder.Property(e => e.CntPeriodContractPeriodContractCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cnt_periodoContrato_periodoContrato_codigo");
            builder.Property(e => e.CntTypeContractTypeContract)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cnt_tipoContrato_tipoContrato");
            builder.Property(e => e.CntTypeContractTypeContractCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cnt_tipoContrato_tipoContrato_codigo");
            // 8000 is the largest fixed varchar length on SQL Server, so this column is mapped as
            // varchar(8000), not varchar(max).
            builder.Property(e => e.Conditions)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("condiciones");
            builder.Property(e => e.Contract)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("contrato");
            builder.Property(e => e.ContractCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("contrato_codigo");
            // Mapped without a store type, so the numeric type follows the CLR type of
            // DaysCompliance.
            builder.Property(e => e.DaysCompliance).HasColumnName("diasCumplimiento");
            // The dots in this column name are part of the identifier. The generated SQL wraps it
            // in brackets, so it is not read as a schema or table qualifier. The code and
            // identifier columns below use underscores instead; each name has to be kept exactly
            // as the view declares it.
            builder.Property(e => e.DocDocumentRentalDocumentRental)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento.alquiler_documento.alquiler");
            // Code columns in this view are mapped with a length of 100 and name columns with 300.
            // Prefixes are 10 long and identifiers 25, so each length must follow the view's
            // definition when the view changes.
            builder.Property(e => e.DocDocumentRentalDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_documento_codigo");
            // Mapped by column name only, unlike the text columns of the same document, so no
            // length or Unicode facet applies here.
            builder.Property(e => e.DocDocumentRentalDocumentNumber).HasColumnName("doc_documento_alquiler_documento_numero");
            builder.Property(e => e.DocDocumentRentalIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_identificador");
            builder.Property(e => e.DocDocumentRentalPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_prefijo");
            builder.Property(e => e.DocStateTypeDocumentInitialStateTypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_inicial_estadoTipoDocumento");
            builder.Property(e => e.DocStateTypeDocumentInitialStateTypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_estadoTipoDocumento_inicial_estadoTipoDocumento_codigo");
            builder.Property(e => e.DocSubtypeDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_prefijo");
            builder.Property(e => e.DocSubtypeDocumentRequestPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_solicitud_prefijo");
            builder.Property(e => e.DocSubtypeDocumentRequestSubtypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_solicitud_subtipoDocumento");
            builder.Property(e => e.DocSubtypeDocumentRequestSubtypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_solicitud_subtipoDocumento_codigo");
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
            // smalldatetime stores values to the minute and has a narrower range than datetime.
            // For example, a creation time of 10:15:42 comes back as 10:16, because seconds are
            // rounded to the nearest minute.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateEndDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaFin_ff");
            builder.Property(e => e.DateStartDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaInicio_ff");
            // The modification date alone uses datetime, which keeps seconds and fractions of a
            // second. Comparisons between this and the smalldatetime columns can therefore differ
            // by up to half a minute from rounding.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.GenTypeServiceTypeService)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_tipoServicio");
            builder.Property(e => e.GenTypeServiceTypeServiceCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_tipoServicio_codigo");
            // Id is an ordinary column here, not a key, because the entity was declared keyless;
            // duplicate Id values in the view are returned as separate rows.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdDepartmentRequest).HasColumnName("id_departamentoSolicitud");
            // As with the matching text column above, the dot is part of the column name and is
            // bracket-quoted in the SQL.
            builder.Property(e => e.IdDocumentRental).HasColumnName("id_documento.alquiler");
            builder.Property(e => e.IdStateTypeDocumentInitial).HasColumnName("id_estadoTipoDocumento_inicial");
            builder.Property(e => e.IdPeriodContract).HasColumnName("id_periodoContrato");
            builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
            builder.Property(e => e.IdSubtypeDocumentRequest).HasColumnName("id_subtipoDocumento_solicitud");
            builder.Property(e => e.IdThird).HasColumnName("id_tercero");
            builder.Property(e => e.IdThirdService).HasColumnName("id_tercero_servicio");
            builder.Property(e => e.IdTypeContract).HasColumnName("id_tipoContrato");
            builder.Property(e => e.IdTypeService).HasColumnName("id_tipoServicio");
            builder.Property(e => e.IdUserCoordinator).HasColumnName("id_usuario_coordinador");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.Number)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("numero");
            builder.Property(e => e.OrtDepartmentRequestDepartmentRequest)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ort_departamentoSolicitud_departamentoSolicitud");
            builder.Property(e => e.OrtDepartmentRequestDepartmentRequestCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ort_departamentoSolicitud_departamentoSolicitud_codigo");
            // The money type holds four decimal places, so Budget values read from the view carry
            // at most four digits after the decimal point, such as 1500.1235 rather than
            // 1500.12345.
            builder.Property(e => e.Budget)
                .HasColumnType("money")
                .HasColumnName("presupuesto");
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
            builder.Property(e => e.TerThirdServiceThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_servicio_tercero");
            builder.Property(e => e.TerThirdServiceThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_servicio_tercero_codigo");
            builder.Property(e => e.TerThirdServiceThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_servicio_tercero_nit");
            builder.Property(e => e.TerThirdThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero");
            builder.Property(e => e.TerThirdThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero_codigo");
            builder.Property(e => e.TerThirdThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero_nit");
            // Mapped to money like Budget, with the same four-decimal precision, so totals and
            // budgets from this view can be compared without a scale mismatch.
            builder.Property(e => e.TotalContract)
                .HasColumnType("money")
                .HasColumnName("totalContrato");
            // Uid is the longest short text column at varchar(500). It is non-Unicode like every
            // other text column in this view.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
