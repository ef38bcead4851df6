 #pragma warning disable 1591

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Holds no state; every rule is set through the builder passed to Configure.
    /// </summary>
    public class ViewSegProfileThirdConfiguration : IEntityTypeConfiguration<Entities.ViewSegProfileThird>
    {
        /// <summary>
        /// Each Property call ties one property of the entity to one view column. The column names
        /// are plain strings, so a name the view lacks makes queries fail at run time, not at build
        /// time.
        /// </summary>
        public void Configure(EntityTypeBuilder<Entities.ViewSegProfileThird> builder)
        {
            // HasNoKey means EF Core never tracks these rows, so SaveChanges cannot insert or
            // update through this entity. With no key, identical rows also come back as separate
            // objects rather than one shared instance.
            builder.HasNoKey().ToView("view_seg_perfil_tercero");

            // A property given only a column name keeps the store type EF Core infers from its CLR
            // type.
            builder.Property(e => e.Active).HasColumnName("active");

            // IsUnicode(false) makes this a non-Unicode string column (varchar on SQL Server), and
            // HasMaxLength(300) bounds it, so queries treat it as varchar(300).
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // smalldatetime keeps only whole minutes, so a creation time read here has no seconds,
            // unlike the datetime modification column below.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            // Id is an ordinary column here, not a key, so nothing in this mapping requires it to
            // be unique.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdProfile).HasColumnName("id_perfil");

            builder.Property(e => e.IdThird).HasColumnName("id_tercero");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.ProfileThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("perfil_tercero");

            builder.Property(e => e.SegProfileCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_perfil_cmm");

            builder.Property(e => e.SegProfileDescription)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_perfil_descripcion");

            // These three columns and the ter_tercero_es* columns below have no explicit type, so
            // their CLR property type alone decides how values from the view are read.
            builder.Property(e => e.SegProfileShowButtons).HasColumnName("seg_perfil_mostrarBotones");

            builder.Property(e => e.SegProfileForClient).HasColumnName("seg_perfil_paraCliente");

            builder.Property(e => e.SegProfileForSupplier).HasColumnName("seg_perfil_paraProveedor");

            builder.Property(e => e.SegProfileProfile)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_perfil_perfil");

            builder.Property(e => e.SegProfileProfileCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_perfil_perfil_codigo");

            builder.Property(e => e.TerThirdClassification)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_clasificacion");

            builder.Property(e => e.TerThirdCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_cmm");

            builder.Property(e => e.TerThirdContact)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_contacto");

            builder.Property(e => e.TerThirdAddress)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_direccion");

            builder.Property(e => e.TerThirdEmail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_email");

            builder.Property(e => e.TerThirdIsClient).HasColumnName("ter_tercero_esCliente");

            builder.Property(e => e.TerThirdIsCompanyOwn).HasColumnName("ter_tercero_esEmpresaPropia");

            builder.Property(e => e.TerThirdIsMaker).HasColumnName("ter_tercero_esFabricante");

            builder.Property(e => e.TerThirdIsProspect).HasColumnName("ter_tercero_esProspecto");

            builder.Property(e => e.TerThirdIsSupplier).HasColumnName("ter_tercero_esProveedor");

            builder.Property(e => e.TerThirdIsConveyor).HasColumnName("ter_tercero_esTransportador");

            builder.Property(e => e.TerThirdFax)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_fax");

            builder.Property(e => e.TerThirdIdStateThird).HasColumnName("ter_tercero_id_estadoTercero");

            builder.Property(e => e.TerThirdIdShapePay).HasColumnName("ter_tercero_id_formaPago");

            builder.Property(e => e.TerThirdIdNatureThird).HasColumnName("ter_tercero_id_naturalezaTercero");

            builder.Property(e => e.TerThirdIdZone).HasColumnName("ter_tercero_id_zona");

            // 8000 is the largest length a non-MAX varchar column can declare on SQL Server, and
            // it is the widest string in this view.
            builder.Property(e => e.TerThirdGrades)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_notas");

            builder.Property(e => e.TerThirdRepresentative)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_representante");

            builder.Property(e => e.TerThirdPhone)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_telefono");

            builder.Property(e => e.TerThirdThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero");

            builder.Property(e => e.TerThirdThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero_codigo");

            builder.Property(e => e.TerThirdThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero_nit");

            builder.Property(e => e.TerThirdThirdNameShort)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero_nombreCorto");

            builder.Property(e => e.TerThirdTimeDelivery).HasColumnName("ter_tercero_tiempoEntrega");

            builder.Property(e => e.TerThirdWebsite)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_website");

            // Uid allows 500 characters, ten times the 50 set for Eid.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
