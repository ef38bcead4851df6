using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Configuration for vista view_cat_catalogo_tempario_full.
    /// </summary>
    public class ViewCatCatalogMaintenanceroutineFullConfiguration : IEntityTypeConfiguration<ViewCatCatalogMaintenanceroutineFull>
    {
        /// <summary>
        /// Configure función de la clase ViewCatCatalogMaintenanceroutineFullConfiguration.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewCatCatalogMaintenanceroutineFull> builder)
        {
            // The view has no key, so EF Core will not track these rows, Find cannot be used, and
            // SaveChanges cannot write them back. Reads only, and duplicate rows come back as they
            // are.
            builder.HasNoKey().ToView("view_cat_catalogo_tempario_full");

            // Configuraciones para cada propiedad de la entidad ViewCatCatalogMaintenanceroutineFull
            builder.Property(e => e.Active)
                .HasColumnName("active"); // Mapear la propiedad Active a la columna "active" en la base de datos

            builder.Property(e => e.BlockPayfor)
                .HasColumnName("bloquearCostear"); // Mapear la propiedad BlockPayfor a la columna "bloquearCostear"

            // IsUnicode(false) maps the text to varchar instead of nvarchar. A parameter typed to
            // match lets SQL Server compare without converting and keep an index seek.
            builder.Property(e => e.CatalogCode)
                .HasMaxLength(100) // Limitar el tamaño máximo de la cadena
                .IsUnicode(false) // No es una cadena Unicode
                .HasColumnName("catalogo_codigo"); // Mapear la propiedad CatalogCode a la columna "catalogo_codigo"

            // The column name holds a dot, so EF Core brackets it in the SQL; keep the dot or the
            // column will not be found.
            builder.Property(e => e.CatalogMaintenanceroutine)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("catalogo.tempario"); // Mapear la propiedad CatalogMaintenanceroutine a la columna "catalogo.tempario"

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm"); // Mapear la propiedad Cmm a la columna "cmm"

            builder.Property(e => e.CodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("codigoInventario"); // Mapear la propiedad CodeInventory a la columna "codigoInventario"

            // 8000 is the largest fixed varchar length SQL Server allows. Past that the column
            // would have to be varchar(max).
            builder.Property(e => e.Description)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("descripcion"); // Mapear la propiedad Description a la columna "descripcion"

            builder.Property(e => e.stopEquipments)
                .HasColumnName("detieneEquipos"); // Mapear la propiedad stopEquipments a la columna "detieneEquipos"

            builder.Property(e => e.DurationDear)
                .HasColumnName("duracionEstimada"); // Mapear la propiedad DurationDear a la columna "duracionEstimada"

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid"); // Mapear la propiedad Eid a la columna "eid"

            builder.Property(e => e.InWorkshop)
                .HasColumnName("enTaller"); // Mapear la propiedad InWorkshop a la columna "enTaller"

            builder.Property(e => e.IsCyclic)
                .HasColumnName("esCiclico"); // Mapear la propiedad IsCyclic a la columna "esCiclico"

            builder.Property(e => e.IsNational)
                .HasColumnName("esNacional"); // Mapear la propiedad IsNational a la columna "esNacional"

            builder.Property(e => e.BillAll)
                .HasColumnName("facturaTodo"); // Mapear la propiedad BillAll a la columna "facturaTodo"

            // smalldatetime rounds to the minute and covers only 1900 to 2079. A value outside
            // that range fails when it is sent as a parameter.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion"); // Mapear la propiedad DateCreation a la columna "fechaCreacion"

            // datetime rounds to steps of about 3 ms, so a DateTime compared against it may not
            // match exactly.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion"); // Mapear la propiedad DateModification a la columna "fechaModificacion"

            builder.Property(e => e.HoursDetention)
                .HasColumnName("horasDetencion"); // Mapear la propiedad HoursDetention a la columna "horasDetencion"

            builder.Property(e => e.Id)
                .HasColumnName("id"); // Mapear la propiedad Id a la columna "id"

            builder.Property(e => e.IdFamily)
                .HasColumnName("id_familia"); // Mapear la propiedad IdFamily a la columna "id_familia"

            builder.Property(e => e.IdTax)
                .HasColumnName("id_impuesto"); // Mapear la propiedad IdTax a la columna "id_impuesto"

            builder.Property(e => e.IdSubtypeCatalog)
                .HasColumnName("id_subtipoCatalogo"); // Mapear la propiedad IdSubtypeCatalog a la columna "id_subtipoCatalogo"

            builder.Property(e => e.IdTypeService)
                .HasColumnName("id_tipoServicio"); // Mapear la propiedad IdTypeService a la columna "id_tipoServicio"

            builder.Property(e => e.IdUnit)
                .HasColumnName("id_unidad"); // Mapear la propiedad IdUnit a la columna "id_unidad"

            builder.Property(e => e.IdUserCreator)
                .HasColumnName("id_usuario_creo"); // Mapear la propiedad IdUserCreator a la columna "id_usuario_creo"

            builder.Property(e => e.IdUserModifier)
                .HasColumnName("id_usuario_modifico"); // Mapear la propiedad IdUserModifier a la columna "id_usuario_modifico"

            builder.Property(e => e.IncludeMinors)
                .HasColumnName("incluirMenores"); // Mapear la propiedad IncludeMinors a la columna "incluirMenores"

            builder.Property(e => e.ModeAdjustment)
                .HasColumnName("modoAjuste"); // Mapear la propiedad ModeAdjustment a la columna "modoAjuste"

            builder.Property(e => e.PeriodDays)
                .HasColumnName("periodoDias"); // Mapear la propiedad PeriodDays a la columna "periodoDias"

            builder.Property(e => e.PeriodHours)
                .HasColumnName("periodoHoras"); // Mapear la propiedad PeriodHours a la columna "periodoHoras"

            builder.Property(e => e.PercWarranty)
                .HasColumnName("porcGarantia"); // Mapear la propiedad PercWarranty a la columna "porcGarantia"

            builder.Property(e => e.PercTropicalization)
                .HasColumnName("porcTropicalizacion"); // Mapear la propiedad PercTropicalization a la columna "porcTropicalizacion"

            // money keeps four decimal places. A decimal with more places is rounded, so 1.23456
            // is stored as 1.2346.
            builder.Property(e => e.PriceSale)
                .HasColumnType("money")
                .HasColumnName("precioVenta"); // Mapear la propiedad PriceSale a la columna "precioVenta"

            builder.Property(e => e.Project)
                .HasColumnName("proyectar"); // Mapear la propiedad Project a la columna "proyectar"

            builder.Property(e => e.TimeLead)
                .HasColumnName("tiempoConsecucion"); // Mapear la propiedad TimeLead a la columna "tiempoConsecucion"

            // Uid allows 500 characters while Eid allows only 50; compare values against these
            // lengths before filtering.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid"); // Mapear la propiedad Uid a la columna "uid"
        }
    }
}
