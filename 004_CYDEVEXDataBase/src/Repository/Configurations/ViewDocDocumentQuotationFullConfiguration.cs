/*
 * Maps a read-only quotation view from the database onto the ViewDocDocumentQuotationFull entity
 * so EF Core can query it. Configure marks the entity keyless, binds it to the view, and pairs
 * each property with its view column. It also pins text columns to non-Unicode with fixed maximum
 * lengths and pins date columns to explicit SQL types. Every other property keeps the store type
 * EF infers from its CLR type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;


namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// EF Core applies this configuration to the model builder when the entity model is built, provided
/// it is registered there.
/// </summary>
public class ViewDocDocumentQuotationFullConfiguration : IEntityTypeConfiguration<ViewDocDocumentQuotationFull>
{
    /// <summary>
    /// Sets up the entity's mapping through the fluent builder. Names in HasColumnName must match
    /// the view's columns exactly, or queries fail at run time.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewDocDocumentQuotationFull> builder)
    {
        // With no key, EF neither tracks these rows nor writes them back through SaveChanges, and
        // does no identity resolution: two view rows with equal values come back as two separate
        // objects. ToView tells EF the source is a view, so migrations do not create a table for
        // it.
        builder.HasNoKey().ToView("view_doc_documento_cotizacion_full");

        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength with IsUnicode(false) gives a varchar(100) store type instead of nvarchar,
        // so query parameters compared against this column use the same type.
        builder.Property(e => e.Jobtitle)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cargo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // A length of 8000 is the largest fixed varchar size on SQL Server, so this maps to
        // varchar(8000) rather than varchar(max).
        builder.Property(e => e.Conditions)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("condiciones");
        builder.Property(e => e.Contact)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("contacto");
        // No column type is given here, so the store type comes from the property's CLR type.
        builder.Property(e => e.Cost).HasColumnName("costo");
        builder.Property(e => e.CostPlanned).HasColumnName("costoPlaneado");
        builder.Property(e => e.Discount).HasColumnName("descuento");
        builder.Property(e => e.DiscountPlanned).HasColumnName("descuentoPlaneado");
        builder.Property(e => e.DocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("documento_codigo");
        // The dot belongs to the column name itself. EF quotes the whole identifier, so it is not
        // read as a table or schema prefix.
        builder.Property(e => e.DocumentQuotation)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.cotizacion");
        builder.Property(e => e.DocumentNumber).HasColumnName("documento_numero");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.Email)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("email");
        builder.Property(e => e.Header)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("encabezado");
        builder.Property(e => e.IsAiu).HasColumnName("esAIU");
        // smalldatetime keeps values only to the minute. For example, 10:15:42 is stored rounded
        // to a whole minute.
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
        // The modification date alone uses datetime, which keeps seconds and fractions that the
        // smalldatetime columns drop.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.DateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaSugerida_fh");
        // Id is an ordinary column here, not a key, because the entity was declared keyless above.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdDocument).HasColumnName("id_documento");
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");
        builder.Property(e => e.IdCurrency).HasColumnName("id_moneda");
        builder.Property(e => e.IdReasonstate).HasColumnName("id_motivoestado");
        builder.Property(e => e.IdPriorityDocument).HasColumnName("id_prioridadDocumento");
        builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
        builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
        builder.Property(e => e.IdThirdClient).HasColumnName("id_tercero_cliente");
        builder.Property(e => e.IdThirdSupplier).HasColumnName("id_tercero_proveedor");
        builder.Property(e => e.IdUserAdviser).HasColumnName("id_usuario_asesor");
        builder.Property(e => e.IdUserAssigned).HasColumnName("id_usuario_asignado");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserInUse).HasColumnName("id_usuario_enUso");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Identifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("identificador");
        builder.Property(e => e.Iva).HasColumnName("iva");
        builder.Property(e => e.IvaPlanned).HasColumnName("ivaPlaneado");
        builder.Property(e => e.Grades)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("notas");
        builder.Property(e => e.Prefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("prefijo");
        builder.Property(e => e.PercentageTo).HasColumnName("procentajeA");
        builder.Property(e => e.PercentageI).HasColumnName("procentajeI");
        builder.Property(e => e.PercentageU).HasColumnName("procentajeU");
        builder.Property(e => e.Costeffectiveness).HasColumnName("rentabilidad");
        builder.Property(e => e.Subtotal).HasColumnName("subtotal");
        builder.Property(e => e.SubtotalPlanned).HasColumnName("subtotalPlaneado");
        builder.Property(e => e.Phone)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("telefono");
        builder.Property(e => e.Total).HasColumnName("total");
        builder.Property(e => e.TotalPlanned).HasColumnName("totalPlaneado");
        builder.Property(e => e.Trm).HasColumnName("trm");
        // This is the widest non-Unicode column after the 8000-length text fields.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        builder.Property(e => e.Validity).HasColumnName("validez");
        builder.Property(e => e.ValueTo).HasColumnName("valorA");
        builder.Property(e => e.ValueI).HasColumnName("valorI");
        builder.Property(e => e.ValueU).HasColumnName("valorU");
        builder.Property(e => e.Version).HasColumnName("version");
    }

}
