using System;
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Abstracts
{
    /// <summary>
    /// Clase base que representa un contexto global de variables del sistema
    /// </summary>
    public abstract class BaseGlobal
    {
        /// <summary>
        /// Propiedad que representa un diccionario de variables globales
        /// </summary>
        private readonly IDictionary<object, object> _items;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="items">Diccionario de variables</param>
        public BaseGlobal(IDictionary<object, object> items)
        {
            // The dictionary is the backing store for every property below, so two instances built
            // on the same dictionary share their values.
            _items = items ?? throw new ArgumentNullException(nameof(items));
        }

        #region Parameters

        /// <summary>
        /// Variable para el control de sesión del Usuario
        /// </summary>
        public int IdUser
        {
            // A missing key throws from the indexer of a standard dictionary; only a stored null
            // becomes 0. Casting a stored value of another type throws.
            get => (int)(_items["IdUser"] ?? 0);
            set => _items["IdUser"] = value;
        }

        /// <summary>
        /// Variable para el control de sesión del Perfil del usuario
        /// </summary>
        public int IdProfile
        {
            // Same rule as IdUser: a stored null gives 0.
            get => (int)(_items["IdProfile"] ?? 0);
            set => _items["IdProfile"] = value;
        }

        /// <summary>
        /// Variable para el control de sesión del código de empresa
        /// </summary>
        public string Eid
        {
            // A stored null throws when read instead of returning null, so headers are never built
            // with a missing company.
            get => _items["Eid"]?.ToString() ?? throw new ArgumentNullException(nameof(Eid));
            set => _items["Eid"] = value;
        }

        /// <summary>
        /// Variable para el control de sesión del código de usuario
        /// </summary>
        public string Uid
        {
            // Same rule: a null user code throws on read.
            get => _items["Uid"]?.ToString() ?? throw new ArgumentNullException(nameof(Uid));
            set => _items["Uid"] = value;
        }

        /// <summary>
        /// Variable para el control de sesión del token del usuario
        /// </summary>
        public string Token
        {
            // Same rule: a null token throws when read, including while headers are being built.
            get => _items["Token"]?.ToString() ?? throw new ArgumentNullException(nameof(Token));
            set => _items["Token"] = value;
        }
        /// <summary>
        /// Variable para el control de sesión de la aplicación
        /// </summary>
        public string App
        {
            // Same rule: a null application throws on read; only GetAllHeaders reads it.
            get => _items["App"]?.ToString() ?? throw new ArgumentNullException(nameof(App));
            set => _items["App"] = value;
        }

        /// <summary>
        /// Función que retorna los headers básicos del header
        /// </summary>
        public List<KeyValuePair<string, string>> GetBasicHeaders() => new()
        {
            new KeyValuePair<string, string>("IdUser", IdUser.ToString()),
            new KeyValuePair<string, string>("IdProfile", IdProfile.ToString()),
            new KeyValuePair<string, string>("Eid", Eid),
            new KeyValuePair<string, string>("Uid", Uid),
        };

        /// <summary>
        /// Función que retorna los headers de la empresa
        /// </summary>
        public List<KeyValuePair<string, string>> GetCompanyHeaders() => new()
        {
            new KeyValuePair<string, string>("Eid", Eid)
        };

        /// <summary>
        /// Función que retorna los headers de autorizacion
        /// </summary>
        public List<KeyValuePair<string, string>> GetAuthorizationHeaders() => new()
        {
            new KeyValuePair<string, string>("Authorization", Token)
        };

        /// <summary>
        /// Función que retorna todos los headers
        /// </summary>
        public List<KeyValuePair<string, string>> GetAllHeaders() => new()
        {
            new KeyValuePair<string, string>("IdUser", IdUser.ToString()),
            new KeyValuePair<string, string>("IdProfile", IdProfile.ToString()),
            new KeyValuePair<string, string>("Eid", Eid),
            new KeyValuePair<string, string>("Uid", Uid),
            new KeyValuePair<string, string>("Authorization", Token),
            new KeyValuePair<string, string>("App", App),
        };
        #endregion
    }
}
