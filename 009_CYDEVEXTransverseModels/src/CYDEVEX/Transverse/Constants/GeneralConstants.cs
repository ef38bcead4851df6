/*
 * Groups string and int constants for content type, HTTP client names, user identity, request data
 * keys, authentication header names, project namespaces, session status, token scheme and a
 * default license value. Each nested class is a plain holder of const fields with no behaviour,
 * and the values are copied into calling assemblies at compile time.
 */
namespace CYDEVEX.Transverse.Constants
{
    public class GeneralConstants
    {
        public class ContentType
        {
            public const string Json = "application/json";
        }

        public class HttpClientSetting
        {
            /// <summary>
            /// One client name per service; the internal ones share the "CYDEVEX." prefix, while
            /// External does not.
            /// </summary>
            public const string API_Client_External = "External";
            public const string API_Client_DataBase = "CYDEVEX.DataBase";
            public const string API_Client_CustomData = "CYDEVEX.CustomData";
            public const string API_Client_Log = "CYDEVEX.Log";
            public const string API_Client_Authentication = "CYDEVEX.Authentication";
            public const string API_Client_FileStorage = "CYDEVEX.FileStorage";
        }

        public class UserId {
            /// <summary>
            /// An int id, whereas UserCode holds string codes such as Superadministrador.
            /// </summary>
            public const int superadministrador = 1;
        }

        public class UserCode {
            public const string Superadministrador = "Superadministrador";
            public const string Administrador = "Administrador";
            public const string Public = "Public";
        }

        public class RequestParameters
        {
            /// <summary>
            /// A single comma with no surrounding space.
            /// </summary>
            public const string SeparatorQueryString = ",";
        }

        /// <summary>
        /// Keys for per-request values; they match the header names below, except Token versus the
        /// header "CYDEVEXToken".
        /// </summary>
        public class RequestData
        {
            public const string IdUser = "IdUser";
            public const string IdProfile = "IdProfile";
            public const string Eid = "Eid";
            public const string Uid = "Uid";
            public const string Token = "Token";
            public const string App = "App";
        }

        public class AuthenticationHeader
        {
            public const string Token = "CYDEVEXToken";
            /// <summary>
            /// The same string BaseCustomData passes to GetKeyValuePair when picking the header to
            /// forward.
            /// </summary>
            public const string Authorization = "Authorization";
            public const string IdUser = "IdUser";
            public const string IdProfile = "IdProfile";
            public const string Eid = "Eid";
            public const string Uid = "Uid";
            public const string App = "App";
        }

        public class NameSpaceProject
        {
            public const string Transverse = "CYDEVEX.Transverse";
            public const string TransverseModels = "CYDEVEX.Transverse.Models";
            public const string TransverseModelsObjects = "CYDEVEX.Transverse.Models.Objects";
        }

        public class SessionStatus
        {
            public const string Ok = "OK";
        }

        public class SchemaToken
        {
            /// <summary>
            /// The scheme word only, without the trailing space that separates it from a token.
            /// </summary>
            public const string Bearer = "Bearer";
        }

        public class License
        {
            public const string Default = "0000-0000-0000-0000-0000";
        }
    }
}
