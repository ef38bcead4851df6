/*
 * Maps the read-only entity ViewGenBudgetCompanyBase onto a database view, giving each property
 * its column name and, where needed, its SQL type or varchar length. EF Core calls Configure while
 * it builds the model, so the mapping is fixed before any query runs.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGenBudgetCompanyBaseConfiguration : IEntityTypeConfiguration<ViewGenBudgetCompanyBase>
    {
        public void Configure(EntityTypeBuilder<ViewGenBudgetCompanyBase> builder)
        {
            // HasNoKey makes the type keyless, so EF Core can query it but will not track it or
            // save inserts, updates or deletes through SaveChanges. ToView tells EF Core the
            // source is a view, so migrations do not create a table for it.
            builder.HasNoKey().ToView("view_gen_presupuestoEmpresa_base");

            builder.Property(e => e.Active).HasColumnName("active");
            // On SQL Server, IsUnicode(false) together with HasMaxLength gives varchar(300) rather
            // than nvarchar. The same pattern recurs below with other lengths.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime keeps only whole minutes, so seconds are lost on these creation, start
            // and end dates.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateEndDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaFin_ff");
            builder.Property(e => e.DateStartDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaInicio_ff");
            // This column is datetime rather than smalldatetime, so it keeps fractions of a
            // second.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.GenCompanyCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_empresa_codigo");
            builder.Property(e => e.GenCompanyCompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_empresa_empresa");
            builder.Property(e => e.GenCompanyCompanyCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_empresa_empresa_codigo");
            // Id is an ordinary column here, not a key, so rows that share an id come back as
            // separate objects.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdCompany).HasColumnName("id_empresa");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.BudgetCompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("presupuestoEmpresa");
            builder.Property(e => e.BudgetCompanyCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("presupuestoEmpresa_codigo");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
            // money holds four decimal places, so values read back with that scale.
            builder.Property(e => e.Value)
                .HasColumnType("money")
                .HasColumnName("Valor");
        }
    }
}
