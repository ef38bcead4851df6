/*
 * Maps the keyless ViewDisEventCatalogBase type onto the view view_dis_evento_catalogo_base in the
 * same way as the event view. Each row joins an event to a catalog entry by their ids. It carries
 * their flattened text and code columns, plus the quantity, unit value and total figures.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewDisEventCatalogBaseConfiguration : IEntityTypeConfiguration<ViewDisEventCatalogBase>
{
    public void Configure(EntityTypeBuilder<ViewDisEventCatalogBase> builder)
    {
        // Keyless and bound to a view, so rows are read-only and untracked, and migrations never
        // create or alter this view.
        builder
            .HasNoKey()
            .ToView("view_dis_evento_catalogo_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // Amount, ValueUnitary and Total have no explicit column type, so their precision comes
        // from convention. Total is not computed here and is read as the view returns it.
        builder.Property(e => e.Amount).HasColumnName("cantidad");
        builder.Property(e => e.CatCatalogCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo");
        builder.Property(e => e.CatCatalogCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo_codigo");
        // The inventory code is capped at 50 characters, narrower than the 100 used for the other
        // code columns.
        builder.Property(e => e.CatCatalogCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_codigoInventario");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DisEventCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("dis_evento_codigo");
        builder.Property(e => e.DisEventEvent)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("dis_evento_evento");
        builder.Property(e => e.DisEventEventCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("dis_evento_evento_codigo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.EquipmentAssistant).HasColumnName("equipoAuxiliar");
        builder.Property(e => e.EventCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("evento_catalogo");
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // fechaModificacion is datetime, but fechaCreacion is smalldatetime, so creation times are
        // held only to the minute.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id, IdCatalog and IdEvent are plain columns. With no key declared, duplicate rows are
        // not merged into one object.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
        builder.Property(e => e.IdEvent).HasColumnName("id_evento");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // Observations allows up to 400 non-Unicode characters, which is shorter than the 1000
        // allowed for notes in the event view.
        builder.Property(e => e.Observations)
            .HasMaxLength(400)
            .IsUnicode(false)
            .HasColumnName("observaciones");
        builder.Property(e => e.Total).HasColumnName("total");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
        builder.Property(e => e.ValueUnitary).HasColumnName("valorUnitario");
    }
}
