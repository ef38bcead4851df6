/*
 * Maps the read-only entity ViewEquAnalysisFailureBase onto the database view
 * view_equ_analisisFalla_base for Entity Framework Core. Configure receives the entity's builder
 * while the model is built. It declares the view as keyless, then binds the listed properties to
 * their column names, setting lengths, non-Unicode storage and SQL date types where given.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewEquAnalysisFailureBaseConfiguration : IEntityTypeConfiguration<ViewEquAnalysisFailureBase>
{
    public void Configure(EntityTypeBuilder<ViewEquAnalysisFailureBase> builder)
    {
        // With no key, EF Core does not track these rows and cannot save them through SaveChanges.
        // ToView sends queries to the view rather than a table, and migrations do not create it.
        builder.HasNoKey().ToView("view_equ_analisisFalla_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength(300) makes this a varchar(300) column on SQL Server
        // rather than nvarchar; the other text columns follow the same pattern with their own
        // lengths.
        builder.Property(e => e.AnalysisFailure)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("analisisFalla");
        builder.Property(e => e.AnalysisFailureCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("analisisFalla_codigo");
        builder.Property(e => e.CatCatalogEquipmentCatalogCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_equipo_catalogo_codigo");
        // The dots are part of one column name; EF Core quotes the identifier, so it is not read
        // as a schema or table path.
        builder.Property(e => e.CatCatalogEquipmentCatalogEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo.equipo_catalogo.equipo");
        builder.Property(e => e.CatCatalogEquipmentCodeInventory)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("cat_catalogo_equipo_codigoInventario");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.EquFailureCauseFailure)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_falla_causa_falla");
        builder.Property(e => e.EquFailureCauseFailureCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_falla_causa_falla_codigo");
        builder.Property(e => e.EquFailureEffectFailure)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_falla_efecto_falla");
        builder.Property(e => e.EquFailureEffectFailureCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_falla_efecto_falla_codigo");
        builder.Property(e => e.EquFailureFailure)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_falla_falla");
        builder.Property(e => e.EquFailureFailureCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_falla_falla_codigo");
        builder.Property(e => e.EquFailureSolutionFailure)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_falla_solucion_falla");
        builder.Property(e => e.EquFailureSolutionFailureCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_falla_solucion_falla_codigo");
        // smalldatetime keeps only minute precision and has a narrower range than datetime, which
        // DateModification below uses with fractional seconds.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Because HasNoKey is declared, this Id is not taken as the primary key by convention. It
        // stays an ordinary column, so duplicate ids across view rows are tolerated.
        builder.Property(e => e.Id).HasColumnName("id");
        // Like the catalogue column above, this dotted name is quoted as a single column.
        builder.Property(e => e.IdCatalogEquipment).HasColumnName("id_catalogo.equipo");
        builder.Property(e => e.IdFailure).HasColumnName("id_falla");
        builder.Property(e => e.IdFailureCause).HasColumnName("id_falla_causa");
        builder.Property(e => e.IdFailureEffect).HasColumnName("id_falla_efecto");
        builder.Property(e => e.IdFailureSolution).HasColumnName("id_falla_solucion");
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
