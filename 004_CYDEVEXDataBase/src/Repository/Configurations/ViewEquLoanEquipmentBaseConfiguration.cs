/*
 * Maps the keyless entity ViewEquLoanEquipmentBase onto the database view
 * view_equ_prestamo_equipo_base for Entity Framework Core. Each property is bound to a view
 * column, strings get fixed lengths and non-Unicode storage, and dates get explicit SQL Server
 * types. Configure runs when the model is built with this configuration applied.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewEquLoanEquipmentBaseConfiguration : IEntityTypeConfiguration<ViewEquLoanEquipmentBase>
{
    public void Configure(EntityTypeBuilder<ViewEquLoanEquipmentBase> builder)
    {
        // Without a key the rows are query-only: EF Core never tracks them and SaveChanges cannot
        // insert or update them, and ToView keeps migrations from creating a table.
        builder
            .HasNoKey()
            .ToView("view_equ_prestamo_equipo_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with a length of 300 maps to varchar(300) rather than nvarchar, and the
        // other string columns follow the same pattern.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // smalldatetime stores only to the minute, while the modification date at 24 keeps
        // datetime precision.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.DateReturnDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaDevolucion_ff");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.EquEquipmentEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo");
        builder.Property(e => e.EquEquipmentEquipmentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo_codigo");
        builder.Property(e => e.EquEquipmentEquipmentSerial)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_equipo_equipo_serial");
        builder.Property(e => e.EquLoanLoan)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_prestamo_prestamo");
        builder.Property(e => e.EquLoanLoanCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_prestamo_prestamo_codigo");
        // Id is an ordinary column here, not a key, so repeated values are allowed and do not
        // affect how rows are read.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
        builder.Property(e => e.IdLoan).HasColumnName("id_prestamo");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.LoanEquipment)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("prestamo_equipo");
        // Uid allows the widest text of any column, up to 500 characters.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
