/*
 * Maps the read-only entity ViewGenSettingService onto the view view_gen_configuracionServicio. It
 * keeps the same base columns as ViewGenSettingServiceBaseConfiguration and adds the wider detail
 * columns: catalog price, tax, unit and family ids; service-type warranty fields; and the full
 * third-party contact, classification and flag columns. EF Core runs Configure once when it builds
 * the model. Each Property call ties one entity member to one named view column and sets text
 * length or a special store type where needed. Because the entity is keyless, the mapping serves
 * queries only.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{

    public class ViewGenSettingServiceConfiguration : IEntityTypeConfiguration<ViewGenSettingService>
    {

        public void Configure(EntityTypeBuilder<ViewGenSettingService> builder)
        {
            // Without a key, EF Core does not track or merge the rows it reads, and SaveChanges
            // cannot write them. ToView keeps migrations from creating this object as a table.
            builder.HasNoKey().ToView("view_gen_configuracionServicio");

            builder.Property(e => e.Active).HasColumnName("active");
            // Columns with only a name mapping, such as this flag, get their store type from the
            // CLR type by convention. The column name alone decides which view column is read,
            // whatever the property is called.
            builder.Property(e => e.CatCatalogBlockPayfor).HasColumnName("cat_catalogo_bloquearCostear");
            builder.Property(e => e.CatCatalogCatalog)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_catalogo");
            builder.Property(e => e.CatCatalogCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_catalogo_codigo");
            builder.Property(e => e.CatCatalogCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_cmm");
            builder.Property(e => e.CatCatalogCodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_codigoInventario");
            // A length of 8000 with IsUnicode(false) gives varchar(8000), the largest sized
            // varchar before varchar(max). The same setting is used for ter_tercero_notas further
            // down.
            builder.Property(e => e.CatCatalogDescription)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_descripcion");
            builder.Property(e => e.CatCatalogIsNational).HasColumnName("cat_catalogo_esNacional");
            builder.Property(e => e.CatCatalogIdFamily).HasColumnName("cat_catalogo_id_familia");
            builder.Property(e => e.CatCatalogIdTax).HasColumnName("cat_catalogo_id_impuesto");
            builder.Property(e => e.CatCatalogIdSubtypeCatalog).HasColumnName("cat_catalogo_id_subtipoCatalogo");
            builder.Property(e => e.CatCatalogIdUnit).HasColumnName("cat_catalogo_id_unidad");
            // The money type holds a fixed four decimal places. The property therefore reads back
            // values such as 1250.5000, and parameters compared against this column are sent as
            // money.
            builder.Property(e => e.CatCatalogPriceSale)
                .HasColumnType("money")
                .HasColumnName("cat_catalogo_precioVenta");
            builder.Property(e => e.CatCatalogTimeLead).HasColumnName("cat_catalogo_tiempoConsecucion");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.SettingService)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("configuracionServicio");
            builder.Property(e => e.SettingServiceCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("configuracionServicio_codigo");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime stores values to the minute. SQL Server rounds a time of 10:15:29 down
            // to 10:15 and a time of 10:15:30 up to 10:16. fechaModificacion uses datetime, which
            // keeps sub-second precision.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.GenTypeServiceCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_cmm");
            builder.Property(e => e.GenTypeServiceDaysWarranty).HasColumnName("gen_tipoServicio_diasGarantia");
            builder.Property(e => e.GenTypeServiceHasWarranty).HasColumnName("gen_tipoServicio_tieneGarantia");
            builder.Property(e => e.GenTypeServiceTypeService)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_tipoServicio");
            builder.Property(e => e.GenTypeServiceTypeServiceCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_tipoServicio_codigo");
            // Id is an ordinary column here and not a key. Rows that repeat an id are still
            // returned as distinct objects.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
            builder.Property(e => e.IdThird).HasColumnName("id_tercero");
            builder.Property(e => e.IdTypeService).HasColumnName("id_tipoServicio");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            // The ter_tercero_* columns from here to ter_tercero_website hold third-party detail
            // that the base view does not include. Most text columns are capped at 100 or 300
            // characters; clasificacion is capped at 50.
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
            // These third-party flags have no explicit store type, so EF Core uses the convention
            // for the CLR type of each property.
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
            // The property name TerThirdGrades differs from its column ter_tercero_notas.
            // HasColumnName is what binds them, so renaming the property does not change the
            // query.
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
            // uid is the longest sized text column in this view at 500 characters, the same limit
            // as in the base view mapping.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
