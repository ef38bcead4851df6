/*
 * Maps a keyless, read-only entity onto a database view for Entity Framework Core, giving each
 * property its exact column name and, for text and date columns, its SQL type and length. EF Core
 * runs Configure once while it builds the model and then uses that mapping to translate LINQ
 * queries into SELECT statements against the view. Because the entity has no key and targets a
 * view, rows can be read but not inserted, updated, deleted or change-tracked.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocDocumentAssessmentConfiguration : IEntityTypeConfiguration<ViewDocDocumentAssessment>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentAssessment> builder)
    {
        // Without a key, EF Core does not track results or resolve identities. Two rows with the
        // same Id come back as separate objects, and SaveChanges cannot persist edits to this
        // type. The Id mapped below is an ordinary column, not a key.
        builder.HasNoKey();

        // Migrations do not create or alter a view mapped with ToView. The view must already exist
        // with every column name listed here, or queries fail at run time with an invalid column
        // error.
        builder.ToView("view_doc_documento_evaluacion");

        // Each HasColumnName string must match the view's column name exactly. Any property left
        // out of this list is mapped by EF Core's naming convention instead.
        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength with IsUnicode(false) gives a varchar(300) store type on SQL Server. Query
        // parameters compared against this column are then sent as varchar rather than nvarchar.
        // The length is not checked when rows are read.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocDocumentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_cmm");
        builder.Property(e => e.DocDocumentCost).HasColumnName("doc_documento_costo");
        builder.Property(e => e.DocDocumentCostPlanned).HasColumnName("doc_documento_costoPlaneado");
        builder.Property(e => e.DocDocumentDiscount).HasColumnName("doc_documento_descuento");
        builder.Property(e => e.DocDocumentDiscountPlanned).HasColumnName("doc_documento_descuentoPlaneado");
        builder.Property(e => e.DocDocumentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento");
        builder.Property(e => e.DocDocumentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento_codigo");
        builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");
        // smalldatetime keeps only whole minutes. A stored 10:15:29 reads back as 10:15, and
        // 10:15:30 reads back as 10:16. The other smalldatetime columns below behave the same way.
        builder.Property(e => e.DocDocumentDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_fechaCierre_ff");
        builder.Property(e => e.DocDocumentDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_fecha_fh");
        builder.Property(e => e.DocDocumentDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_fechaLimite_fh");
        builder.Property(e => e.DocDocumentDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_fechaSugerida_fh");
        builder.Property(e => e.DocDocumentIdDocument).HasColumnName("doc_documento_id_documento");
        builder.Property(e => e.DocDocumentIdStateTypeDocument).HasColumnName("doc_documento_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentIdCurrency).HasColumnName("doc_documento_id_moneda");
        builder.Property(e => e.DocDocumentIdReasonstate).HasColumnName("doc_documento_id_motivoestado");
        builder.Property(e => e.DocDocumentIdPriorityDocument).HasColumnName("doc_documento_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentIdSubtypeDocument).HasColumnName("doc_documento_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentIdThirdClient).HasColumnName("doc_documento_id_tercero_cliente");
        builder.Property(e => e.DocDocumentIdThirdSupplier).HasColumnName("doc_documento_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentIdUserAssigned).HasColumnName("doc_documento_id_usuario_asignado");
        builder.Property(e => e.DocDocumentIdUserInUse).HasColumnName("doc_documento_id_usuario_enUso");
        // The identifier is capped at 25 non-Unicode characters, and the prefix below at 10. A
        // longer parameter value in a query filter cannot match any row.
        builder.Property(e => e.DocDocumentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_identificador");
        builder.Property(e => e.DocDocumentIva).HasColumnName("doc_documento_iva");
        builder.Property(e => e.DocDocumentIvaPlanned).HasColumnName("doc_documento_ivaPlaneado");
        builder.Property(e => e.DocDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_prefijo");
        builder.Property(e => e.DocDocumentCosteffectiveness).HasColumnName("doc_documento_rentabilidad");
        builder.Property(e => e.DocDocumentSubtotal).HasColumnName("doc_documento_subtotal");
        builder.Property(e => e.DocDocumentSubtotalPlanned).HasColumnName("doc_documento_subtotalPlaneado");
        builder.Property(e => e.DocDocumentTotal).HasColumnName("doc_documento_total");
        builder.Property(e => e.DocDocumentTotalPlanned).HasColumnName("doc_documento_totalPlaneado");
        builder.Property(e => e.DocDocumentTrm).HasColumnName("doc_documento_trm");
        builder.Property(e => e.DocAssessmentEnabled).HasColumnName("doc_evaluacion_activa");
        builder.Property(e => e.DocAssessmentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_evaluacion_cmm");
        builder.Property(e => e.DocAssessmentAssessment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_evaluacion_evaluacion");
        builder.Property(e => e.DocAssessmentAssessmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_evaluacion_evaluacion_codigo");
        builder.Property(e => e.DocAssessmentIdSubtypeDocument).HasColumnName("doc_evaluacion_id_subtipoDocumento");
        builder.Property(e => e.DocumentAssessment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento_evaluacion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateSurveyDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaEncuesta_ff");
        // Unlike the creation and survey dates, the modification date uses datetime. It keeps
        // seconds and fractions to about 3 ms, so it can order changes made within the same
        // minute.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped like any other column. Because of HasNoKey, EF Core does not use it for
        // identity or tracking.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdDocument).HasColumnName("id_documento");
        builder.Property(e => e.IdAssessment).HasColumnName("id_evaluacion");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // Observations is the widest text column in this mapping, at 1000 non-Unicode characters.
        builder.Property(e => e.Observations)
            .HasMaxLength(1000)
            .IsUnicode(false)
            .HasColumnName("observaciones");
        builder.Property(e => e.PersonRespondent)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("personaEncuestada");
        // Uid allows 500 characters, while Eid above is limited to 50. Comparisons against either
        // column are sent as varchar parameters.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
