/*
 * Maps the read-only entity ViewGuiFunctionalityBase onto a database view, giving each property
 * its column name and, for text and dates, its length, non-Unicode storage or SQL type. EF Core
 * reads this when it builds the model, provided the DbContext registers the configuration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Implementing IEntityTypeConfiguration keeps this mapping outside the DbContext's
/// OnModelCreating.
/// </summary>
public class ViewGuiFunctionalityBaseConfiguration : IEntityTypeConfiguration<ViewGuiFunctionalityBase>
{
    public void Configure(EntityTypeBuilder<ViewGuiFunctionalityBase> builder)
    {
        // A keyless entity can be queried but is never change-tracked, so rows cannot be inserted,
        // updated or deleted through it. ToView marks the source as a view, so migrations do not
        // create a table for it.
        builder.HasNoKey().ToView("view_gui_funcionalidad_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with HasMaxLength gives a varchar column on SQL Server, so this one
        // becomes varchar(100) instead of nvarchar(100).
        builder.Property(e => e.ApplicationApplication)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("_aplicacion_aplicacion");
        builder.Property(e => e.ApplicationApplicationCode)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("_aplicacion_aplicacion_codigo");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime stores time only to the minute, while the modification date below uses
        // datetime and keeps seconds, so the two dates differ in precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Functionality)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("funcionalidad");
        builder.Property(e => e.FunctionalityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("funcionalidad_codigo");
        builder.Property(e => e.GenFormForm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_formulario_formulario");
        builder.Property(e => e.GenFormFormCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_formulario_formulario_codigo");
        builder.Property(e => e.GuiFunctionalityParentFunctionality)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gui_funcionalidad_padre_funcionalidad");
        builder.Property(e => e.GuiFunctionalityParentFunctionalityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gui_funcionalidad_padre_funcionalidad_codigo");
        builder.Property(e => e.GuiTypeFunctionalityTypeFunctionality)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gui_tipoFuncionalidad_tipoFuncionalidad");
        builder.Property(e => e.GuiTypeFunctionalityTypeFunctionalityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gui_tipoFuncionalidad_tipoFuncionalidad_codigo");
        builder.Property(e => e.Icon)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("icono");
        // Id is an ordinary column here because the entity has no key. Keyless results get no
        // identity resolution, so rows sharing an id come back as separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        // These id columns set only a name, so their SQL types follow from the property types.
        builder.Property(e => e.IdApplication).HasColumnName("id_aplicacion");
        builder.Property(e => e.IdForm).HasColumnName("id_formulario");
        builder.Property(e => e.IdFunctionality).HasColumnName("id_funcionalidad");
        builder.Property(e => e.IdTypeFunctionality).HasColumnName("id_tipoFuncionalidad");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.Order).HasColumnName("orden");
        // Uid allows the longest text of any mapped column, 500 characters.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
