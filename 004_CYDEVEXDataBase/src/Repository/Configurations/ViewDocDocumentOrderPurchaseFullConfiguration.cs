/*
 * Maps the keyless read model ViewDocDocumentOrderPurchaseFull onto the database view
 * view_doc_documento_ordenCompra_full for EF Core. Configure only describes the mapping and runs
 * no query. It runs when EF Core builds the model and this configuration is applied. Each
 * builder.Property call binds one entity property to a view column by name, and for text and date
 * columns it also fixes the store type used in generated SQL. Since the type has no key, rows come
 * back untracked and SaveChanges cannot write them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewDocDocumentOrderPurchaseFullConfiguration : IEntityTypeConfiguration<ViewDocDocumentOrderPurchaseFull>
    {
        public void Configure(EntityTypeBuilder<ViewDocDocumentOrderPurchaseFull> builder)
        {
            // Without a key, EF Core treats the view as read-only, never tracks its rows, and
            // returns duplicate rows separately instead of merging them. ToView keeps migrations
            // from creating or altering the view, so a column name changed here only changes the
            // emitted SQL and must still match the view.
            builder.HasNoKey().ToView("view_doc_documento_ordenCompra_full");

            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) with HasMaxLength(300) declares varchar(300) rather than nvarchar,
            // so string parameters compared with this column are sent with that type.
            builder.Property(e => e.Subject)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("asunto");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            // Numeric columns get no HasColumnType, so their store types follow the CLR types of
            // the entity properties.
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
            // The dot belongs to one column name, and EF Core quotes the whole identifier, so it
            // is not read as a table or schema prefix.
            builder.Property(e => e.DocumentOrderPurchase)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento.ordenCompra");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime keeps whole minutes only, so a filter value of 10:15:40 sent with this
            // type rounds to 10:16 and compared values lose their seconds.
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
            // fechaModificacion alone uses datetime, which keeps seconds and fractions, so it is
            // the only date here that can order changes made within the same minute.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.DatePayDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaPago_ff");
            builder.Property(e => e.DateSuggestedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaSugerida_fh");
            // Id is an ordinary property and not a key, so EF Core does not use it to tell rows
            // apart.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdDocument).HasColumnName("id_documento");
            builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");
            builder.Property(e => e.IdShapePay).HasColumnName("id_formaPago");
            builder.Property(e => e.IdCurrency).HasColumnName("id_moneda");
            builder.Property(e => e.IdReasonstate).HasColumnName("id_motivoestado");
            builder.Property(e => e.IdPriorityDocument).HasColumnName("id_prioridadDocumento");
            builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
            builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
            builder.Property(e => e.IdThirdClient).HasColumnName("id_tercero_cliente");
            builder.Property(e => e.IdThirdSupplier).HasColumnName("id_tercero_proveedor");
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
            // 8000 is the largest fixed varchar length, so longer text would need varchar(max),
            // which this mapping does not declare.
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
            // uid is declared as varchar(500), so filter parameters on it are typed from this
            // declaration and not from a default nvarchar.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
