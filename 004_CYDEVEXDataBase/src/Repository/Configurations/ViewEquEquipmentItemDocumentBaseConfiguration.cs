/*
 * Maps a read-only entity onto a database view so EF Core can query it, setting each property's
 * column name and, for text columns, the non-Unicode type and maximum length. EF Core calls
 * Configure while it builds the model. The entity has no key, so its rows are queried but never
 * tracked or saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewEquEquipmentItemDocumentBaseConfiguration : IEntityTypeConfiguration<ViewEquEquipmentItemDocumentBase>
{
    public void Configure(EntityTypeBuilder<ViewEquEquipmentItemDocumentBase> builder)
    {
        // With no key, rows read from the view are not change-tracked and cannot be inserted,
        // updated or deleted through SaveChanges; Id below is an ordinary column, so duplicate
        // rows in the view are not detected.
        builder.HasNoKey().ToView("view_equ_equipo_itemDocumento_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) maps these strings to varchar rather than nvarchar on SQL Server, so
        // query parameters match the view's column type; HasMaxLength sets the parameter size, 300
        // characters here.
        builder.Property(e => e.CatCatalogCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo");
        builder.Property(e => e.CatCatalogCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_catalogo_codigo");
        builder.Property(e => e.CatCatalogCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_codigoInventario");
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
        builder.Property(e => e.EquEquipmentEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo");
        builder.Property(e => e.EquEquipmentEquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo_codigo");
        builder.Property(e => e.EquEquipmentEquipmentSerial)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo_serial");
        builder.Property(e => e.EquipmentItemDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equipo_itemDocumento");
        // smalldatetime stores values to the minute between 1900 and 2079, while the modification
        // date below uses datetime with its wider range and sub-second precision; each type must
        // match the view's column.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id and the foreign id columns are mapped by name only; without a key they carry no
        // relationship or uniqueness rule.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdItemDocument).HasColumnName("id_itemDocumento");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // Uid allows up to 500 characters, the widest text column in this mapping.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
