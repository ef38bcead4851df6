/*
 * Maps the keyless read model ViewDocDocumentWorkorderFull onto the existing database view
 * view_doc_documento_ot_full. Each property is bound to a view column by name. Where the default
 * type inferred from the property would differ, the column's SQL type is described too. Text
 * columns are declared non-Unicode with fixed maximum lengths, and most date columns as
 * smalldatetime, matching SQL Server column types. Configure only records metadata on the builder
 * it receives, and each Property call adds facets to one property, so the calls can appear in any
 * order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Configurations of entity ViewDocDocumentWorkorderFull
    /// </summary>
    public class ViewDocDocumentWorkorderFullConfiguration : IEntityTypeConfiguration<ViewDocDocumentWorkorderFull>
    {
        /// <summary>
        /// Configuration fields of entity ViewDocDocumentWorkorderFull
        /// </summary>
        /// <param name="builder">Builder of entity</param>
        public void Configure(EntityTypeBuilder<ViewDocDocumentWorkorderFull> builder)
        {
            // Without a key, EF Core does not track the rows it returns and will not insert,
            // update or delete them, so this entity serves queries only. ToView also tells
            // migrations not to create a table for it, since the view must already exist in the
            // database.
            builder.HasNoKey().ToView("view_doc_documento_ot_full");

            // Properties given only a column name keep the SQL type EF Core infers from the
            // property's own CLR type. Only the name is overridden, because the view's column
            // names differ from the property names.
            builder.Property(e => e.Active)
                .HasColumnName("active");

            // IsUnicode(false) with HasMaxLength(100) describes the column as varchar(100) rather
            // than nvarchar. String parameters compared with this column are then sent with the
            // same non-Unicode type and size, which avoids an implicit conversion of the column
            // during filtering.
            builder.Property(e => e.Jobtitle)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cargo");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            // 8000 is the largest explicit length SQL Server accepts for varchar. The long
            // free-text columns (this one, DiagnosisInitial, ReasonService, Recommendations and
            // Jobs) therefore get the widest size short of max.
            builder.Property(e => e.Commitments)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("compromisos");

            builder.Property(e => e.Contact)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("contacto");

            // Cost and the other amount columns (Discount, Iva, Subtotal, Total and their Planned
            // counterparts) have no HasColumnType. Their precision and scale therefore follow EF
            // Core's convention for the property's CLR type, not the view's own definition.
            builder.Property(e => e.Cost)
                .HasColumnName("costo");

            builder.Property(e => e.CostPlanned)
                .HasColumnName("costoPlaneado");

            builder.Property(e => e.Discount)
                .HasColumnName("descuento");

            builder.Property(e => e.DiscountPlanned)
                .HasColumnName("descuentoPlaneado");

            builder.Property(e => e.DiagnosisInitial)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("diagnosticoInicial");

            builder.Property(e => e.AddressLocation)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("direccionUbicacion");

            builder.Property(e => e.DistributeCenters)
                .HasColumnName("distribuyeCentros");

            builder.Property(e => e.DocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("documento_codigo");

            builder.Property(e => e.DocumentNumber)
                .HasColumnName("documento_numero");

            // The dot is part of the column name itself. EF Core quotes the identifier as a whole,
            // so it is not read as a table or schema qualifier. Renaming it here only works if the
            // view's column is renamed to match.
            builder.Property(e => e.DocumentWorkorder)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento.ot");

            builder.Property(e => e.DurationDear)
                .HasColumnName("duracionEstimada");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            builder.Property(e => e.Email)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("email");

            builder.Property(e => e.InWorkshop)
                .HasColumnName("enTaller");

            builder.Property(e => e.Fax)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("fax");

            // smalldatetime keeps only hours and minutes and covers 1900-01-01 through 2079-06-06.
            // Every property mapped with it therefore carries zero seconds when read back.
            builder.Property(e => e.DateClosingDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCierre_ff");

            builder.Property(e => e.DateCommitmentDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCompromiso_fh");

            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fecha_fh");

            builder.Property(e => e.DateWarrantyDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaGarantia_ff");

            builder.Property(e => e.DateLimitDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaLimite_fh");

            // Unlike the other dates, the modification stamp is mapped as datetime, which keeps
            // seconds and fractions of about three milliseconds. This lets it distinguish and
            // order changes made within the same minute.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.DateSuggestedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaSugerida_fh");

            // Although named Id, this is an ordinary column. With no key, two rows sharing an id
            // are materialized as separate objects, and EF Core does no identity resolution
            // between them.
            builder.Property(e => e.Id)
                .HasColumnName("id");

            builder.Property(e => e.IdContract)
                .HasColumnName("id_contrato");

            builder.Property(e => e.IdDepartmentRequest)
                .HasColumnName("id_departamentoSolicitud");

            builder.Property(e => e.IdDocument)
                .HasColumnName("id_documento");

            builder.Property(e => e.IdEquipment)
                .HasColumnName("id_equipo");

            builder.Property(e => e.IdStateTypeDocument)
                .HasColumnName("id_estadoTipoDocumento");

            builder.Property(e => e.IdCurrency)
                .HasColumnName("id_moneda");

            builder.Property(e => e.IdReasonCancellation)
                .HasColumnName("id_motivoCancelacion");

            builder.Property(e => e.IdReasonstate)
                .HasColumnName("id_motivoestado");

            builder.Property(e => e.IdPriorityDocument)
                .HasColumnName("id_prioridadDocumento");

            builder.Property(e => e.IdSystem)
                .HasColumnName("id_sistema");

            builder.Property(e => e.IdSubtypeDocument)
                .HasColumnName("id_subtipoDocumento");

            builder.Property(e => e.IdBranch)
                .HasColumnName("id_sucursal");

            builder.Property(e => e.IdThirdClient)
                .HasColumnName("id_tercero_cliente");

            builder.Property(e => e.IdThirdSupplier)
                .HasColumnName("id_tercero_proveedor");

            builder.Property(e => e.IdTypeService)
                .HasColumnName("id_tipoServicio");

            builder.Property(e => e.IdUserAssigned)
                .HasColumnName("id_usuario_asignado");

            builder.Property(e => e.IdUserCoordinator)
                .HasColumnName("id_usuario_coordinador");

            builder.Property(e => e.IdUserCreator)
                .HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserInUse)
                .HasColumnName("id_usuario_enUso");

            builder.Property(e => e.IdUserModifier)
                .HasColumnName("id_usuario_modifico");

            builder.Property(e => e.IdZone)
                .HasColumnName("id_zona");

            // Identifier is varchar(25), one of the narrowest text columns; only Prefix, at 10, is
            // shorter. These lengths describe the view's columns for query typing and are not
            // checked against values read back.
            builder.Property(e => e.Identifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("identificador");

            builder.Property(e => e.Iva)
                .HasColumnName("iva");

            builder.Property(e => e.IvaPlanned)
                .HasColumnName("ivaPlaneado");

            builder.Property(e => e.ReasonService)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("motivoServicio");

            builder.Property(e => e.PercentageClient)
                .HasColumnName("porcentajeCliente");

            builder.Property(e => e.PercentageDistributor)
                .HasColumnName("porcentajeDistribuidor");

            builder.Property(e => e.PercentageMaker)
                .HasColumnName("porcentajeFabricante");

            builder.Property(e => e.Prefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("prefijo");

            builder.Property(e => e.ClaimFactory)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("reclamacionFabrica");

            builder.Property(e => e.Recommendations)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("recomendaciones");

            builder.Property(e => e.Costeffectiveness)
                .HasColumnName("rentabilidad");

            builder.Property(e => e.AccordingMaintenanceroutine)
                .HasColumnName("segunTempario");

            builder.Property(e => e.Subtotal)
                .HasColumnName("subtotal");

            builder.Property(e => e.SubtotalPlanned)
                .HasColumnName("subtotalPlaneado");

            builder.Property(e => e.Phone)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("telefono");

            builder.Property(e => e.Total)
                .HasColumnName("total");

            builder.Property(e => e.TotalPlanned)
                .HasColumnName("totalPlaneado");

            builder.Property(e => e.Jobs)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("trabajos");

            builder.Property(e => e.Trm)
                .HasColumnName("trm");

            // Uid is declared as varchar(500), wider than the other identifier-like columns such
            // as Eid at 50. Like every length in this mapping, it is metadata only and does not
            // truncate values read from the view.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
