/*
 * Tells EF Core how to read the keyless ViewDocDocumentContractBase entity from the database view
 * view_doc_documento_contrato_base. EF Core calls Configure once while it builds the model. Each
 * Property call binds one entity property to one view column by explicit name. Most string columns
 * also get a maximum length and are marked non-Unicode, and some date and money columns get an
 * explicit store type. None of these calls depends on another, so their order is free, but the
 * HasNoKey/ToView call decides how every query against this entity behaves.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Because it implements IEntityTypeConfiguration, a DbContext can apply this mapping with
/// ModelBuilder.ApplyConfiguration instead of listing these calls inline in OnModelCreating.
/// </summary>
public class ViewDocDocumentContractBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentContractBase>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentContractBase> builder)
    {
        // HasNoKey makes this a keyless entity. The change tracker never tracks its instances, and
        // SaveChanges cannot insert, update or delete them. ToView points queries at the view, and
        // because the entity is mapped to a view, migrations do not create a table for it.
        builder.HasNoKey().ToView("view_doc_documento_contrato_base");

        // Without HasColumnName, EF would query a column named after the property, such as Active,
        // and the query would fail wherever the view's column name differs. Properties like this
        // one with no HasColumnType take their store type from their CLR type by convention.
        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength(300) makes the store type varchar(300) rather than
        // nvarchar. EF sizes string parameters to match, so comparisons against this column avoid
        // an implicit nvarchar conversion.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // String lengths follow one pattern throughout. Descriptive text columns get 300, code,
        // NIT and identification columns get 100, identifiers get 25 and prefixes get 10. A
        // property whose column length changes in the view needs its limit changed here too.
        builder.Property(e => e.CntPeriodContractPeriodContract)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cnt_periodoContrato_periodoContrato");
        builder.Property(e => e.CntPeriodContractPeriodContractCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cnt_periodoContrato_periodoContrato_codigo");
        // 8000 is the largest length SQL Server accepts for varchar before varchar(max) is needed.
        builder.Property(e => e.Conditions)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("condiciones");
        // Numeric columns such as this one carry no explicit type, so their precision comes
        // entirely from the entity's property types.
        builder.Property(e => e.DaysCompliance).HasColumnName("diasCumplimiento");
        builder.Property(e => e.DocDocumentContractCost).HasColumnName("doc_documento_contrato_costo");
        builder.Property(e => e.DocDocumentContractDiscount).HasColumnName("doc_documento_contrato_descuento");
        // Column names in this group repeat a long prefix path ending in the parent document's
        // fields. The property names translate that path, so the explicit column name is the only
        // link between them.
        builder.Property(e => e.DocDocumentContractDocDocumentParentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_documento_padre_documento");
        builder.Property(e => e.DocDocumentContractDocDocumentParentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_documento_padre_documento_codigo");
        // No length or Unicode facet is set here, so this number column is not treated as varchar
        // by this mapping.
        builder.Property(e => e.DocDocumentContractDocDocumentParentDocumentNumber).HasColumnName("doc_documento_contrato_doc_documento_padre_documento_numero");
        builder.Property(e => e.DocDocumentContractDocDocumentParentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_documento_padre_identificador");
        builder.Property(e => e.DocDocumentContractDocDocumentParentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_documento_padre_prefijo");
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentContractDocStateTypeDocumentStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocDocumentContractDocReasonstateReasonstate)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_motivoestado_motivoestado");
        builder.Property(e => e.DocDocumentContractDocReasonstateReasonstateCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_motivoestado_motivoestado_codigo");
        builder.Property(e => e.DocDocumentContractDocPriorityDocumentPriorityDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_prioridadDocumento_prioridadDocumento");
        builder.Property(e => e.DocDocumentContractDocPriorityDocumentPriorityDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_prioridadDocumento_prioridadDocumento_codigo");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocDocumentContractDocSubtypeDocumentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.DocDocumentContractDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_documento_codigo");
        builder.Property(e => e.DocDocumentContractDocumentNumber).HasColumnName("doc_documento_contrato_documento_numero");
        // smalldatetime stores minute precision only, within the range 1900-01-01 to 2079-06-06. A
        // value read back at 10:15:45 in the source arrives already rounded, for example to
        // 10:16:00.
        builder.Property(e => e.DocDocumentContractDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_fechaCierre_ff");
        builder.Property(e => e.DocDocumentContractDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_fecha_fh");
        builder.Property(e => e.DocDocumentContractDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_fechaLimite_fh");
        builder.Property(e => e.DocDocumentContractDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_contrato_fechaSugerida_fh");
        builder.Property(e => e.DocDocumentContractGenCurrencyCurrency)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_gen_moneda_moneda");
        builder.Property(e => e.DocDocumentContractGenCurrencyCurrencyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_gen_moneda_moneda_codigo");
        // These id columns are plain scalar properties. No navigation or relationship is
        // configured, so loading the referenced currency, user or third-party rows takes separate
        // queries.
        builder.Property(e => e.DocDocumentContractIdDocument).HasColumnName("doc_documento_contrato_id_documento");
        builder.Property(e => e.DocDocumentContractIdStateTypeDocument).HasColumnName("doc_documento_contrato_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentContractIdCurrency).HasColumnName("doc_documento_contrato_id_moneda");
        builder.Property(e => e.DocDocumentContractIdReasonstate).HasColumnName("doc_documento_contrato_id_motivoestado");
        builder.Property(e => e.DocDocumentContractIdPriorityDocument).HasColumnName("doc_documento_contrato_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentContractIdSubtypeDocument).HasColumnName("doc_documento_contrato_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentContractIdThirdClient).HasColumnName("doc_documento_contrato_id_tercero_cliente");
        builder.Property(e => e.DocDocumentContractIdThirdSupplier).HasColumnName("doc_documento_contrato_id_tercero_proveedor");
        // Assigned-user and in-use-user columns come in parallel sets: an id here, and
        // identification, name and code further down. A change to one set usually needs the same
        // change in the other.
        builder.Property(e => e.DocDocumentContractIdUserAssigned).HasColumnName("doc_documento_contrato_id_usuario_asignado");
        builder.Property(e => e.DocDocumentContractIdUserInUse).HasColumnName("doc_documento_contrato_id_usuario_enUso");
        builder.Property(e => e.DocDocumentContractIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_identificador");
        // Amount-like columns such as IVA, subtotal and total have no HasColumnType, unlike Budget
        // and TotalContract below. Their store type therefore follows the CLR type convention
        // rather than money.
        builder.Property(e => e.DocDocumentContractIva).HasColumnName("doc_documento_contrato_iva");
        builder.Property(e => e.DocDocumentContractPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_prefijo");
        // Cost-effectiveness is mapped like the other amount columns, with its type taken from the
        // property.
        builder.Property(e => e.DocDocumentContractCosteffectiveness).HasColumnName("doc_documento_contrato_rentabilidad");
        builder.Property(e => e.DocDocumentContractSegUserAssignedIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_identificacion");
        builder.Property(e => e.DocDocumentContractSegUserAssignedUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_usuario");
        builder.Property(e => e.DocDocumentContractSegUserAssignedUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_asignado_usuario_codigo");
        builder.Property(e => e.DocDocumentContractSegUserInUseIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_identificacion");
        builder.Property(e => e.DocDocumentContractSegUserInUseUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_usuario");
        builder.Property(e => e.DocDocumentContractSegUserInUseUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_seg_usuario_enUso_usuario_codigo");
        builder.Property(e => e.DocDocumentContractSubtotal).HasColumnName("doc_documento_contrato_subtotal");
        // Client and supplier third-party columns each come as name, code and NIT. The lengths are
        // 300 for the name and 100 for the code and NIT.
        builder.Property(e => e.DocDocumentContractTerThirdClientThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_tercero");
        builder.Property(e => e.DocDocumentContractTerThirdClientThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_tercero_codigo");
        builder.Property(e => e.DocDocumentContractTerThirdClientThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_cliente_tercero_nit");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_tercero");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_tercero_codigo");
        builder.Property(e => e.DocDocumentContractTerThirdSupplierThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_contrato_ter_tercero_proveedor_tercero_nit");
        builder.Property(e => e.DocDocumentContractTotal).HasColumnName("doc_documento_contrato_total");
        builder.Property(e => e.DocDocumentContractTrm).HasColumnName("doc_documento_contrato_trm");
        // The column name contains a dot. The SQL Server provider delimits identifiers, as
        // [documento.contrato], so the dot stays part of the column name and is not read as a
        // table or schema separator.
        builder.Property(e => e.DocumentContract)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.contrato");
        // Eid is capped at 50 characters, while Uid below allows 500. The two are independent
        // columns with different limits.
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Creation, start and end dates use smalldatetime, so like the dates above they lose
        // seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateEndDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaFin_ff");
        builder.Property(e => e.DateStartDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaInicio_ff");
        // Unlike the other dates, modification time is datetime. It keeps seconds and fractions to
        // about 3 ms, so comparisons with the smalldatetime columns can differ by sub-minute
        // amounts.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is an ordinary property here, not a key, because the entity is keyless. If the view
        // returns two rows with the same id, EF materializes them as two separate objects and does
        // no identity resolution.
        builder.Property(e => e.Id).HasColumnName("id");
        // The period-contract id sits beside the period text and code mapped near the top, which
        // come from the same view row.
        builder.Property(e => e.IdPeriodContract).HasColumnName("id_periodoContrato");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // The company column is a 300-character varchar like the other descriptive text.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // This Number is a varchar(50) string. It is separate from the document-number column
        // mapped earlier without any length.
        builder.Property(e => e.Number)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("numero");
        // Setting HasColumnType to money makes EF type parameters and reads as SQL Server money,
        // which keeps four decimal places.
        builder.Property(e => e.Budget)
            .HasColumnType("money")
            .HasColumnName("presupuesto");
        builder.Property(e => e.TotalContract)
            .HasColumnType("money")
            .HasColumnName("totalContrato");
        // 500 is the longest limit in this mapping apart from the 8000-character conditions
        // column.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
