/*
 * Maps the ViewCatCatalogMaintenanceroutineBase entity onto a database view so EF Core can read
 * the view's rows into objects. When this configuration is applied to the model builder, EF Core
 * calls Configure once while building the model, before any query runs. The type is keyless, so
 * its rows are only read and never saved. Each property is bound to an explicit column name, with
 * SQL type, length and Unicode settings for the text, money and date columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewCatCatalogMaintenanceroutineBaseConfiguration : IEntityTypeConfiguration<ViewCatCatalogMaintenanceroutineBase>
{
    public void Configure(EntityTypeBuilder<ViewCatCatalogMaintenanceroutineBase> builder)
    {
        // HasNoKey means EF Core does not track instances, and SaveChanges cannot insert, update
        // or delete them. ToView makes queries read from the named view. Migrations do not create
        // a view that is mapped this way.
        builder
            .HasNoKey()
            .ToView("view_cat_catalogo_tempario_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength gives a non-Unicode column, varchar(300) on SQL
        // Server, and EF sends query parameters with that same type and size. The text columns
        // below repeat this pattern with lengths of 100, 50 and 500.
        builder.Property(e => e.CatCatalogMaintenanceroutineCatSubtypeCatalogSubtypeCatalog)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_cat_subtipoCatalogo_subtipoCatalogo");
        builder.Property(e => e.CatCatalogMaintenanceroutineCatSubtypeCatalogSubtypeCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_cat_subtipoCatalogo_subtipoCatalogo_codigo");
        builder.Property(e => e.CatCatalogMaintenanceroutineCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_catalogo_codigo");
        builder.Property(e => e.CatCatalogMaintenanceroutineCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_codigoInventario");
        // A column given only a name, like this one, takes its SQL type and nullability from the
        // property's CLR type.
        builder.Property(e => e.CatCatalogMaintenanceroutineIsNational).HasColumnName("cat_catalogo_tempario_esNacional");
        builder.Property(e => e.CatCatalogMaintenanceroutineGenFamilyFamily)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_gen_familia_familia");
        builder.Property(e => e.CatCatalogMaintenanceroutineGenFamilyFamilyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_gen_familia_familia_codigo");
        builder.Property(e => e.CatCatalogMaintenanceroutineGenTaxTax)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_gen_impuesto_impuesto");
        builder.Property(e => e.CatCatalogMaintenanceroutineGenTaxTaxCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_gen_impuesto_impuesto_codigo");
        builder.Property(e => e.CatCatalogMaintenanceroutineGenUnitUnit)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_gen_unidad_unidad");
        builder.Property(e => e.CatCatalogMaintenanceroutineGenUnitUnitCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_tempario_gen_unidad_unidad_codigo");
        builder.Property(e => e.CatCatalogMaintenanceroutineIdFamily).HasColumnName("cat_catalogo_tempario_id_familia");
        builder.Property(e => e.CatCatalogMaintenanceroutineIdTax).HasColumnName("cat_catalogo_tempario_id_impuesto");
        builder.Property(e => e.CatCatalogMaintenanceroutineIdSubtypeCatalog).HasColumnName("cat_catalogo_tempario_id_subtipoCatalogo");
        builder.Property(e => e.CatCatalogMaintenanceroutineIdUnit).HasColumnName("cat_catalogo_tempario_id_unidad");
        // The money type has a fixed four decimal places, so values read into this property keep
        // that scale.
        builder.Property(e => e.CatCatalogMaintenanceroutinePriceSale)
            .HasColumnType("money")
            .HasColumnName("cat_catalogo_tempario_precioVenta");
        builder.Property(e => e.CatCatalogMaintenanceroutineTimeLead).HasColumnName("cat_catalogo_tempario_tiempoConsecucion");
        // The dot is part of the column name itself. EF Core delimits identifiers in the SQL it
        // generates (square brackets on SQL Server), so the dot is not read as a table or schema
        // prefix.
        builder.Property(e => e.CatalogMaintenanceroutine)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("catalogo.tempario");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.stopEquipments).HasColumnName("detieneEquipos");
        builder.Property(e => e.DurationDear).HasColumnName("duracionEstimada");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.InWorkshop).HasColumnName("enTaller");
        builder.Property(e => e.IsCyclic).HasColumnName("esCiclico");
        builder.Property(e => e.BillAll).HasColumnName("facturaTodo");
        // smalldatetime stores time only to the minute. fechaModificacion below uses datetime,
        // which keeps fractions of a second, so the two dates differ in precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.GenTypeServiceTypeService)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_tipoServicio_tipoServicio");
        builder.Property(e => e.GenTypeServiceTypeServiceCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_tipoServicio_tipoServicio_codigo");
        builder.Property(e => e.HoursDetention).HasColumnName("horasDetencion");
        // Id is an ordinary column here, not a key. EF Core does not check it for uniqueness, and
        // rows with the same id come back as separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdTypeService).HasColumnName("id_tipoServicio");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.IncludeMinors).HasColumnName("incluirMenores");
        builder.Property(e => e.ModeAdjustment).HasColumnName("modoAjuste");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.PeriodDays).HasColumnName("periodoDias");
        builder.Property(e => e.PeriodHours).HasColumnName("periodoHoras");
        builder.Property(e => e.PercWarranty).HasColumnName("porcGarantia");
        builder.Property(e => e.PercTropicalization).HasColumnName("porcTropicalizacion");
        builder.Property(e => e.Project).HasColumnName("proyectar");
        // HasMaxLength only shapes the column type EF Core assumes and its parameter sizes. Values
        // read from the view are not checked against the 500 limit.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
