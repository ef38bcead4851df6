/*
 * Holds one shared static lookup from base-object field keys to the names they map to, such as
 * fechaCreacion to dateCreation.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Dictionaries;

public class BaseObjectDictionary
{
    /// <summary>
    /// OrdinalIgnoreCase makes lookups ignore case, so FECHACREACION still finds dateCreation; a
    /// second key differing only in case would make the initializer throw.
    /// </summary>
    public static readonly Dictionary<string, string> Dictionary =
        new(System.StringComparer.OrdinalIgnoreCase)
        {
                { "id", "id" },
                { "uid", "uid" },
                { "eid", "eid" },
                { "id_usuario_modifico", "id_user_modifier" },
                { "id_usuario_creo", "id_user_creator" },
                { "fechaModificacion", "dateModification" },
                { "fechaCreacion", "dateCreation" },
                { "active", "active" },
                { "cmm", "cmm" },
                { "identificador", "identifier" },
        };
}
