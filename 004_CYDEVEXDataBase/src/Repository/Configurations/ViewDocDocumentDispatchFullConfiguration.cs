/*
 * Maps the entity onto a read-only database view for EF Core. When this configuration is applied
 * to the model builder, Configure binds each property to a named view column and sets string
 * lengths, non-Unicode storage and explicit date column types. Because the view is declared
 * keyless, its rows can be queried but are not change-tracked, and they cannot be inserted,
 * updated or deleted through the context.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocDocumentDispatchFullConfiguration : IEntityTypeConfiguration<ViewDocDocumentDispatchFull>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentDispatchFull> builder)
    {
        // HasNoKey stops EF Core from making Id the key by convention. Rows with the same id can
        // therefore come back as separate objects, and there is no identity resolution between
        // them.
        builder
            .HasNoKey()
            .ToView("view_doc_documento_salida_full");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength(300) maps the property to varchar(300) rather than
        // nvarchar. Query parameters compared against this column are sent with the same type,
        // which avoids implicit conversions on the view side.
        builder.Property(e => e.Subject)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("asunto");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // Numeric properties without an explicit column type take their store type from their CLR
        // type by convention.
        builder.Property(e => e.Cost).HasColumnName("costo");
        builder.Property(e => e.CostPlanned).HasColumnName("costoPlaneado");
        builder.Property(e => e.Discount).HasColumnName("descuento");
        builder.Property(e => e.DiscountPlanned).HasColumnName("descuentoPlaneado");
        builder.Property(e => e.AddressDelivery)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("direccionEntrega");
        builder.Property(e => e.DocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("documento_codigo");
        builder.Property(e => e.DocumentNumber).HasColumnName("documento_numero");
        // The column name contains a dot. EF Core quotes identifiers, so this is read as a single
        // column name and not as a qualified name.
        builder.Property(e => e.DocumentDispatch)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.salida");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

        // smalldatetime only stores values to the minute, so seconds in a DateTime used as a
        // filter parameter are rounded. For example, 10:15:40 becomes 10:16.
        builder.Property(e => e.DateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCierre_ff");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_fh");
        builder.Property(e => e.DateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaLimite_fh");
        // Unlike the other dates, this one uses datetime, which keeps fractional seconds with
        // roughly 3 ms precision.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.DateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaSugerida_fh");
        // Id is mapped as an ordinary column here. HasNoKey above keeps it from acting as a key.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdDocument).HasColumnName("id_documento");
        builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");
        builder.Property(e => e.IdCurrency).HasColumnName("id_moneda");
        builder.Property(e => e.IdReasonstate).HasColumnName("id_motivoestado");
        builder.Property(e => e.IdPriorityDocument).HasColumnName("id_prioridadDocumento");
        builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdThirdClient).HasColumnName("id_tercero_cliente");
        builder.Property(e => e.IdThirdSupplier).HasColumnName("id_tercero_proveedor");
        builder.Property(e => e.IdThirdConveyor).HasColumnName("id_tercero_transportador");
        builder.Property(e => e.IdUserAssigned).HasColumnName("id_usuario_asignado");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserInUse).HasColumnName("id_usuario_enUso");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IdUserReceives).HasColumnName("id_usuario_recibe");
        builder.Property(e => e.Identifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("identificador");
        builder.Property(e => e.Iva).HasColumnName("iva");
        builder.Property(e => e.IvaPlanned).HasColumnName("ivaPlaneado");
        // 8000 is the largest fixed varchar length. Anything above it would need varchar(max).
        builder.Property(e => e.Observations)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("observaciones");
        builder.Property(e => e.Prefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("prefijo");
        builder.Property(e => e.Costeffectiveness).HasColumnName("rentabilidad");
        builder.Property(e => e.Applicant)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("solicitante");
        builder.Property(e => e.Subtotal).HasColumnName("subtotal");
        builder.Property(e => e.SubtotalPlanned).HasColumnName("subtotalPlaneado");
        builder.Property(e => e.PhoneDelivery)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("telefonoEntrega");
        builder.Property(e => e.Total).HasColumnName("total");
        builder.Property(e => e.TotalPlanned).HasColumnName("totalPlaneado");
        builder.Property(e => e.Trm).HasColumnName("trm");
        // At 500 characters, this is the widest non-Unicode column in the view apart from
        // Observations.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
