/*
 * Maps the keyless entity ViewCatFeeBase onto view_cat_tarifa_base. Each row carries its own
 * values (price, minimum, priority, flags) next to the id, name and code columns of each related
 * record: attribute, catalog equipment, brand, family, service type, zone and job title. EF Core
 * applies Configure while building the model. Each string column configured here is declared
 * varchar with a fixed length, money and date columns get explicit SQL Server types, and the
 * remaining properties keep their conventional mapping. Queries against it are read-only.
 */
using System.Reflection.Emit;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewCatFeeBaseConfiguration : IEntityTypeConfiguration<ViewCatFeeBase>
    {
        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<CYDEVEX.DataBase.Repository.Entities.ViewCatFeeBase> builder)
        {
            // Keyless: results are not tracked, cannot be saved, and duplicate ids yield separate
            // objects. With ToView, migrations leave the view alone.
            builder.HasNoKey().ToView("view_cat_tarifa_base");

            builder.Property(e => e.Active).HasColumnName("active");
            // The attribute name is the widest text column in this view, at varchar(900).
            builder.Property(e => e.CatAttributeAttribute)
                .HasMaxLength(900)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo");
            builder.Property(e => e.CatAttributeAttributeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo_codigo");
            builder.Property(e => e.CatCatalogEquipmentCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_equipo_catalogo_codigo");
            // The column name contains literal dots. EF Core delimits identifiers, so the whole
            // string is one column name, not a table or schema prefix, and it must match the view
            // exactly.
            builder.Property(e => e.CatCatalogEquipmentCatalogEquipment)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.equipo_catalogo.equipo");
            // Inventory code allows 50 characters, like eid, while the other code columns allow
            // 100.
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
            // Properties without HasMaxLength or HasColumnType, such as these two, take their
            // store type from their CLR type by EF Core convention.
            builder.Property(e => e.Strategy).HasColumnName("estrategia");
            builder.Property(e => e.External).HasColumnName("externo");
            // fechaCreacion is smalldatetime (minute precision) while fechaModificacion is
            // datetime, so the two timestamps are stored at different resolutions.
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
            // The id columns below are mapped as plain scalar properties with conventional types.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdAttribute).HasColumnName("id_atributo");
            builder.Property(e => e.IdJobtitle).HasColumnName("id_cargo");
            // This is a dotted column name again: id_catalogo.equipo is kept as a single delimited
            // identifier.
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
            // The money store type holds four decimal places, and declaring it keeps query
            // parameters for Price typed as money.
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
            // tarifa and tarifa_codigo follow the same 300/100 length split as the other name and
            // code pairs.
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
            // valorPorUnidad, like minimo and prioridad, has no explicit type and follows the
            // convention for its CLR type.
            builder.Property(e => e.ValueByUnit).HasColumnName("valorPorUnidad");
        }
    }
}
