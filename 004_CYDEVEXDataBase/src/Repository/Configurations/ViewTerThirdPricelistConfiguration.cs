/*
 * Maps the keyless ViewTerThirdPricelist entity onto the database view
 * view_ter_tercero_listaprecio so EF Core can read it through queries. Configure runs when EF Core
 * builds the model for a context that applies this configuration. It registers the view, then
 * binds each property to a view column by explicit name. For text and date columns it also fixes
 * the store type. Because the entity has no key, rows are read only and untracked.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Implementing IEntityTypeConfiguration lets this mapping be applied through
    /// ModelBuilder.ApplyConfiguration or assembly scanning instead of being written inline. For
    /// this entity, the settings override EF Core's naming and type conventions.
    /// </summary>
    public class ViewTerThirdPricelistConfiguration : IEntityTypeConfiguration<ViewTerThirdPricelist>
    {

        /// <summary>
        /// The calls below can run in any order because each one configures a separate aspect. A
        /// second call on the same property would overwrite the earlier setting.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewTerThirdPricelist> builder)
        {
            // Without HasNoKey, convention could make the Id property the primary key. That would
            // turn on change tracking and identity resolution, so rows sharing an Id would
            // collapse into one instance.
            builder.HasNoKey();

            // ToView keeps migrations from creating or altering this object. The view must already
            // exist with exactly these column names, and SaveChanges cannot write through this
            // mapping.
            builder.ToView("view_ter_tercero_listaprecio");

            // A property that sets only a column name takes its store type from the entity's CLR
            // property type. Changing that type changes what EF Core expects the view to return.
            builder.Property(e => e.Active).HasColumnName("active");
            // HasMaxLength with IsUnicode(false) maps this string to varchar(300) on SQL Server
            // instead of nvarchar. The same pattern repeats below with other lengths. These facets
            // decide how EF Core types the query parameters compared against each column.
            builder.Property(e => e.CatListPriceCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_listaPrecio_cmm");
            builder.Property(e => e.CatListPriceIsPrivate).HasColumnName("cat_listaPrecio_esPrivado");
            builder.Property(e => e.CatListPriceIdCurrency).HasColumnName("cat_listaPrecio_id_moneda");
            builder.Property(e => e.CatListPriceListPrice)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_listaPrecio_listaPrecio");
            builder.Property(e => e.CatListPriceListPriceCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_listaPrecio_listaPrecio_codigo");
            builder.Property(e => e.CatListPriceForPurchase).HasColumnName("cat_listaPrecio_paraCompra");
            builder.Property(e => e.CatListPricePercentageDiscount).HasColumnName("cat_listaPrecio_porcentajeDescuento");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime keeps only minutes and a narrower date range, while fechaModificacion
            // below uses datetime. Each type matches its own view column, so filter parameters are
            // sent with the right type.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Id is read as a plain column here. Because the entity has no key, rows with the same
            // id come back as separate objects.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdPricelist).HasColumnName("id_listaprecio");
            builder.Property(e => e.IdThird).HasColumnName("id_tercero");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.TerThirdClassification)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_clasificacion");
            builder.Property(e => e.TerThirdCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_cmm");
            builder.Property(e => e.TerThirdContact)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_contacto");
            builder.Property(e => e.TerThirdAddress)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_direccion");

            builder.Property(e => e.TerThirdEmail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_email");
            builder.Property(e => e.TerThirdIsClient).HasColumnName("ter_tercero_esCliente");
            builder.Property(e => e.TerThirdIsCompanyOwn).HasColumnName("ter_tercero_esEmpresaPropia");
            builder.Property(e => e.TerThirdIsMaker).HasColumnName("ter_tercero_esFabricante");
            builder.Property(e => e.TerThirdIsProspect).HasColumnName("ter_tercero_esProspecto");
            builder.Property(e => e.TerThirdIsSupplier).HasColumnName("ter_tercero_esProveedor");
            builder.Property(e => e.TerThirdIsConveyor).HasColumnName("ter_tercero_esTransportador");
            builder.Property(e => e.TerThirdFax)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_fax");
            builder.Property(e => e.TerThirdIdStateThird).HasColumnName("ter_tercero_id_estadoTercero");
            builder.Property(e => e.TerThirdIdShapePay).HasColumnName("ter_tercero_id_formaPago");
            builder.Property(e => e.TerThirdIdNatureThird).HasColumnName("ter_tercero_id_naturalezaTercero");
            builder.Property(e => e.TerThirdIdZone).HasColumnName("ter_tercero_id_zona");
            // 8000 is the largest fixed varchar length on SQL Server. Declaring a longer length
            // here would not fit the fixed varchar form.
            builder.Property(e => e.TerThirdGrades)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_notas");
            builder.Property(e => e.TerThirdRepresentative)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_representante");
            builder.Property(e => e.TerThirdPhone)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_telefono");
            builder.Property(e => e.TerThirdThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero");
            builder.Property(e => e.TerThirdThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero_codigo");
            builder.Property(e => e.TerThirdThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero_nit");
            builder.Property(e => e.TerThirdThirdNameShort)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero_nombreCorto");

            builder.Property(e => e.TerThirdTimeDelivery).HasColumnName("ter_tercero_tiempoEntrega");
            builder.Property(e => e.TerThirdWebsite)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_website");
            builder.Property(e => e.ThirdPricelist)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("tercero_listaprecio");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
