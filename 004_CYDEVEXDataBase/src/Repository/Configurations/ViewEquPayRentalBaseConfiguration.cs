/*
 * Maps the keyless entity ViewEquPayRentalBase onto the database view view_equ_pagoAlquiler_base
 * for Entity Framework Core. Configure binds each property to its exact view column name and, for
 * text, dates and amounts, also fixes the length, non-Unicode storage or SQL type. EF Core runs it
 * while building the model once this configuration is applied, and queries then read rows through
 * the view without change tracking.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;


namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewEquPayRentalBaseConfiguration : IEntityTypeConfiguration<ViewEquPayRentalBase>
{
    public void Configure(EntityTypeBuilder<ViewEquPayRentalBase> builder)
    {
        // HasNoKey lets EF Core read rows without a primary key, but such entities cannot be saved
        // through SaveChanges. ToView keeps migrations from creating or altering the view.
        builder
            .HasNoKey()
            .ToView("view_equ_pagoAlquiler_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength(300) maps the column as varchar(300) rather than
        // nvarchar.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // The dotted column name is passed as-is; the provider quotes the identifier, so it must
        // match the view's column exactly.
        builder.Property(e => e.DocDocumentRentalDocumentRental)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.alquiler_documento.alquiler");
        builder.Property(e => e.DocDocumentRentalDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_alquiler_documento_codigo");
        // No length or type is given here, so the column type comes from the property's CLR type,
        // as for the id columns below.
        builder.Property(e => e.DocDocumentRentalDocumentNumber).HasColumnName("doc_documento_alquiler_documento_numero");
        builder.Property(e => e.DocDocumentRentalIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_alquiler_identificador");
        builder.Property(e => e.DocDocumentRentalPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_alquiler_prefijo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps minute precision only, unlike the datetime modification column.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateExpectedPayDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaEsperadaPago_ff");
        builder.Property(e => e.DateBillDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_factura_ff");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdDocumentRental).HasColumnName("id_documento.alquiler");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.NumberBill)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("numeroFactura");
        builder.Property(e => e.PayRental)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("pagoAlquiler");
        builder.Property(e => e.PayRentalCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("pagoAlquiler_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        // money columns keep four decimal places.
        builder.Property(e => e.ValueInvoiced)
            .HasColumnType("money")
            .HasColumnName("valorFacturado");
        builder.Property(e => e.ValueByCharge)
            .HasColumnType("money")
            .HasColumnName("valorPorCobrar");
    }
}
