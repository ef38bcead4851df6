/*
 * Maps a read-only entity onto a database view for Entity Framework Core, naming each column and
 * setting its length and storage type. Every string column is declared non-Unicode with a maximum
 * length, so SQL Server sees it as varchar(n), for example varchar(100) for the catalogue code.
 * Configure runs once, when the model is built, and only describes the shape of the view; it does
 * not create or change the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#pragma warning disable IDE0130 // El espacio de nombres no coincide con la estructura de carpetas
namespace CYDEVEX.DataBase.Repository.Configurations;
#pragma warning restore IDE0130 // El espacio de nombres no coincide con la estructura de carpetas

public class ViewDocDocumentCatalogMaintenanceroutineBaseConfiguration : IEntityTypeConfiguration<Entities.ViewDocDocumentCatalogMaintenanceroutineBase>
{
    public void Configure(EntityTypeBuilder<Entities.ViewDocDocumentCatalogMaintenanceroutineBase> builder)
    {
        // The view has no key, so EF Core does not track these rows, and SaveChanges cannot
        // insert, update or delete them. Queries only read data.
        builder.HasNoKey();

        // Migrations do not create or alter a view mapped this way, so the view must already exist
        // under this name.
        builder.ToView("view_doc_documento_catalogo_tempario_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.CatCatalogMaintenanceroutineCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_catalogo_codigo");
        // EF Core quotes the identifier, so the dots are part of the column name and are not read
        // as a schema or table separator. The name must match the view exactly.
        builder.Property(e => e.CatCatalogMaintenanceroutineCatalogMaintenanceroutine)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo.tempario_catalogo.tempario");
        builder.Property(e => e.CatCatalogMaintenanceroutineCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_codigoInventario");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocDocumentDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento");
        builder.Property(e => e.DocDocumentDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_documento_codigo");
        // With no type or length set here, this column takes the provider's default for the
        // property's CLR type.
        builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");
        builder.Property(e => e.DocDocumentIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_identificador");
        builder.Property(e => e.DocDocumentPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_prefijo");
        builder.Property(e => e.DocItemDocumentItemDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_itemDocumento_itemDocumento");
        builder.Property(e => e.DocItemDocumentItemDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_itemDocumento_itemDocumento_codigo");
        builder.Property(e => e.DocumentCatalogMaintenanceroutine)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento_catalogo.tempario");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime keeps only minute precision, so a creation time of 10:15:42 is read back
        // as 10:16. The modification date uses datetime and keeps its seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Because the view has no key, Id is an ordinary column here, and EF Core does not use it
        // to tell rows apart.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdCatalogMaintenanceroutine).HasColumnName("id_catalogo.tempario");
        builder.Property(e => e.IdDocument).HasColumnName("id_documento");
        builder.Property(e => e.IdItemDocument).HasColumnName("id_itemDocumento");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
