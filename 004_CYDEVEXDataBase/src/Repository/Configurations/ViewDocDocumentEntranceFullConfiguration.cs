/*
 * Maps a read-only entity onto a database view for Entity Framework Core, binding each property to
 * a column and, for strings and dates, to its storage type. EF Core calls Configure while building
 * the model, and queries on this entity then read from the view using these column names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Implementing IEntityTypeConfiguration keeps this mapping out of the DbContext, so it takes
    /// effect only once the context applies it.
    /// </summary>
    public class ViewDocDocumentEntranceFullConfiguration : IEntityTypeConfiguration<ViewDocDocumentEntranceFull>
    {
        public void Configure(EntityTypeBuilder<ViewDocDocumentEntranceFull> builder)
        {
            // Without HasNoKey, EF Core would by convention make Id the primary key. Keyless
            // entities are not change-tracked and cannot be inserted, updated or deleted through
            // SaveChanges, and rows sharing an Id stay separate.
            builder.HasNoKey();

            // ToView makes queries select from this view, and migrations do not create a table for
            // it. The name must match the database object exactly.
            builder.ToView("view_doc_documento_entrada_full");

            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) with HasMaxLength(300) maps to varchar(300) rather than nvarchar,
            // so filter parameters on this column are sent with that type.
            builder.Property(e => e.Subject)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("asunto");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            // Numeric columns with no HasColumnType take their store type from the property's CLR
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
            // The dot is part of the column name; the provider quotes the identifier, so it is not
            // read as a schema or table qualifier.
            builder.Property(e => e.DocumentEntrance)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento.entrada");
            builder.Property(e => e.DocumentNumber).HasColumnName("documento_numero");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            builder.Property(e => e.IsByAdjustment).HasColumnName("esPorAjuste");
            // smalldatetime keeps only minute precision, so seconds written through this mapping
            // are lost. Only DateModification uses the finer datetime type.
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
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.DateSuggestedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaSugerida_fh");
            // Id is an ordinary column here, not a key, because HasNoKey overrides the key
            // convention.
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
            // 8000 is the largest length varchar(n) accepts; a longer column would need
            // varchar(max).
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
            // Uid is the widest fixed-length string in this mapping, at varchar(500).
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
