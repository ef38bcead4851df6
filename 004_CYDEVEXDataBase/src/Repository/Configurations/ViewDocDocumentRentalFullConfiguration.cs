/*
 * Maps a read-only database view of rental documents onto the ViewDocDocumentRentalFull entity for
 * Entity Framework Core. When applied to the model, Configure ties each entity property to a view
 * column name, and adds string lengths, non-Unicode storage and date column types where the
 * defaults would differ. No key or relationship is declared, so rows come back from queries as
 * standalone results.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDocDocumentRentalFullConfiguration : IEntityTypeConfiguration<ViewDocDocumentRentalFull>
{
    public void Configure(EntityTypeBuilder<ViewDocDocumentRentalFull> builder)
    {
        // Without a key, EF Core does not track these rows and cannot insert, update or delete
        // them through SaveChanges. ToView also keeps migrations from creating a table for this
        // entity.
        builder.HasNoKey().ToView("view_doc_documento_alquiler_full");

        // Properties given only a column name take their SQL type from the entity's CLR property
        // types.
        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength with IsUnicode(false) maps to varchar(300), so query parameters compared
        // against this column are sized and typed to match rather than sent as nvarchar.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Cost).HasColumnName("costo");
        builder.Property(e => e.CostPlanned).HasColumnName("costoPlaneado");
        builder.Property(e => e.Discount).HasColumnName("descuento");
        builder.Property(e => e.DiscountPlanned).HasColumnName("descuentoPlaneado");
        // The column name contains a dot and is matched literally. EF quotes identifiers, so it is
        // read as one column name rather than a qualified name.
        builder.Property(e => e.DocumentRental)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.alquiler");
        builder.Property(e => e.DocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("documento_codigo");
        builder.Property(e => e.DocumentNumber).HasColumnName("documento_numero");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.ExecuteReturn).HasColumnName("ejecutaDevolucion");
        // smalldatetime stores values only to the minute, and most date columns here use it.
        builder.Property(e => e.DateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCierre_ff");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_fh");
        builder.Property(e => e.DateEndDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaFin_ff");
        builder.Property(e => e.DateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaLimite_fh");
        // Unlike the other dates, the modification timestamp is datetime, which keeps seconds and
        // fractions of a second.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.DateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaSugerida_fh");
        // Because the entity is keyless, Id is an ordinary column here. HasNoKey overrides the
        // convention that would make a property named Id the key.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdDocument).HasColumnName("id_documento");
        builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");
        builder.Property(e => e.IdCurrency).HasColumnName("id_moneda");
        builder.Property(e => e.IdReasonstate).HasColumnName("id_motivoestado");
        builder.Property(e => e.IdPriorityDocument).HasColumnName("id_prioridadDocumento");
        builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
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
        builder.Property(e => e.MonthDefeated).HasColumnName("mesVencido");
        builder.Property(e => e.Observations)
            .HasMaxLength(3000)
            .IsUnicode(false)
            .HasColumnName("observaciones");
        // Prefix at 10 characters and Identifier at 25 are the narrowest text columns. Since
        // migrations leave the view alone, these lengths shape only the model and parameters, not
        // the view itself.
        builder.Property(e => e.Prefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("prefijo");
        builder.Property(e => e.Costeffectiveness).HasColumnName("rentabilidad");
        builder.Property(e => e.Subtotal).HasColumnName("subtotal");
        builder.Property(e => e.SubtotalPlanned).HasColumnName("subtotalPlaneado");
        builder.Property(e => e.Total).HasColumnName("total");
        builder.Property(e => e.TotalPlanned).HasColumnName("totalPlaneado");
        builder.Property(e => e.Trm).HasColumnName("trm");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
