/*
 * Maps the keyless entity ViewCatDetailMaintenanceroutineBase onto a database view so it can be
 * queried through EF Core. Configure runs while the model is built, once this configuration is
 * applied to the model builder. It binds each property to an exact view column name and gives most
 * string properties a maximum length and non-Unicode storage. Nothing here defines keys,
 * relationships or writes, so the entity only supports reading rows from the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCatDetailMaintenanceroutineBaseConfiguration : IEntityTypeConfiguration<ViewCatDetailMaintenanceroutineBase>
    {
        public void Configure(EntityTypeBuilder<ViewCatDetailMaintenanceroutineBase> builder)
        {
            // Without a key EF Core never tracks these instances, so query results are read-only
            // and SaveChanges cannot insert or update them. Id further down is an ordinary column,
            // so several rows may share a value.
            builder.HasNoKey();

            // Binds the entity to a view, not a table, so migrations do not create it. The view
            // must already exist under this exact name and expose every column mapped below.
            builder.ToView("view_cat_detalleTempario_base");

            // Properties mapped only by column name keep the store type EF Core infers from their
            // CLR type.
            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.AmountStandard).HasColumnName("cantidadEstandar");
            builder.Property(e => e.AmountTropicalized).HasColumnName("cantidadTropicalizada");
            // Max length plus IsUnicode(false) gives a varchar(300) facet on SQL Server. That
            // facet also shapes the parameters EF Core sends when a query filters on this
            // property.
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
            builder.Property(e => e.CatCatalogMaintenanceroutineCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_tempario_catalogo_codigo");
            // The column name is passed verbatim, dots included, so the view must expose a column
            // spelled exactly this way for reads to succeed.
            builder.Property(e => e.CatCatalogMaintenanceroutineCatalogMaintenanceroutine)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.tempario_catalogo.tempario");
            builder.Property(e => e.CatCatalogMaintenanceroutineCodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_tempario_codigoInventario");
            builder.Property(e => e.CatDetailMaintenanceroutineParentDetailMaintenanceroutine)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_detalleTempario_padre_detalleTempario");
            builder.Property(e => e.CatDetailMaintenanceroutineParentDetailMaintenanceroutineCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_detalleTempario_padre_detalleTempario_codigo");
            builder.Property(e => e.CatTestCheckListTestCheckList)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_pruebaCheckList_pruebaCheckList");
            builder.Property(e => e.CatTestCheckListTestCheckListCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_pruebaCheckList_pruebaCheckList_codigo");
            builder.Property(e => e.CatSystemSystem)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_sistema_sistema");
            builder.Property(e => e.CatSystemSystemCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_sistema_sistema_codigo");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.DetailMaintenanceroutine)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("detalleTempario");
            builder.Property(e => e.DetailMaintenanceroutineCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("detalleTempario_codigo");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime keeps only minute precision and a narrower date range. The
            // modification date below is datetime, so the two timestamps carry different precision
            // when compared.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
            builder.Property(e => e.IdCatalogMaintenanceroutine).HasColumnName("id_catalogo.tempario");
            builder.Property(e => e.IdDetailMaintenanceroutineParent).HasColumnName("id_detalleTempario_padre");
            builder.Property(e => e.IdTestCheckList).HasColumnName("id_pruebaCheckList");
            builder.Property(e => e.IdSystem).HasColumnName("id_sistema");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.Order).HasColumnName("orden");
            // This is the widest string mapping here, at 500 non-Unicode characters, and it
            // follows the same varchar facet rule as the other strings.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
