/*
 * Maps the ViewEquLoanEquipment entity onto the database view view_equ_prestamo_equipo so that EF
 * Core can read its rows through queries. Configure receives the entity builder when the model is
 * built and this configuration is applied to it. It first names the view and declares it keyless.
 * It then binds each property to its view column by explicit name, adding SQL column types,
 * maximum lengths and non-Unicode storage where needed. Nothing here defines relationships, so any
 * navigation between loans and equipment has to come from joins written in queries.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Summary description for ViewEquLoanEquipmentConfiguration.
    /// </summary>
    public class ViewEquLoanEquipmentConfiguration : IEntityTypeConfiguration<ViewEquLoanEquipment>
    {
        #region Methods

        /// <summary>
        /// Define the entity
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewEquLoanEquipment> builder)
        {
            // Keyless entities are never change-tracked, so rows from this view can be queried but
            // not inserted, updated or deleted through SaveChanges. Marking the type keyless also
            // stops EF Core from treating the Id property as a primary key by convention.
            // Migrations do not create or change views that are mapped with ToView, so the view
            // itself must already exist in the database.
            builder.ToView("view_equ_prestamo_equipo").HasNoKey();

            builder.Property(e => e.Active).HasColumnName("active");

            // IsUnicode(false) together with HasMaxLength(300) describes a varchar(300) column
            // instead of nvarchar. These settings affect the SQL types and parameter sizes that EF
            // Core uses, but they do not change the view, so they should be kept in step with the
            // view's actual column definitions.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            builder.Property(e => e.EquEquipmentCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_cmm");

            // The money column type pins the SQL Server type used for this cost value instead of
            // leaving it to the provider's default decimal mapping.
            builder.Property(e => e.EquEquipmentCost)
                .HasColumnType("money")
                .HasColumnName("equ_equipo_costo");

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

            // smalldatetime keeps only minute precision, so any seconds in values read from this
            // column are already rounded by SQL Server.
            builder.Property(e => e.EquEquipmentDateImportDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_fechaImportacion_ff");

            builder.Property(e => e.EquEquipmentDatePutIntooperationDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_fechaPuestaMarcha_fh");

            builder.Property(e => e.EquEquipmentWarrantyCancelled)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_garantiaCancelada");

            builder.Property(e => e.EquEquipmentHoursWarranty).HasColumnName("equ_equipo_horasGarantia");

            builder.Property(e => e.EquEquipmentHorometerCurrent).HasColumnName("equ_equipo_horometroActual");

            // The column name contains a dot, and it must match the view's column exactly with the
            // dot included. EF Core quotes identifiers, so the dot is treated as part of a single
            // column name and not as a separator.
            builder.Property(e => e.EquEquipmentIdCatalogEquipment).HasColumnName("equ_equipo_id_catalogo.equipo");

            builder.Property(e => e.EquEquipmentIdCenterCost).HasColumnName("equ_equipo_id_centroCosto");

            builder.Property(e => e.EquEquipmentIdEquipment).HasColumnName("equ_equipo_id_equipo");

            builder.Property(e => e.EquEquipmentIdStateEquipment).HasColumnName("equ_equipo_id_estadoEquipo");

            builder.Property(e => e.EquEquipmentIdSystem).HasColumnName("equ_equipo_id_sistema");

            builder.Property(e => e.EquEquipmentIdBranch).HasColumnName("equ_equipo_id_sucursal");

            builder.Property(e => e.EquEquipmentIdThird).HasColumnName("equ_equipo_id_tercero");

            builder.Property(e => e.EquEquipmentIdThirdBuyer).HasColumnName("equ_equipo_id_tercero_comprador");

            builder.Property(e => e.EquEquipmentIdThirdService).HasColumnName("equ_equipo_id_tercero_servicio");

            builder.Property(e => e.EquEquipmentIdVersionEquipment).HasColumnName("equ_equipo_id_versionEquipo");

            builder.Property(e => e.EquEquipmentIdZone).HasColumnName("equ_equipo_id_zona");

            builder.Property(e => e.EquEquipmentNameContact)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_nombreContacto");

            builder.Property(e => e.EquEquipmentObservations)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_observaciones");

            builder.Property(e => e.EquEquipmentAverageHours).HasColumnName("equ_equipo_promedioHoras");

            builder.Property(e => e.EquEquipmentPhoneContact)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_telefonoContacto");

            builder.Property(e => e.EquEquipmentLocation)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_ubicacion");

            builder.Property(e => e.EquEquipmentLastReadingDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_ultimaLectura_fh");

            builder.Property(e => e.EquEquipmentExpirationWarrantyDistributorDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_vencimientoGarantiaDistribuidor_ff");

            builder.Property(e => e.EquEquipmentExpirationWarrantyFactoryDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_vencimientoGarantiaFabrica_ff");

            // From here the EquLoan properties read the loan's own columns, which carry the
            // equ_prestamo_ prefix. Earlier EquEquipment properties read the equipment columns,
            // which carry the equ_equipo_ prefix.
            builder.Property(e => e.EquLoanCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_prestamo_cmm");

            builder.Property(e => e.EquLoanDateCommitmentDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_prestamo_fechaCompromiso_ff");

            builder.Property(e => e.EquLoanDateLoanDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_prestamo_fechaPrestamo_ff");

            builder.Property(e => e.EquLoanIdStateLoan).HasColumnName("equ_prestamo_id_estadoPrestamo");

            builder.Property(e => e.EquLoanIdUserDelivered).HasColumnName("equ_prestamo_id_usuario_entrego");

            builder.Property(e => e.EquLoanGrades)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_prestamo_notas");

            builder.Property(e => e.EquLoanLoan)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_prestamo_prestamo");

            builder.Property(e => e.EquLoanLoanCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_prestamo_prestamo_codigo");

            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateReturnDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaDevolucion_ff");

            // Unlike the creation date, which is smalldatetime, the modification date is datetime
            // and so keeps seconds and fractions of a second.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            // Id is mapped as a plain column because of HasNoKey, so EF Core does not enforce that
            // it is unique across the view's rows.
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

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }

        #endregion
    }
}
