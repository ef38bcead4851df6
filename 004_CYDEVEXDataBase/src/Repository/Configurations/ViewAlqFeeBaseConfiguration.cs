/*
 * Maps a read-only entity onto the database view view_alq_tarifa_base for Entity Framework Core,
 * binding each property to its column name. Text columns are also given a maximum length and
 * non-Unicode storage, which gives them varchar types in the model. Because the entity is keyless,
 * its rows come back as query results only: EF Core does not track them or save changes to them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// EF Core runs Configure once, while it builds the model, and only if this class is registered
/// with the context's model builder.
/// </summary>
public class ViewAlqFeeBaseConfiguration : IEntityTypeConfiguration<ViewAlqFeeBase>
{
    public void Configure(EntityTypeBuilder<ViewAlqFeeBase> builder)
    {
        // With no key, identity resolution is off, so two rows with the same id come back as two
        // separate objects. ToView also keeps migrations from creating a table for this entity.
        builder.HasNoKey().ToView("view_alq_tarifa_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength(300) together with IsUnicode(false) gives varchar(300). The length is model
        // metadata and does not cut values that are read from the view.
        builder.Property(e => e.AlqTypeFeeTypeFee)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("alq_tipoTarifa_tipoTarifa");
        builder.Property(e => e.AlqTypeFeeTypeFeeCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("alq_tipoTarifa_tipoTarifa_codigo");
        builder.Property(e => e.AmountIncluded).HasColumnName("cantidadIncluida");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocItemDocumentItemDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_itemDocumento_itemDocumento");
        builder.Property(e => e.DocItemDocumentItemDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_itemDocumento_itemDocumento_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.EquDetailRentalDetailRental)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_detalleAlquiler_detalleAlquiler");
        builder.Property(e => e.EquDetailRentalDetailRentalCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_detalleAlquiler_detalleAlquiler_codigo");
        // A smalldatetime value only has minute precision, while the modification date uses the
        // finer datetime type.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.HoursIncluded).HasColumnName("horasIncluidas");
        // Id is an ordinary column here, not a key, so EF Core does not require it to be unique.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdDetailRental).HasColumnName("id_detalleAlquiler");
        builder.Property(e => e.IdItemDocument).HasColumnName("id_itemDocumento");
        builder.Property(e => e.IdTypeFee).HasColumnName("id_tipoTarifa");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Fee)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("tarifa");
        builder.Property(e => e.FeeCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("tarifa_codigo");
        // This is the widest text column, at 500 characters.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
