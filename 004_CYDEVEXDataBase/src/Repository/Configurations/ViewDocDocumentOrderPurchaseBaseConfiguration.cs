/*
 * Maps the keyless entity ViewDocDocumentOrderPurchaseBase onto a database view so EF Core can
 * read its rows, giving each property its column name and, for strings and dates, its store type.
 * EF Core runs Configure once while the model is built, after this configuration is applied to the
 * context's ModelBuilder. Rows are flat: besides the order's own fields, each related record
 * supplies its name, code and id as separate columns, and no navigation property is configured.
 * Because the type has no key, instances come back from queries only and are never saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewDocDocumentOrderPurchaseBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentOrderPurchaseBase>
    {
        /// <summary>
        /// Each property call below stands alone, so their order does not matter. A public property
        /// of the entity that is not mentioned here and not ignored elsewhere is still mapped by
        /// convention to a column named after the property. That query then fails if the view lacks
        /// such a column.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewDocDocumentOrderPurchaseBase> builder)
        {
            // HasNoKey makes the type keyless, so EF Core does not track returned instances,
            // SaveChanges writes nothing for them, and Find cannot be used. ToView points at an
            // existing view that migrations neither create nor alter. Renaming a view column
            // therefore means editing the matching HasColumnName here by hand.
            builder.HasNoKey().ToView("view_doc_documento_ordenCompra_base");

            builder.Property(e => e.Active).HasColumnName("active");

            // IsUnicode(false) together with HasMaxLength(300) gives the store type varchar(300)
            // on SQL Server instead of nvarchar. EF Core uses that type for parameters when a
            // query filters on this property, which avoids converting the column to match a
            // Unicode parameter. The same pair recurs below with lengths of 10, 25, 50, 100, 300,
            // 500 and 8000.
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

            // No HasColumnType here, so the store type follows the property's CLR type by
            // convention. If that type is decimal, EF Core picks a default precision and logs a
            // warning because none is set in this method.
            builder.Property(e => e.DocDocumentOrderPurchaseCost).HasColumnName("doc_documento_ordenCompra_costo");

            builder.Property(e => e.DocDocumentOrderPurchaseDiscount).HasColumnName("doc_documento_ordenCompra_descuento");

            // The parent document arrives as plain values on each row: a name, code, number,
            // identifier and prefix. No relationship is configured, so reading them needs no
            // Include or join in LINQ.
            builder.Property(e => e.DocDocumentOrderPurchaseDocDocumentParentDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_doc_documento_padre_documento");

            builder.Property(e => e.DocDocumentOrderPurchaseDocDocumentParentDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_doc_documento_padre_documento_codigo");

            builder.Property(e => e.DocDocumentOrderPurchaseDocDocumentParentDocumentNumber).HasColumnName("doc_documento_ordenCompra_doc_documento_padre_documento_numero");

            builder.Property(e => e.DocDocumentOrderPurchaseDocDocumentParentIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_doc_documento_padre_identificador");

            builder.Property(e => e.DocDocumentOrderPurchaseDocDocumentParentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_doc_documento_padre_prefijo");

            // Each related lookup supplies a descriptive text column capped at 300 and a code
            // column capped at 100. The same pairing repeats below for reason, priority, subtype,
            // currency, the two users, the two third parties, payment form and branch.
            builder.Property(e => e.DocDocumentOrderPurchaseDocStateTypeDocumentStateTypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_doc_estadoTipoDocumento_estadoTipoDocumento");

            builder.Property(e => e.DocDocumentOrderPurchaseDocStateTypeDocumentStateTypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");

            builder.Property(e => e.DocDocumentOrderPurchaseDocReasonstateReasonstate)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_doc_motivoestado_motivoestado");

            builder.Property(e => e.DocDocumentOrderPurchaseDocReasonstateReasonstateCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_doc_motivoestado_motivoestado_codigo");

            builder.Property(e => e.DocDocumentOrderPurchaseDocPriorityDocumentPriorityDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_doc_prioridadDocumento_prioridadDocumento");

            builder.Property(e => e.DocDocumentOrderPurchaseDocPriorityDocumentPriorityDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_doc_prioridadDocumento_prioridadDocumento_codigo");

            // The subtype's prefix is capped at 10 like the document's own prefix further down, so
            // a longer value read from the view may still arrive, but parameters built for
            // filtering are sized to 10.
            builder.Property(e => e.DocDocumentOrderPurchaseDocSubtypeDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_doc_subtipoDocumento_prefijo");

            builder.Property(e => e.DocDocumentOrderPurchaseDocSubtypeDocumentSubtypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_doc_subtipoDocumento_subtipoDocumento");

            builder.Property(e => e.DocDocumentOrderPurchaseDocSubtypeDocumentSubtypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_doc_subtipoDocumento_subtipoDocumento_codigo");

            builder.Property(e => e.DocDocumentOrderPurchaseDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_documento_codigo");

            builder.Property(e => e.DocDocumentOrderPurchaseDocumentNumber).HasColumnName("doc_documento_ordenCompra_documento_numero");

            // smalldatetime stores whole minutes only and has a narrower range than datetime. A
            // filter value is sent as smalldatetime too, so seconds are rounded away; for example,
            // 10:15:40 compares as 10:16.
            builder.Property(e => e.DocDocumentOrderPurchaseDateClosingDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_ordenCompra_fechaCierre_ff");

            builder.Property(e => e.DocDocumentOrderPurchaseDateDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_ordenCompra_fecha_fh");

            builder.Property(e => e.DocDocumentOrderPurchaseDateLimitDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_ordenCompra_fechaLimite_fh");

            builder.Property(e => e.DocDocumentOrderPurchaseDateSuggestedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_ordenCompra_fechaSugerida_fh");

            builder.Property(e => e.DocDocumentOrderPurchaseGenCurrencyCurrency)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_gen_moneda_moneda");

            builder.Property(e => e.DocDocumentOrderPurchaseGenCurrencyCurrencyCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_gen_moneda_moneda_codigo");

            // These ids are mapped as ordinary integer-style columns with no HasOne or foreign
            // key. EF Core never loads the related records from them, so reaching a related record
            // takes a separate query on the id.
            builder.Property(e => e.DocDocumentOrderPurchaseIdDocument).HasColumnName("doc_documento_ordenCompra_id_documento");

            builder.Property(e => e.DocDocumentOrderPurchaseIdStateTypeDocument).HasColumnName("doc_documento_ordenCompra_id_estadoTipoDocumento");

            builder.Property(e => e.DocDocumentOrderPurchaseIdCurrency).HasColumnName("doc_documento_ordenCompra_id_moneda");

            builder.Property(e => e.DocDocumentOrderPurchaseIdReasonstate).HasColumnName("doc_documento_ordenCompra_id_motivoestado");

            builder.Property(e => e.DocDocumentOrderPurchaseIdPriorityDocument).HasColumnName("doc_documento_ordenCompra_id_prioridadDocumento");

            builder.Property(e => e.DocDocumentOrderPurchaseIdSubtypeDocument).HasColumnName("doc_documento_ordenCompra_id_subtipoDocumento");

            // Client and supplier are two distinct third-party ids on the same row. Each has its
            // own text, code and nit columns further down, and the two sets must not be swapped.
            builder.Property(e => e.DocDocumentOrderPurchaseIdThirdClient).HasColumnName("doc_documento_ordenCompra_id_tercero_cliente");

            builder.Property(e => e.DocDocumentOrderPurchaseIdThirdSupplier).HasColumnName("doc_documento_ordenCompra_id_tercero_proveedor");

            // The assigned user and the in-use user are separate ids. Each is matched by its own
            // identification, user and code columns under the seg_usuario prefixes below.
            builder.Property(e => e.DocDocumentOrderPurchaseIdUserAssigned).HasColumnName("doc_documento_ordenCompra_id_usuario_asignado");

            builder.Property(e => e.DocDocumentOrderPurchaseIdUserInUse).HasColumnName("doc_documento_ordenCompra_id_usuario_enUso");

            builder.Property(e => e.DocDocumentOrderPurchaseIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_identificador");

            builder.Property(e => e.DocDocumentOrderPurchaseIva).HasColumnName("doc_documento_ordenCompra_iva");

            builder.Property(e => e.DocDocumentOrderPurchasePrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_prefijo");

            builder.Property(e => e.DocDocumentOrderPurchaseCosteffectiveness).HasColumnName("doc_documento_ordenCompra_rentabilidad");

            // Identification and code are capped at 100 and the user name at 300, matching the
            // text-and-code lengths used for the other lookups.
            builder.Property(e => e.DocDocumentOrderPurchaseSegUserAssignedIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_seg_usuario_asignado_identificacion");

            builder.Property(e => e.DocDocumentOrderPurchaseSegUserAssignedUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_seg_usuario_asignado_usuario");

            builder.Property(e => e.DocDocumentOrderPurchaseSegUserAssignedUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_seg_usuario_asignado_usuario_codigo");

            builder.Property(e => e.DocDocumentOrderPurchaseSegUserInUseIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_seg_usuario_enUso_identificacion");

            builder.Property(e => e.DocDocumentOrderPurchaseSegUserInUseUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_seg_usuario_enUso_usuario");

            builder.Property(e => e.DocDocumentOrderPurchaseSegUserInUseUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_seg_usuario_enUso_usuario_codigo");

            // Subtotal, total, cost, discount and the other amounts are read as the view returns
            // them. Nothing in this mapping computes or cross-checks them.
            builder.Property(e => e.DocDocumentOrderPurchaseSubtotal).HasColumnName("doc_documento_ordenCompra_subtotal");

            builder.Property(e => e.DocDocumentOrderPurchaseTerThirdClientThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_ter_tercero_cliente_tercero");

            builder.Property(e => e.DocDocumentOrderPurchaseTerThirdClientThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_ter_tercero_cliente_tercero_codigo");

            builder.Property(e => e.DocDocumentOrderPurchaseTerThirdClientThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_ter_tercero_cliente_tercero_nit");

            builder.Property(e => e.DocDocumentOrderPurchaseTerThirdSupplierThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_ter_tercero_proveedor_tercero");

            builder.Property(e => e.DocDocumentOrderPurchaseTerThirdSupplierThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_ter_tercero_proveedor_tercero_codigo");

            builder.Property(e => e.DocDocumentOrderPurchaseTerThirdSupplierThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_ordenCompra_ter_tercero_proveedor_tercero_nit");

            builder.Property(e => e.DocDocumentOrderPurchaseTotal).HasColumnName("doc_documento_ordenCompra_total");

            builder.Property(e => e.DocDocumentOrderPurchaseTrm).HasColumnName("doc_documento_ordenCompra_trm");

            // Payment form text and code come from the lookup, while its id is mapped separately
            // as IdShapePay further down.
            builder.Property(e => e.DocShapePayShapePay)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_formaPago_formaPago");

            builder.Property(e => e.DocShapePayShapePayCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_formaPago_formaPago_codigo");

            // The column name contains a dot. EF Core quotes it as one identifier,
            // [documento.ordenCompra] on SQL Server, so the dot is not read as a schema or table
            // separator.
            builder.Property(e => e.DocumentOrderPurchase)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento.ordenCompra");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // Creation is smalldatetime and, just below, modification is datetime. Modification
            // times keep fractions of a second, while creation times are rounded to the minute, so
            // comparing the two can show modification before creation within the same minute.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.DatePayDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaPago_ff");

            // Id is an ordinary column here, not a key, because of HasNoKey. EF Core does not
            // merge rows with equal Id, so if the view yields the same Id twice, both rows come
            // back as separate instances.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdShapePay).HasColumnName("id_formaPago");

            // The branch id pairs with the ter_sucursal text and code columns at the end of this
            // method.
            builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");

            // Creator and modifier ids have no matching name columns in this mapping, unlike the
            // assigned and in-use users.
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            // 8000 is the largest length varchar takes before varchar(max). A filter parameter on
            // this property is therefore sized as varchar(8000).
            builder.Property(e => e.Observations)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("observaciones");

            builder.Property(e => e.Applicant)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("solicitante");

            // Delivery phone is stored as text capped at 100, so leading zeros and symbols are
            // kept as written.
            builder.Property(e => e.PhoneDelivery)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("telefonoEntrega");

            builder.Property(e => e.TerBranchBranch)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_sucursal");

            builder.Property(e => e.TerBranchBranchCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_sucursal_codigo");

            // Uid has the largest cap of the short identifiers at 500. Eid above is capped at 50,
            // so the two are not interchangeable in parameters.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
