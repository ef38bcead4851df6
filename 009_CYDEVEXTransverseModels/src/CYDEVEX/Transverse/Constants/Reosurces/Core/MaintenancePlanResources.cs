/*
 * Resource group and code strings for the headers of the fixed-visits listing, shaped for
 * BaseCustomData.GetResource(group, code) and GetResourceByGroup(group).
 */
namespace CYDEVEX.Transverse.Constants.Reosurces.Core
{
    public class MaintenancePlanResources
    {

        public class HeadersAllVisitsFixed
        {
            /// <summary>
            /// The group key; the remaining constants are codes. GetResource returns the code
            /// itself when the lookup is not OK, so these words then serve as the header text.
            /// </summary>
            public const string Group = "HeadersAllVisitasFijas_endpoint";
            public const string SettingProjection = "ConfiguracionProyeccion";
            public const string Document = "Documento";
            public const string StateDocument = "EstadoDocumento";
            public const string Equipment = "Equipo";
            public const string Catalog = "Catalogo";
            public const string Brand = "Marca";
            public const string Family = "Familia";
            public const string Third = "Tercero";
            public const string Branch = "Sucursal";
            public const string Contract = "Contrato";
            public const string TypeService = "TipoServicio";
        }
    }
}
