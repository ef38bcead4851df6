/*
 * Maps the keyless entity ViewDocDocumentTransferBase onto the database view
 * view_doc_documento_traslado_base for Entity Framework Core, so rows are read from the view
 * rather than a table. Configure runs when this configuration is applied to the model builder. It
 * ties each property to its column name and sets lengths, non-Unicode storage and date column
 * types. These settings control how EF shapes the SQL it sends, such as parameter types in
 * filters. They do not alter the view itself. Properties given only a column name keep the
 * provider's default mapping for their CLR type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// The type to edit when a column of the view is renamed, added or dropped: each property must
/// point at an existing column name, or queries fail at run time with an invalid column error.
/// </summary>
public class ViewDocDocumentTransferBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentTransferBase>
{
    /// <summary>
    /// Column names are set one by one because they do not follow the property names. EF's default
    /// convention would look for columns named like the properties, such as
    /// DocDocumentTransferCost, which the view does not have.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocDocumentTransferBase> builder)
    {
        // HasNoKey makes the set read-only for change tracking: entities are never tracked, and
        // SaveChanges cannot insert, update or delete them. ToView tells migrations not to create
        // or alter a table for this entity.
        builder.HasNoKey().ToView("view_doc_documento_traslado_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength together with IsUnicode(false) maps the property to varchar(300) on SQL
        // Server. Query parameters are then sent as varchar, and a filter value longer than the
        // set length does not match the column's declared size. The lengths follow one pattern
        // throughout: 300 for descriptive text, 100 for codes, 25 for identifiers and 10 for
        // prefixes.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // Amount columns such as cost, discount, iva, subtotal, total and trm carry no
        // HasColumnType, so their SQL type, precision and scale come from the provider's default
        // for each property's CLR type.
        builder.Property(e => e.DocDocumentTransferCost).HasColumnName("doc_documento_traslado_costo");
        builder.Property(e => e.DocDocumentTransferDiscount).HasColumnName("doc_documento_traslado_descuento");
        builder.Property(e => e.DocDocumentTransferDocDocumentParentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_doc_documento_padre_documento");
        // Codes are capped at 100 non-Unicode characters, while the matching descriptive column
        // above is capped at 300.
        builder.Property(e => e.DocDocumentTransferDocDocumentParentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_doc_documento_padre_documento_codigo");
        // Number columns with no further settings take their type and nullability from the
        // property declaration alone.
        builder.Property(e => e.DocDocumentTransferDocDocumentParentDocumentNumber).HasColumnName("doc_documento_traslado_doc_documento_padre_documento_numero");
        // A 25-character varchar, the same width used for the transfer's own identifier further
        // down.
        builder.Property(e => e.DocDocumentTransferDocDocumentParentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_doc_documento_padre_identificador");
        // The prefix width of 10 matches the transfer's own prefix and the subtype prefix.
        builder.Property(e => e.DocDocumentTransferDocDocumentParentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_doc_documento_padre_prefijo");
        builder.Property(e => e.DocDocumentTransferDocStateTypeDocumentStateTypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_doc_estadoTipoDocumento_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentTransferDocStateTypeDocumentStateTypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");
        builder.Property(e => e.DocDocumentTransferDocReasonstateReasonstate)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_doc_motivoestado_motivoestado");
        builder.Property(e => e.DocDocumentTransferDocReasonstateReasonstateCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_doc_motivoestado_motivoestado_codigo");
        builder.Property(e => e.DocDocumentTransferDocPriorityDocumentPriorityDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_doc_prioridadDocumento_prioridadDocumento");
        builder.Property(e => e.DocDocumentTransferDocPriorityDocumentPriorityDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_doc_prioridadDocumento_prioridadDocumento_codigo");
        builder.Property(e => e.DocDocumentTransferDocSubtypeDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocDocumentTransferDocSubtypeDocumentSubtypeDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocDocumentTransferDocSubtypeDocumentSubtypeDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.DocDocumentTransferDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_documento_codigo");
        builder.Property(e => e.DocDocumentTransferDocumentNumber).HasColumnName("doc_documento_traslado_documento_numero");
        // smalldatetime stores values to the minute, from 1900-01-01 to 2079-06-06. A DateTime
        // parameter compared against this column is sent as smalldatetime, so seconds are rounded
        // away; for example, 10:15:40 becomes 10:16.
        builder.Property(e => e.DocDocumentTransferDateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_traslado_fechaCierre_ff");
        builder.Property(e => e.DocDocumentTransferDateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_traslado_fecha_fh");
        builder.Property(e => e.DocDocumentTransferDateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_traslado_fechaLimite_fh");
        builder.Property(e => e.DocDocumentTransferDateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_documento_traslado_fechaSugerida_fh");
        builder.Property(e => e.DocDocumentTransferGenCurrencyCurrency)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_gen_moneda_moneda");
        builder.Property(e => e.DocDocumentTransferGenCurrencyCurrencyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_gen_moneda_moneda_codigo");
        // The id columns below set no type or length, so the provider maps each one from its CLR
        // type, for example int to int.
        builder.Property(e => e.DocDocumentTransferIdDocument).HasColumnName("doc_documento_traslado_id_documento");
        builder.Property(e => e.DocDocumentTransferIdStateTypeDocument).HasColumnName("doc_documento_traslado_id_estadoTipoDocumento");
        builder.Property(e => e.DocDocumentTransferIdCurrency).HasColumnName("doc_documento_traslado_id_moneda");
        builder.Property(e => e.DocDocumentTransferIdReasonstate).HasColumnName("doc_documento_traslado_id_motivoestado");
        builder.Property(e => e.DocDocumentTransferIdPriorityDocument).HasColumnName("doc_documento_traslado_id_prioridadDocumento");
        builder.Property(e => e.DocDocumentTransferIdSubtypeDocument).HasColumnName("doc_documento_traslado_id_subtipoDocumento");
        builder.Property(e => e.DocDocumentTransferIdThirdClient).HasColumnName("doc_documento_traslado_id_tercero_cliente");
        builder.Property(e => e.DocDocumentTransferIdThirdSupplier).HasColumnName("doc_documento_traslado_id_tercero_proveedor");
        builder.Property(e => e.DocDocumentTransferIdUserAssigned).HasColumnName("doc_documento_traslado_id_usuario_asignado");
        builder.Property(e => e.DocDocumentTransferIdUserInUse).HasColumnName("doc_documento_traslado_id_usuario_enUso");
        // This column is the transfer's own identifier, 25 characters wide like the parent
        // identifier.
        builder.Property(e => e.DocDocumentTransferIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_identificador");
        builder.Property(e => e.DocDocumentTransferIva).HasColumnName("doc_documento_traslado_iva");
        builder.Property(e => e.DocDocumentTransferPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_prefijo");
        builder.Property(e => e.DocDocumentTransferCosteffectiveness).HasColumnName("doc_documento_traslado_rentabilidad");
        // The assigned-user and in-use-user column groups below follow the same pattern:
        // identification and code at 100 characters, user name at 300.
        builder.Property(e => e.DocDocumentTransferSegUserAssignedIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_seg_usuario_asignado_identificacion");
        builder.Property(e => e.DocDocumentTransferSegUserAssignedUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_seg_usuario_asignado_usuario");
        builder.Property(e => e.DocDocumentTransferSegUserAssignedUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_seg_usuario_asignado_usuario_codigo");
        builder.Property(e => e.DocDocumentTransferSegUserInUseIdentification)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_seg_usuario_enUso_identificacion");
        builder.Property(e => e.DocDocumentTransferSegUserInUseUser)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_seg_usuario_enUso_usuario");
        builder.Property(e => e.DocDocumentTransferSegUserInUseUserCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_seg_usuario_enUso_usuario_codigo");
        builder.Property(e => e.DocDocumentTransferSubtotal).HasColumnName("doc_documento_traslado_subtotal");
        // The client and supplier third-party columns share one layout: name at 300, and code and
        // nit at 100 each.
        builder.Property(e => e.DocDocumentTransferTerThirdClientThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_ter_tercero_cliente_tercero");
        builder.Property(e => e.DocDocumentTransferTerThirdClientThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_ter_tercero_cliente_tercero_codigo");
        builder.Property(e => e.DocDocumentTransferTerThirdClientThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_ter_tercero_cliente_tercero_nit");
        builder.Property(e => e.DocDocumentTransferTerThirdSupplierThird)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_ter_tercero_proveedor_tercero");
        builder.Property(e => e.DocDocumentTransferTerThirdSupplierThirdCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_ter_tercero_proveedor_tercero_codigo");
        builder.Property(e => e.DocDocumentTransferTerThirdSupplierThirdNit)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_traslado_ter_tercero_proveedor_tercero_nit");
        builder.Property(e => e.DocDocumentTransferTotal).HasColumnName("doc_documento_traslado_total");
        builder.Property(e => e.DocDocumentTransferTrm).HasColumnName("doc_documento_traslado_trm");
        // The column name contains a dot. EF quotes identifiers, for example [documento.traslado]
        // on SQL Server, so the dot is read as part of a single column name, not as a table
        // qualifier.
        builder.Property(e => e.DocumentTransfer)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.traslado");
        // Eid is capped at 50 characters, while Uid below allows 500; both are non-Unicode.
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // The creation date uses smalldatetime, so it is kept only to the minute, as with the
        // transfer dates above.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // Unlike the creation date, the modification date uses datetime, which keeps seconds and
        // fractions in steps of about 3.33 ms. Comparing the two columns can therefore show
        // sub-minute differences that the creation date never holds.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // The origin and destination storage columns each come as a 300-character name and a
        // 100-character code, with their ids mapped further down.
        builder.Property(e => e.GenStorageDestinationStorage)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_bodega_destino_bodega");
        builder.Property(e => e.GenStorageDestinationStorageCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_bodega_destino_bodega_codigo");
        builder.Property(e => e.GenStorageOriginStorage)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_bodega_origen_bodega");
        builder.Property(e => e.GenStorageOriginStorageCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_bodega_origen_bodega_codigo");
        // Id is mapped as an ordinary column, not a key. HasNoKey above overrides the usual
        // convention that makes a property named Id the primary key, so rows sharing an Id are
        // still returned as separate entities.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdStorageDestination).HasColumnName("id_bodega_destino");
        builder.Property(e => e.IdStorageOrigin).HasColumnName("id_bodega_origen");
        // The creator and modifier user ids are plain columns, with no related name or code
        // columns mapped for them here.
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // Multicompany is stored as text of up to 300 non-Unicode characters, and no type
        // conversion is configured for it.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // Uid allows up to 500 characters, the widest string column in this view.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
