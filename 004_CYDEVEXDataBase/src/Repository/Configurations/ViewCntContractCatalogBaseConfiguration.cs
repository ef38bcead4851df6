/*
 * Maps a read-only entity onto the database view view_cnt_contrato_catalogo_base, pairing each
 * property with its view column name and, for text, date and money columns, with a SQL Server
 * column type or length. EF Core applies this when it builds the model, so queries on the entity
 * read straight from the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCntContractCatalogBaseConfiguration : IEntityTypeConfiguration<ViewCntContractCatalogBase>
{
    public void Configure(EntityTypeBuilder<ViewCntContractCatalogBase> builder)
    {
        // A keyless entity is never change-tracked and cannot be inserted, updated or deleted
        // through SaveChanges, which suits a view.
        builder
            .HasNoKey()
            .ToView("view_cnt_contrato_catalogo_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with a max length maps the property as varchar(300) rather than
        // nvarchar, so lengths here should match the view's columns.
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
        builder.Property(e => e.CntContractContract)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cnt_contrato_contrato");
        builder.Property(e => e.CntContractContractCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cnt_contrato_contrato_codigo");
        builder.Property(e => e.CntContractNumber)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cnt_contrato_numero");
        builder.Property(e => e.Consumed).HasColumnName("consumida");
        builder.Property(e => e.ContractCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("contrato_catalogo");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime only keeps minutes and has a narrower range than the datetime used for the
        // modification date below, so seconds are lost here.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as a plain column, not a key, so rows that repeat an Id are not merged into
        // one instance.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
        builder.Property(e => e.IdContract).HasColumnName("id_contrato");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Included).HasColumnName("incluida");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Grades)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("notas");
        // SQL Server money stores four decimal places.
        builder.Property(e => e.PriceSale)
            .HasColumnType("money")
            .HasColumnName("precioVenta");
        builder.Property(e => e.Balance).HasColumnName("saldo");
        // Uid has the longest text limit here, at 500 non-Unicode characters.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
