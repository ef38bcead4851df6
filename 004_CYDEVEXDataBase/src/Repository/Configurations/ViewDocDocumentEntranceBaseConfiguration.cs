/*
 * Maps the entity ViewDocDocumentEntranceBase onto the database view
 * view_doc_documento_entrada_base as a read-only, keyless shape, binding each property to a view
 * column by name. For many columns it also fixes the store type: non-Unicode text with a maximum
 * length, or a SQL Server date type. Nothing here is checked against the database; a wrong name or
 * type only shows up when a query built from this model runs against the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Implements the Entity Framework Core configuration contract, so the mapping takes effect only
/// when this class is applied to the model builder, typically through ApplyConfiguration or
/// ApplyConfigurationsFromAssembly.
/// </summary>
public class ViewDocDocumentEntranceBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentEntranceBase>
{
    /// <summary>
    /// Builds the whole mapping in a single pass. Each call adds metadata to the model and runs no
    /// SQL, so the order of the property calls has no effect on the result.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocDocumentEntranceBase> builder)
    {
        // With no key, EF Core treats rows as query results only. It does not track changes to
        // them, and SaveChanges cannot insert, update or delete through this type. ToView only
        // names the source that queries read from, so the view must already exist in the database.
        builder
            .HasNoKey()
            .ToView("view_doc_documento_entrada_base");

        // Properties given only a column name take their store type from the CLR type of the
        // entity property, so changing that property's type changes how the column is read.
        builder.Property(e => e.Active).HasColumnName("active");
        // Maximum length together with IsUnicode(false) maps the column as varchar(300) on SQL
        // Server. Query parameters compared with it get that type too, so values outside the
        // non-Unicode code page may not match as expected.
        builder.Property(e => e.AddressDelivery)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("direccionEntrega");
        builder.Property(e => e.Applicant)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("solicitante");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // smalldatetime keeps only whole minutes, rounding to the nearest one. For example,
        // 10:15:29 is stored as 10:15 and 10:15:30 as 10:16. Its range is 1900-01-01 through
        // 2079-06-06, so dates outside that cannot be compared against this column in a query.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // Unlike the creation date above, this column is declared as datetime, which keeps
        // fractions of a second in steps of about 3.33 milliseconds. Comparing the two dates can
        // therefore show a difference of under a minute even when both were taken at the same
        // moment.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Monetary and numeric figures such as cost, discount, subtotal, tax, total and rate carry
        // no explicit column type. Their precision therefore comes from the CLR property type and
        // the view's own columns.
        builder.Property(e => e.DocDocumentEntranceCost).HasColumnName("doc_documento_entrada_costo");
        builder.Property(e => e.DocDocumentEntranceDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_entrada_fechaCierre_ff");
        builder.Property(e => e.DocDocumentEntranceDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_entrada_fecha_fh");
        builder.Property(e => e.DocDocumentEntranceDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_entrada_fechaLimite_fh");
        builder.Property(e => e.DocDocumentEntranceDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_entrada_fechaSugerida_fh");
        builder.Property(e => e.DocDocumentEntranceDiscount).HasColumnName("doc_documento_entrada_descuento");
        builder.Property(e => e.DocDocumentEntranceDocDocumentParentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_doc_documento_padre_documento");
        // Across the view, lengths follow a pattern: descriptive names use 300, codes and
        // identification values 100, identifiers 25 and prefixes 10. Any new column of the same
        // kind should follow that pattern and match the view definition.
        builder.Property(e => e.DocDocumentEntranceDocDocumentParentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_doc_documento_padre_documento_codigo");
        builder.Property(e => e.DocDocumentEntranceDocDocumentParentDocumentNumber).HasColumnName("doc_documento_entrada_doc_documento_padre_documento_numero");
        // Identifiers are limited to 25 characters. A longer literal used in a query filter would
        // be sent as a wider value than the column declares.
        builder.Property(e => e.DocDocumentEntranceDocDocumentParentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_doc_documento_padre_identificador");
        // Prefixes are the shortest text columns, at 10 characters.
        builder.Property(e => e.DocDocumentEntranceDocDocumentParentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_doc_documento_padre_prefijo");
        builder.Property(e => e.DocDocumentEntranceDocStateTypeDocumentStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_doc_estadoTipoDocumento_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentEntranceDocStateTypeDocumentStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocDocumentEntranceDocPriorityDocumentPriorityDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_doc_prioridadDocumento_prioridadDocumento");
        builder.Property(e => e.DocDocumentEntranceDocPriorityDocumentPriorityDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_doc_prioridadDocumento_prioridadDocumento_codigo");
        builder.Property(e => e.DocDocumentEntranceDocReasonstateReasonstate)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_doc_motivoestado_motivoestado");
        builder.Property(e => e.DocDocumentEntranceDocReasonstateReasonstateCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_doc_motivoestado_motivoestado_codigo");
        builder.Property(e => e.DocDocumentEntranceDocSubtypeDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocDocumentEntranceDocSubtypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocDocumentEntranceDocSubtypeDocumentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.DocDocumentEntranceDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_documento_codigo");
        builder.Property(e => e.DocDocumentEntranceDocumentNumber).HasColumnName("doc_documento_entrada_documento_numero");
        builder.Property(e => e.DocDocumentEntranceGenCurrencyCurrency)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_gen_moneda_moneda");
        builder.Property(e => e.DocDocumentEntranceGenCurrencyCurrencyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_gen_moneda_moneda_codigo");
        // The id_ columns map related record ids as plain values. No navigation or relationship is
        // set up from this keyless type, so joining to the related tables has to be written
        // explicitly in the query.
        builder.Property(e => e.DocDocumentEntranceIdCurrency).HasColumnName("doc_documento_entrada_id_moneda");
        builder.Property(e => e.DocDocumentEntranceIdDocument).HasColumnName("doc_documento_entrada_id_documento");
        builder.Property(e => e.DocDocumentEntranceIdPriorityDocument).HasColumnName("doc_documento_entrada_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentEntranceIdReasonstate).HasColumnName("doc_documento_entrada_id_motivoestado");
        builder.Property(e => e.DocDocumentEntranceIdStateTypeDocument).HasColumnName("doc_documento_entrada_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentEntranceIdSubtypeDocument).HasColumnName("doc_documento_entrada_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentEntranceIdThirdClient).HasColumnName("doc_documento_entrada_id_tercero_cliente");
        builder.Property(e => e.DocDocumentEntranceIdThirdSupplier).HasColumnName("doc_documento_entrada_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentEntranceIdUserAssigned).HasColumnName("doc_documento_entrada_id_usuario_asignado");
        builder.Property(e => e.DocDocumentEntranceIdUserInUse).HasColumnName("doc_documento_entrada_id_usuario_enUso");
        // The entrance document's own identifier and prefix use the same lengths as the parent
        // document's columns mapped earlier, 25 and 10, so values can be compared between them
        // directly.
        builder.Property(e => e.DocDocumentEntranceIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_identificador");
        builder.Property(e => e.DocDocumentEntranceIva).HasColumnName("doc_documento_entrada_iva");
        builder.Property(e => e.DocDocumentEntrancePrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_prefijo");
        builder.Property(e => e.DocDocumentEntranceCosteffectiveness).HasColumnName("doc_documento_entrada_rentabilidad");
        // Assigned-user and in-use-user columns come in groups of three: identification and user
        // code at length 100, and the user name at 300.
        builder.Property(e => e.DocDocumentEntranceSegUserAssignedIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_seg_usuario_asignado_identificacion");
        builder.Property(e => e.DocDocumentEntranceSegUserAssignedUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_seg_usuario_asignado_usuario");
        builder.Property(e => e.DocDocumentEntranceSegUserAssignedUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_seg_usuario_asignado_usuario_codigo");
        builder.Property(e => e.DocDocumentEntranceSegUserInUseIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_seg_usuario_enUso_identificacion");
        builder.Property(e => e.DocDocumentEntranceSegUserInUseUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_seg_usuario_enUso_usuario");
        builder.Property(e => e.DocDocumentEntranceSegUserInUseUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_seg_usuario_enUso_usuario_codigo");
        builder.Property(e => e.DocDocumentEntranceSubtotal).HasColumnName("doc_documento_entrada_subtotal");
        builder.Property(e => e.DocDocumentEntranceTerThirdClientThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_ter_tercero_cliente_tercero");
        builder.Property(e => e.DocDocumentEntranceTerThirdClientThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_ter_tercero_cliente_tercero_codigo");
        builder.Property(e => e.DocDocumentEntranceTerThirdClientThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_ter_tercero_cliente_tercero_nit");
        builder.Property(e => e.DocDocumentEntranceTerThirdSupplierThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_ter_tercero_proveedor_tercero");
        builder.Property(e => e.DocDocumentEntranceTerThirdSupplierThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_ter_tercero_proveedor_tercero_codigo");
        builder.Property(e => e.DocDocumentEntranceTerThirdSupplierThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_entrada_ter_tercero_proveedor_tercero_nit");
        builder.Property(e => e.DocDocumentEntranceTotal).HasColumnName("doc_documento_entrada_total");
        builder.Property(e => e.DocDocumentEntranceTrm).HasColumnName("doc_documento_entrada_trm");
        // The column name contains a dot. EF Core quotes identifiers in the SQL it generates, so
        // on SQL Server this becomes [documento.entrada] and is read as one column name rather
        // than a qualifier followed by a name.
        builder.Property(e => e.DocumentEntrance)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.entrada");
        // Eid is limited to 50 characters and Uid, further down, to 500. Both are mapped as
        // ordinary text columns, with no key or uniqueness rule attached.
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Id is an ordinary column here because the type has no key. EF Core does not resolve
        // identity for keyless results, so two rows with the same Id come back as separate
        // objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdThirdConveyor).HasColumnName("id_tercero_transportador");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdUserReceives).HasColumnName("id_usuario_recibe");
        builder.Property(e => e.IsByAdjustment).HasColumnName("esPorAjuste");
        // Multicompany is mapped like the other descriptive names, as non-Unicode text of at most
        // 300 characters.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // 8000 is the largest length a non-max varchar column can have on SQL Server. This mapping
        // therefore stays within in-row varchar rather than varchar(max).
        builder.Property(e => e.Observations)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("observaciones");
        builder.Property(e => e.PhoneDelivery)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("telefonoEntrega");
        // The receiving-user columns follow the same three-column layout as the assigned and
        // in-use users, but are not prefixed with the entrance document name.
        builder.Property(e => e.SegUserReceivesIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_recibe_identificacion");
        builder.Property(e => e.SegUserReceivesUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_recibe_usuario");
        builder.Property(e => e.SegUserReceivesUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_usuario_recibe_usuario_codigo");
        builder.Property(e => e.Subject)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("asunto");
        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");
        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");
        // The conveyor third-party columns repeat the client and supplier pattern: name at 300,
        // with code and nit at 100.
        builder.Property(e => e.TerThirdConveyorThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_transportador_tercero");
        builder.Property(e => e.TerThirdConveyorThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_transportador_tercero_codigo");
        builder.Property(e => e.TerThirdConveyorThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_tercero_transportador_tercero_nit");
        // Uid is the widest text column after Observations, at 500 non-Unicode characters.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
