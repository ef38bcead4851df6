/*
 * Maps the ViewDocDocumentBase entity onto the database view view_doc_documento_base as a
 * read-only, keyless shape. Configure pairs each entity property with its view column name and,
 * where given, a maximum length, a non-Unicode string flag or an explicit SQL date type. EF Core
 * applies it once, while building the model, when the configuration is registered with the model
 * builder. Queries against the entity then select these columns by the names set here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// View DocDocumentBase Configuration
    /// </summary>
    public class ViewDocDocumentBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentBase>
    {
        /// <summary>
        /// Each property is configured independently, so the order of the calls has no effect. Any
        /// public property left out would still be mapped by convention to a column named after the
        /// property, which would not match these view column names.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewDocDocumentBase> builder)
        {
            // With no key, EF Core never tracks these rows, so SaveChanges cannot insert, update
            // or delete through this entity, and Find cannot be used. Rows that happen to share an
            // id are returned one by one rather than merged into one instance.
            builder.HasNoKey()
                .ToView("view_doc_documento_base");

            // Only the column name string links the property to the view, so renaming the C#
            // property is harmless, but renaming a view column means changing the matching string
            // here.
            builder.Property(e => e.Active).HasColumnName("active");
            // HasMaxLength with IsUnicode(false) types string parameters as varchar(300) rather
            // than nvarchar, so filters on this column compare like with like.
            builder.Property(e => e.Cmm).HasColumnName("cmm").HasMaxLength(300)
                .IsUnicode(false);
            // With no column type given, the SQL type comes from the property's CLR type by
            // convention.
            builder.Property(e => e.Cost).HasColumnName("costo");
            builder.Property(e => e.CostPlanned).HasColumnName("costoPlaneado");
            builder.Property(e => e.Discount).HasColumnName("descuento");
            builder.Property(e => e.DiscountPlanned).HasColumnName("descuentoPlaneado");
            // The parent document's description and code use the same 300 and 100 limits as the
            // document's own fields further down.
            builder.Property(e => e.DocDocumentParentDocument).HasColumnName("doc_documento_padre_documento").HasMaxLength(300)
                .IsUnicode(false);
            builder.Property(e => e.DocDocumentParentDocumentCode).HasColumnName("doc_documento_padre_documento_codigo").HasMaxLength(100)
                .IsUnicode(false);
            // A bare column name with no facets; the number's type comes from the property itself.
            builder.Property(e => e.DocDocumentParentDocumentNumber).HasColumnName("doc_documento_padre_documento_numero");
            builder.Property(e => e.DocDocumentParentIdentifier).HasColumnName("doc_documento_padre_identificador").HasMaxLength(25)
                .IsUnicode(false);
            builder.Property(e => e.DocDocumentParentPrefix).HasColumnName("doc_documento_padre_prefijo").HasMaxLength(10)
                .IsUnicode(false);
            // Status, reason, priority and subtype each repeat a description and code pair with
            // lengths 300 and 100.
            builder.Property(e => e.DocStateTypeDocumentStateTypeDocument).HasColumnName("doc_estadoTipoDocumento_estadoTipoDocumento")
                .HasMaxLength(300)
                .IsUnicode(false);
            builder.Property(e => e.DocStateTypeDocumentStateTypeDocumentCode).HasColumnName("doc_estadoTipoDocumento_estadoTipoDocumento_codigo")
                .HasMaxLength(100)
                .IsUnicode(false);
            builder.Property(e => e.DocReasonstateReasonstate).HasColumnName("doc_motivoestado_motivoestado")
                .HasMaxLength(300)
                .IsUnicode(false);
            builder.Property(e => e.DocReasonstateReasonstateCode).HasColumnName("doc_motivoestado_motivoestado_codigo")
                .HasMaxLength(100)
                .IsUnicode(false);
            builder.Property(e => e.DocPriorityDocumentPriorityDocument).HasColumnName("doc_prioridadDocumento_prioridadDocumento")
                .HasMaxLength(300)
                .IsUnicode(false);
            builder.Property(e => e.DocPriorityDocumentPriorityDocumentCode).HasColumnName("doc_prioridadDocumento_prioridadDocumento_codigo")
                .HasMaxLength(100)
                .IsUnicode(false);
            // The prefix length of 10 matches the parent prefix and the document's own prefix.
            builder.Property(e => e.DocSubtypeDocumentPrefix).HasColumnName("doc_subtipoDocumento_prefijo").HasMaxLength(10)
                .IsUnicode(false);
            builder.Property(e => e.DocSubtypeDocumentSubtypeDocument).HasColumnName("doc_subtipoDocumento_subtipoDocumento").HasMaxLength(300)
                .IsUnicode(false);
            builder.Property(e => e.DocSubtypeDocumentSubtypeDocumentCode).HasColumnName("doc_subtipoDocumento_subtipoDocumento_codigo").HasMaxLength(100)
                .IsUnicode(false);
            builder.Property(e => e.Document).HasColumnName("documento").HasMaxLength(300)
                .IsUnicode(false);
            builder.Property(e => e.DocumentCode).HasColumnName("documento_codigo").HasMaxLength(100)
                .IsUnicode(false);
            builder.Property(e => e.DocumentNumber).HasColumnName("documento_numero");
            // The eid and uid strings have their own limits, 50 here and 500 below, unlike the 100
            // and 300 used elsewhere.
            builder.Property(e => e.Eid).HasColumnName("eid").HasMaxLength(50)
                .IsUnicode(false);
            // smalldatetime keeps whole minutes, so a filter value of 10:15:29 is rounded to 10:15
            // and 10:15:30 to 10:16, and it only spans 1900-01-01 to 2079-06-06.
            builder.Property(e => e.DateClosingDd).HasColumnName("fechaCierre_ff").HasColumnType("smalldatetime");
            builder.Property(e => e.DateCreation).HasColumnName("fechaCreacion").HasColumnType("smalldatetime");
            builder.Property(e => e.DateDh).HasColumnName("fecha_fh").HasColumnType("smalldatetime");
            builder.Property(e => e.DateLimitDh).HasColumnName("fechaLimite_fh").HasColumnType("smalldatetime");
            // The modification date alone is typed datetime, which keeps fractions of a second,
            // unlike the smalldatetime columns around it.
            builder.Property(e => e.DateModification).HasColumnName("fechaModificacion").HasColumnType("datetime");
            builder.Property(e => e.DateSuggestedDh).HasColumnName("fechaSugerida_fh").HasColumnType("smalldatetime");
            builder.Property(e => e.GenCurrencyCurrency).HasColumnName("gen_moneda_moneda").HasMaxLength(300)
                .IsUnicode(false);
            builder.Property(e => e.GenCurrencyCurrencyCode).HasColumnName("gen_moneda_moneda_codigo").HasMaxLength(100)
                .IsUnicode(false);
            // Id is an ordinary column here, not a key, because of HasNoKey above.
            builder.Property(e => e.Id).HasColumnName("id");
            // The id_ columns hold raw foreign values; no relationships or navigations are
            // configured for this view.
            builder.Property(e => e.IdDocument).HasColumnName("id_documento");
            builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");
            builder.Property(e => e.IdCurrency).HasColumnName("id_moneda");
            builder.Property(e => e.IdReasonstate).HasColumnName("id_motivoestado");
            builder.Property(e => e.IdPriorityDocument).HasColumnName("id_prioridadDocumento");
            builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
            // The client and supplier ids pair with the ter_tercero columns below that hold their
            // name, code and nit.
            builder.Property(e => e.IdThirdClient).HasColumnName("id_tercero_cliente");
            builder.Property(e => e.IdThirdSupplier).HasColumnName("id_tercero_proveedor");
            // The assigned, creator, in-use and modifier user ids are separate columns, but only
            // the assigned and in-use users get seg_usuario text columns below.
            builder.Property(e => e.IdUserAssigned).HasColumnName("id_usuario_asignado");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserInUse).HasColumnName("id_usuario_enUso");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            // Identifier and the parent identifier share the same 25-character limit.
            builder.Property(e => e.Identifier).HasColumnName("identificador").HasMaxLength(25)
                .IsUnicode(false);
            // Tax, subtotal, total and cost each appear twice, as a current value and a planned
            // value in a separate column.
            builder.Property(e => e.Iva).HasColumnName("iva");
            builder.Property(e => e.IvaPlanned).HasColumnName("ivaPlaneado");
            builder.Property(e => e.Multicompany).HasColumnName("multiempresa").HasMaxLength(300)
                .IsUnicode(false);
            builder.Property(e => e.Prefix).HasColumnName("prefijo").HasMaxLength(10)
                .IsUnicode(false);
            // The property name differs from the column rentabilidad, so only this string ties
            // them together.
            builder.Property(e => e.Costeffectiveness).HasColumnName("rentabilidad");
            // Identification and user code use 100 characters and the user's name uses 300,
            // matching the pattern of code and description columns.
            builder.Property(e => e.SegUserAssignedIdentification).HasColumnName("seg_usuario_asignado_identificacion").HasMaxLength(100)
                .IsUnicode(false);
            builder.Property(e => e.SegUserAssignedUser).HasColumnName("seg_usuario_asignado_usuario").HasMaxLength(300)
                .IsUnicode(false);
            builder.Property(e => e.SegUserAssignedUserCode).HasColumnName("seg_usuario_asignado_usuario_codigo").HasMaxLength(100)
                .IsUnicode(false);
            builder.Property(e => e.SegUserInUseIdentification).HasColumnName("seg_usuario_enUso_identificacion").HasMaxLength(100)
                .IsUnicode(false);
            builder.Property(e => e.SegUserInUseUser).HasColumnName("seg_usuario_enUso_usuario").HasMaxLength(300)
                .IsUnicode(false);
            builder.Property(e => e.SegUserInUseUserCode).HasColumnName("seg_usuario_enUso_usuario_codigo").HasMaxLength(100)
                .IsUnicode(false);
            builder.Property(e => e.Subtotal).HasColumnName("subtotal");
            builder.Property(e => e.SubtotalPlanned).HasColumnName("subtotalPlaneado");
            // Each nit column shares the code columns' 100-character limit.
            builder.Property(e => e.TerThirdClientThird).HasColumnName("ter_tercero_cliente_tercero").HasMaxLength(300)
                .IsUnicode(false);
            builder.Property(e => e.TerThirdClientThirdCode).HasColumnName("ter_tercero_cliente_tercero_codigo").HasMaxLength(100)
                .IsUnicode(false);
            builder.Property(e => e.TerThirdClientThirdNit).HasColumnName("ter_tercero_cliente_tercero_nit").HasMaxLength(100)
                .IsUnicode(false);
            builder.Property(e => e.TerThirdSupplierThird).HasColumnName("ter_tercero_proveedor_tercero").HasMaxLength(300)
                .IsUnicode(false);
            builder.Property(e => e.TerThirdSupplierThirdCode).HasColumnName("ter_tercero_proveedor_tercero_codigo").HasMaxLength(100)
                .IsUnicode(false);
            builder.Property(e => e.TerThirdSupplierThirdNit).HasColumnName("ter_tercero_proveedor_tercero_nit").HasMaxLength(100)
                .IsUnicode(false);
            // Total, like the other amounts, has no column type here, so its SQL type is inferred
            // from the property's CLR type.
            builder.Property(e => e.Total).HasColumnName("total");
            builder.Property(e => e.TotalPlanned).HasColumnName("totalPlaneado");
            builder.Property(e => e.Trm).HasColumnName("trm");
            // At 500 characters this is the longest string limit configured for the view.
            builder.Property(e => e.Uid).HasColumnName("uid").HasMaxLength(500)
                .IsUnicode(false);
        }
    }
}
