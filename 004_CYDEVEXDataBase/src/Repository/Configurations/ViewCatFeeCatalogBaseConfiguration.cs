/*
 * Maps a read-only entity onto a database view so that EF Core can query it. EF Core calls
 * Configure when it builds the model, once this configuration is registered with the model
 * builder. Each property is bound to its view column by name, and string columns are given a
 * length and a non-Unicode type. Because the entity has no key, rows are only read and are never
 * tracked for saving.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCatFeeCatalogBaseConfiguration : IEntityTypeConfiguration<ViewCatFeeCatalogBase>
{
    public void Configure(EntityTypeBuilder<ViewCatFeeCatalogBase> builder)
    {
        // With no key, EF Core does no identity resolution or change tracking for these rows, and
        // SaveChanges cannot insert, update or delete them. ToView also keeps migrations from
        // creating a table for this entity.
        _ = builder.HasNoKey().ToView("view_cat_tarifaCatalogo_base");

        _ = builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength types this column as varchar(300) on SQL Server. A
        // string that filters on it is then sent as a matching varchar parameter rather than
        // nvarchar.
        _ = builder.Property(e => e.AlqTypeFeeTypeFee)
                     .HasMaxLength(300)
                     .IsUnicode(false)
                     .HasColumnName("alq_tipoTarifa_tipoTarifa");
        _ = builder.Property(e => e.AlqTypeFeeTypeFeeCode)
                     .HasMaxLength(100)
                     .IsUnicode(false)
                     .HasColumnName("alq_tipoTarifa_tipoTarifa_codigo");
        _ = builder.Property(e => e.CatCatalogElementCatalog)
                     .HasMaxLength(300)
                     .IsUnicode(false)
                     .HasColumnName("cat_catalogo_elemento_catalogo");
        _ = builder.Property(e => e.CatCatalogElementCatalogCode)
                     .HasMaxLength(100)
                     .IsUnicode(false)
                     .HasColumnName("cat_catalogo_elemento_catalogo_codigo");
        _ = builder.Property(e => e.CatCatalogElementCodeInventory)
                     .HasMaxLength(50)
                     .IsUnicode(false)
                     .HasColumnName("cat_catalogo_elemento_codigoInventario");
        _ = builder.Property(e => e.CatCatalogFeeCatalog)
                     .HasMaxLength(300)
                     .IsUnicode(false)
                     .HasColumnName("cat_catalogo_tarifa_catalogo");
        _ = builder.Property(e => e.CatCatalogFeeCatalogCode)
                     .HasMaxLength(100)
                     .IsUnicode(false)
                     .HasColumnName("cat_catalogo_tarifa_catalogo_codigo");
        _ = builder.Property(e => e.CatCatalogFeeCodeInventory)
                     .HasMaxLength(50)
                     .IsUnicode(false)
                     .HasColumnName("cat_catalogo_tarifa_codigoInventario");
        _ = builder.Property(e => e.Cmm)
                     .HasMaxLength(300)
                     .IsUnicode(false)
                     .HasColumnName("cmm");
        _ = builder.Property(e => e.Eid)
                     .HasMaxLength(50)
                     .IsUnicode(false)
                     .HasColumnName("eid");
        // smalldatetime stores whole minutes only, so a creation time of 12:30:29 reads back as
        // 12:30 and one of 12:30:31 as 12:31.
        _ = builder.Property(e => e.DateCreation)
                     .HasColumnType("smalldatetime")
                     .HasColumnName("fechaCreacion");
        // The modification date keeps seconds as a datetime, unlike the creation date above, so
        // the two columns differ in precision.
        _ = builder.Property(e => e.DateModification)
                     .HasColumnType("datetime")
                     .HasColumnName("fechaModificacion");
        // Id is an ordinary column here, not a key. Duplicate or null values from the view do not
        // stop rows from loading.
        _ = builder.Property(e => e.Id).HasColumnName("id");
        _ = builder.Property(e => e.IdCatalogElement).HasColumnName("id_catalogo_elemento");
        _ = builder.Property(e => e.IdCatalogFee).HasColumnName("id_catalogo_tarifa");
        _ = builder.Property(e => e.IdRatetype).HasColumnName("id_tipotarifa");
        _ = builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        _ = builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        _ = builder.Property(e => e.Multicompany)
                     .HasMaxLength(300)
                     .IsUnicode(false)
                     .HasColumnName("multiempresa");
        _ = builder.Property(e => e.FeeCatalog)
                     .HasMaxLength(300)
                     .IsUnicode(false)
                     .HasColumnName("tarifaCatalogo");
        _ = builder.Property(e => e.FeeCatalogCode)
                     .HasMaxLength(100)
                     .IsUnicode(false)
                     .HasColumnName("tarifaCatalogo_codigo");
        _ = builder.Property(e => e.Uid)
                     .HasMaxLength(500)
                     .IsUnicode(false)
                     .HasColumnName("uid");
    }
}
