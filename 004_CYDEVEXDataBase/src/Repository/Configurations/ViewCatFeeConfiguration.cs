/*
 * Maps the keyless entity ViewCatFee onto view_cat_tarifa. Its column list matches what
 * ViewCatFeeBaseConfiguration maps for view_cat_tarifa_base, plus nine varchar(500) columns,
 * cat_catalogo.equipo_atributo_1 to _9, which feed the CatCatalogEquipmentAttribute1 to 9
 * properties declared in ViewCatFee. EF Core runs Configure while building the model, and results
 * are read-only. A column renamed in both views therefore has to be edited in both configuration
 * classes.
 */
using System.Reflection.Emit;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCatFeeConfiguration : IEntityTypeConfiguration<ViewCatFee>
    {
        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<CYDEVEX.DataBase.Repository.Entities.ViewCatFee> builder)
        {
            // Keyless: no change tracking, no SaveChanges, and no identity resolution, so repeated
            // ids come back as distinct objects. ToView keeps migrations from creating or altering
            // the view.
            builder.HasNoKey().ToView("view_cat_tarifa");

            builder.Property(e => e.Active).HasColumnName("active");
            // The attribute name is the widest text column here, at varchar(900).
            builder.Property(e => e.CatAttributeAttribute)
                .HasMaxLength(900)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo");
            builder.Property(e => e.CatAttributeAttributeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo_codigo");
            // The nine equipment attributes share one pattern: varchar(500) and a dotted column
            // name ending in _1 to _9. Adding a tenth needs a property in ViewCatFee and a
            // matching entry here.
            builder.Property(e => e.CatCatalogEquipmentAttribute1)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.equipo_atributo_1");
            builder.Property(e => e.CatCatalogEquipmentAttribute2)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.equipo_atributo_2");
            builder.Property(e => e.CatCatalogEquipmentAttribute3)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.equipo_atributo_3");
            builder.Property(e => e.CatCatalogEquipmentAttribute4)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.equipo_atributo_4");
            builder.Property(e => e.CatCatalogEquipmentAttribute5)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.equipo_atributo_5");
            builder.Property(e => e.CatCatalogEquipmentAttribute6)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.equipo_atributo_6");
            builder.Property(e => e.CatCatalogEquipmentAttribute7)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.equipo_atributo_7");
            builder.Property(e => e.CatCatalogEquipmentAttribute8)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.equipo_atributo_8");
            // This is the last of the nine. The number in the property name and the column suffix
            // must stay aligned, because nothing checks the pairing.
            builder.Property(e => e.CatCatalogEquipmentAttribute9)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.equipo_atributo_9");
            // This catalog code column uses underscores only, while the equipment name below uses
            // dots, so each name has to be copied from the view exactly.
            builder.Property(e => e.CatCatalogEquipmentCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_equipo_catalogo_codigo");
            builder.Property(e => e.CatCatalogEquipmentCatalogEquipment)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.equipo_catalogo.equipo");
            // Inventory code is limited to 50 characters, like eid, shorter than the 100 used for
            // the other code columns.
            builder.Property(e => e.CatCatalogEquipmentCodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_equipo_codigoInventario");
            builder.Property(e => e.CatBrandBrand)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_marca_marca");
            builder.Property(e => e.CatBrandBrandCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_marca_marca_codigo");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // Strategy and External carry no explicit type, so their store type comes from the CLR
            // type by convention.
            builder.Property(e => e.Strategy).HasColumnName("estrategia");
            builder.Property(e => e.External).HasColumnName("externo");
            // fechaCreacion is smalldatetime, rounded to the minute; fechaModificacion is
            // datetime, which is finer.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.GenFamilyFamily)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_familia_familia");
            builder.Property(e => e.GenFamilyFamilyCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_familia_familia_codigo");
            builder.Property(e => e.GenTypeServiceTypeService)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_tipoServicio");
            builder.Property(e => e.GenTypeServiceTypeServiceCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_tipoServicio_tipoServicio_codigo");
            builder.Property(e => e.GenZoneZone)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_zona_zona");
            builder.Property(e => e.GenZoneZoneCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_zona_zona_codigo");
            // Id and the foreign-style ids below are plain scalar columns, not keys.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdAttribute).HasColumnName("id_atributo");
            builder.Property(e => e.IdJobtitle).HasColumnName("id_cargo");
            // id_catalogo.equipo is one delimited identifier that contains a dot.
            builder.Property(e => e.IdCatalogEquipment).HasColumnName("id_catalogo.equipo");
            builder.Property(e => e.IdFamily).HasColumnName("id_familia");
            builder.Property(e => e.IdBrand).HasColumnName("id_marca");
            builder.Property(e => e.IdTypeService).HasColumnName("id_tipoServicio");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.IdZone).HasColumnName("id_zona");
            builder.Property(e => e.IncludesSpareparts).HasColumnName("incluyeRepuestos");
            builder.Property(e => e.Minimum).HasColumnName("minimo");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            // The money store type has four decimal places and types Price parameters as money in
            // queries.
            builder.Property(e => e.Price)
                .HasColumnType("money")
                .HasColumnName("precio");
            builder.Property(e => e.Priority).HasColumnName("prioridad");
            builder.Property(e => e.SegJobtitleJobtitle)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_cargo_cargo");
            builder.Property(e => e.SegJobtitleJobtitleCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_cargo_cargo_codigo");
            builder.Property(e => e.Workshop).HasColumnName("taller");
            // tarifa and tarifa_codigo use the 300/100 name and code lengths shared by the other
            // pairs.
            builder.Property(e => e.Fee)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("tarifa");
            builder.Property(e => e.FeeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("tarifa_codigo");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
            // valorPorUnidad has no explicit type and uses the convention for its CLR type.
            builder.Property(e => e.ValueByUnit).HasColumnName("valorPorUnidad");
        }
    }
}
