/*
 * Maps the keyless ViewEquLoanBase entity onto the database view view_equ_prestamo_base for Entity
 * Framework Core. Each property is bound to a column name, and string and date properties also get
 * a length, non-Unicode storage or a SQL date type. EF Core calls Configure when this
 * configuration is applied while the model is built.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;
namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewEquLoanBaseConfiguration : IEntityTypeConfiguration<ViewEquLoanBase>
    {
        public void Configure(EntityTypeBuilder<ViewEquLoanBase> builder)
        {


            // Without a key, EF Core does not track these entities, so query results are read-only
            // and SaveChanges cannot insert or update rows through them.
            builder.HasNoKey();

            // Because the entity is mapped to a view, migrations do not create or alter it, and
            // the view must already exist in the database.
            builder.ToView("view_equ_prestamo_base");

            builder.Property(e => e.Active).HasColumnName("active");

            // IsUnicode(false) with HasMaxLength(300) maps this to varchar(300) on SQL Server, not
            // nvarchar, which affects how query parameters are typed.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            builder.Property(e => e.EquStateLoanStateLoan)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_estadoPrestamo_estadoPrestamo");

            builder.Property(e => e.EquStateLoanStateLoanCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_estadoPrestamo_estadoPrestamo_codigo");

            // smalldatetime keeps only minute precision and its dates run from 1900 through 2079,
            // so seconds are lost in comparisons.
            builder.Property(e => e.DateCommitmentDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCompromiso_ff");

            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            // Unlike the other dates, this column is datetime, so it keeps seconds and
            // milliseconds, rounded to about 3 ms.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.DateLoanDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaPrestamo_ff");

            // Id is an ordinary column here, not a key, so rows that share an id are not merged
            // into one instance.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdStateLoan).HasColumnName("id_estadoPrestamo");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserDelivered).HasColumnName("id_usuario_entrego");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.Grades)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("notas");

            builder.Property(e => e.Loan)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("prestamo");

            builder.Property(e => e.LoanCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("prestamo_codigo");

            builder.Property(e => e.SegUserDeliveredIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_identificacion");

            builder.Property(e => e.SegUserDeliveredUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_usuario");

            builder.Property(e => e.SegUserDeliveredUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_entrego_usuario_codigo");

            // At 500 characters, Uid has the widest limit of the string columns in this view.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
