/*
 * Maps the keyless entity ViewDocDocumentRequisitionBase onto a database view so EF Core can turn
 * view rows into objects of that type. Configure receives the entity's builder when this
 * configuration is applied to the model. It marks the type keyless and bound to the view, then
 * binds each property to its column, adding length and non-Unicode facets for strings and store
 * types for dates. Nothing here runs per query: the settings are fixed once the model is built,
 * and they shape every SQL statement and parameter EF Core generates for this type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Implementing IEntityTypeConfiguration keeps this mapping out of the context class. It takes
/// effect only once it is applied to the model builder, and any property it leaves unnamed keeps EF
/// Core's conventions.
/// </summary>
public class ViewDocDocumentRequisitionBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentRequisitionBase>
{
    /// <summary>
    /// Each call only records a setting on the same builder, so the order of the property blocks
    /// carries no meaning. If a property were configured twice, the later facet would replace the
    /// earlier one rather than raise an error.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocDocumentRequisitionBase> builder)
    {
        // With no key, EF Core never tracks these rows and cannot insert, update or delete them
        // through SaveChanges, so the type is read-only. ToView also keeps migrations from
        // creating or altering the view, so the view must already exist with every column name
        // used below.
        builder
            .HasNoKey()
            .ToView("view_doc_documento_requisicion_base");

        // Column names are spelled out because they differ from the property names. If a view
        // column is renamed, the matching HasColumnName must change too, or every query against
        // this type fails at run time with an invalid column error.
        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength(300) gives varchar(300) on SQL Server rather than
        // nvarchar(300). A filter on this property is then sent with a matching varchar parameter,
        // so no implicit conversion is applied to the view column.
        builder.Property(e => e.Subject)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("asunto");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.AddressDelivery)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("direccionEntrega");
        // Columns without facets, like this one, take their store type from the property's CLR
        // type by convention. If that property type changes, EF Core expects a different type from
        // the view, and reading a mismatched column throws a cast error.
        builder.Property(e => e.DocDocumentRequisitionCost).HasColumnName("doc_documento_requisicion_costo");
        builder.Property(e => e.DocDocumentRequisitionDiscount).HasColumnName("doc_documento_requisicion_descuento");
        // Widths follow a pattern here and below: most descriptive texts are 300 characters, codes
        // and identifications 100, identifiers 25 and prefixes 10. Each width should stay equal to
        // the view column's width so that parameters and reads agree.
        builder.Property(e => e.DocDocumentRequisitionDocDocumentParentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_doc_documento_padre_documento");
        builder.Property(e => e.DocDocumentRequisitionDocDocumentParentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_doc_documento_padre_documento_codigo");
        builder.Property(e => e.DocDocumentRequisitionDocDocumentParentDocumentNumber).HasColumnName("doc_documento_requisicion_doc_documento_padre_documento_numero");
        builder.Property(e => e.DocDocumentRequisitionDocDocumentParentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_doc_documento_padre_identificador");
        builder.Property(e => e.DocDocumentRequisitionDocDocumentParentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_doc_documento_padre_prefijo");
        builder.Property(e => e.DocDocumentRequisitionDocStateTypeDocumentStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_doc_estadoTipoDocumento_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentRequisitionDocStateTypeDocumentStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocDocumentRequisitionDocReasonstateReasonstate)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_doc_motivoestado_motivoestado");
        builder.Property(e => e.DocDocumentRequisitionDocReasonstateReasonstateCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_doc_motivoestado_motivoestado_codigo");
        builder.Property(e => e.DocDocumentRequisitionDocPriorityDocumentPriorityDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_doc_prioridadDocumento_prioridadDocumento");
        builder.Property(e => e.DocDocumentRequisitionDocPriorityDocumentPriorityDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_doc_prioridadDocumento_prioridadDocumento_codigo");
        builder.Property(e => e.DocDocumentRequisitionDocSubtypeDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocDocumentRequisitionDocSubtypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocDocumentRequisitionDocSubtypeDocumentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.DocDocumentRequisitionDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_documento_codigo");
        builder.Property(e => e.DocDocumentRequisitionDocumentNumber).HasColumnName("doc_documento_requisicion_documento_numero");
        // smalldatetime keeps whole minutes and a narrower range than DateTime, so seconds read
        // back here are always zero. For example, 10:15:29 is stored as 10:15, while 10:15:30
        // rounds up to 10:16.
        builder.Property(e => e.DocDocumentRequisitionDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_requisicion_fechaCierre_ff");
        builder.Property(e => e.DocDocumentRequisitionDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_requisicion_fecha_fh");
        builder.Property(e => e.DocDocumentRequisitionDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_requisicion_fechaLimite_fh");
        builder.Property(e => e.DocDocumentRequisitionDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_requisicion_fechaSugerida_fh");
        builder.Property(e => e.DocDocumentRequisitionGenCurrencyCurrency)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_gen_moneda_moneda");
        builder.Property(e => e.DocDocumentRequisitionGenCurrencyCurrencyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_gen_moneda_moneda_codigo");
        // These id columns are plain scalar properties, not foreign keys. Because the type is
        // keyless, no relationships are configured here, so related data comes from the flattened
        // text columns beside the ids or must be queried separately.
        builder.Property(e => e.DocDocumentRequisitionIdDocument).HasColumnName("doc_documento_requisicion_id_documento");
        builder.Property(e => e.DocDocumentRequisitionIdStateTypeDocument).HasColumnName("doc_documento_requisicion_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentRequisitionIdCurrency).HasColumnName("doc_documento_requisicion_id_moneda");
        builder.Property(e => e.DocDocumentRequisitionIdReasonstate).HasColumnName("doc_documento_requisicion_id_motivoestado");
        builder.Property(e => e.DocDocumentRequisitionIdPriorityDocument).HasColumnName("doc_documento_requisicion_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentRequisitionIdSubtypeDocument).HasColumnName("doc_documento_requisicion_id_subtipoDocumento");
        // Client and supplier ids are separate columns, so one row can carry both. Their names and
        // codes appear further down as their own text columns.
        builder.Property(e => e.DocDocumentRequisitionIdThirdClient).HasColumnName("doc_documento_requisicion_id_tercero_cliente");
        builder.Property(e => e.DocDocumentRequisitionIdThirdSupplier).HasColumnName("doc_documento_requisicion_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentRequisitionIdUserAssigned).HasColumnName("doc_documento_requisicion_id_usuario_asignado");
        builder.Property(e => e.DocDocumentRequisitionIdUserInUse).HasColumnName("doc_documento_requisicion_id_usuario_enUso");
        builder.Property(e => e.DocDocumentRequisitionIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_identificador");
        builder.Property(e => e.DocDocumentRequisitionIva).HasColumnName("doc_documento_requisicion_iva");
        builder.Property(e => e.DocDocumentRequisitionPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_prefijo");
        builder.Property(e => e.DocDocumentRequisitionCosteffectiveness).HasColumnName("doc_documento_requisicion_rentabilidad");
        builder.Property(e => e.DocDocumentRequisitionSegUserAssignedIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_seg_usuario_asignado_identificacion");
        builder.Property(e => e.DocDocumentRequisitionSegUserAssignedUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_seg_usuario_asignado_usuario");
        builder.Property(e => e.DocDocumentRequisitionSegUserAssignedUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_seg_usuario_asignado_usuario_codigo");
        builder.Property(e => e.DocDocumentRequisitionSegUserInUseIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_seg_usuario_enUso_identificacion");
        builder.Property(e => e.DocDocumentRequisitionSegUserInUseUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_seg_usuario_enUso_usuario");
        builder.Property(e => e.DocDocumentRequisitionSegUserInUseUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_seg_usuario_enUso_usuario_codigo");
        builder.Property(e => e.DocDocumentRequisitionSubtotal).HasColumnName("doc_documento_requisicion_subtotal");
        builder.Property(e => e.DocDocumentRequisitionTerThirdClientThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_ter_tercero_cliente_tercero");
        builder.Property(e => e.DocDocumentRequisitionTerThirdClientThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_ter_tercero_cliente_tercero_codigo");
        builder.Property(e => e.DocDocumentRequisitionTerThirdClientThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_ter_tercero_cliente_tercero_nit");
        builder.Property(e => e.DocDocumentRequisitionTerThirdSupplierThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_ter_tercero_proveedor_tercero");
        builder.Property(e => e.DocDocumentRequisitionTerThirdSupplierThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_ter_tercero_proveedor_tercero_codigo");
        builder.Property(e => e.DocDocumentRequisitionTerThirdSupplierThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_requisicion_ter_tercero_proveedor_tercero_nit");
        builder.Property(e => e.DocDocumentRequisitionTotal).HasColumnName("doc_documento_requisicion_total");
        builder.Property(e => e.DocDocumentRequisitionTrm).HasColumnName("doc_documento_requisicion_trm");
        // The dot is part of the column name itself. EF Core puts brackets around the identifier
        // on SQL Server, so the whole name is read as one column, not as a table or schema prefix.
        builder.Property(e => e.DocumentRequisition)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.requisicion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Creation is stored as smalldatetime and modification, just below, as datetime. Creation
        // is therefore held to the minute and modification to about 3.33 milliseconds, so a row
        // created and modified within the same minute can show creation later than modification
        // once creation rounds up.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column. Under HasNoKey it plays no part in identity, so two
        // view rows with the same id come back as two separate objects instead of being merged.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // 8000 is the widest fixed varchar length SQL Server allows. Storing longer text would
        // need varchar(max) and a matching change to this facet.
        builder.Property(e => e.Observations)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("observaciones");
        builder.Property(e => e.Applicant)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("solicitante");
        builder.Property(e => e.PhoneDelivery)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("telefonoEntrega");
        // Branch text columns sit beside IdBranch just as the other text columns sit beside their
        // ids; both come from the view as it is, and nothing here links them.
        builder.Property(e => e.TerBranchBranch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal");
        builder.Property(e => e.TerBranchBranchCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("ter_sucursal_sucursal_codigo");
        // This is the last mapping. A column added to the view later stays unread until a property
        // and a HasColumnName entry are added here, because EF Core selects only the columns it
        // has mapped.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
