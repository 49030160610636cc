using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Data.EntityClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using Dapper;
using Npgsql;
using POS.DataService.Model;
using POS.DataService.Services;

namespace POS.DataService.Repository
{
    /// <summary>
    /// Shared base of the services and repositories: one PostgreSQL connection (Npgsql) per instance, opened on first
    /// use from the provider string inside the EF connection string SollaViaEntities, Dapper queries on it, and the
    /// methods every service offers (IBaseService). Every value goes in as a parameter. Tables and columns carry the
    /// names of the entities and their scalar properties; they are unquoted in db/schema.sql (so lower case in the
    /// database), only reserved words are quoted.
    /// </summary>
    public abstract class RepositoryBase : IDisposable
    {
        public const string ConnectionStringName = "SollaViaEntities";

        private static readonly HashSet<string> ReservedWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "user", "order", "limit", "group", "default", "check", "column", "table", "desc", "asc", "offset", "from", "to"
        };

        private NpgsqlConnection _connection;

        /// <summary>The Npgsql connection string: the provider connection string of SollaViaEntities.</summary>
        public static string ConnectionString
        {
            get
            {
                ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[ConnectionStringName];
                if (settings == null)
                {
                    throw new ConfigurationErrorsException("Connection string " + ConnectionStringName + " is missing.");
                }
                return new EntityConnectionStringBuilder(settings.ConnectionString).ProviderConnectionString;
            }
        }

        private NpgsqlTransaction _transaction;

        /// <summary>
        /// Open only while a transaction of this repository runs; otherwise each command takes a pooled connection
        /// and gives it back, so services the forms never dispose hold no server connection.
        /// </summary>
        protected NpgsqlConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = new NpgsqlConnection(ConnectionString);
                }
                else if (_transaction != null && TransactionEnded())
                {
                    _transaction = null;
                    _connection.Close();
                }
                return _connection;
            }
        }

        /// <summary>The transaction was committed, rolled back or disposed.</summary>
        private bool TransactionEnded()
        {
            try
            {
                return _transaction.Connection == null;
            }
            catch (ObjectDisposedException)
            {
                return true;
            }
        }

        /// <summary>Starts a transaction; the commands of this repository run in it until Commit or Dispose.</summary>
        public NpgsqlTransaction BeginTransaction()
        {
            if (Connection.State != System.Data.ConnectionState.Open)
            {
                _connection.Open();
            }
            _transaction = _connection.BeginTransaction();
            return _transaction;
        }

        public IList<T> Query<T>(string sql, object param = null)
        {
            return Connection.Query<T>(sql, param).ToList();
        }

        public T QueryFirstOrDefault<T>(string sql, object param = null)
        {
            return Connection.QueryFirstOrDefault<T>(sql, param);
        }

        public int Execute(string sql, object param = null)
        {
            return Connection.Execute(sql, param);
        }

        public T ExecuteScalar<T>(string sql, object param = null)
        {
            return Connection.ExecuteScalar<T>(sql, param);
        }

        /// <summary>Name of an identifier in SQL: quoted (lower case) when it is a reserved word.</summary>
        public static string Name(string identifier)
        {
            return ReservedWords.Contains(identifier) ? "\"" + identifier.ToLowerInvariant() + "\"" : identifier;
        }

        public static string TableName(Type entityType)
        {
            return Name(entityType.Name);
        }

        /// <summary>
        /// The properties stored in the entity's table: those marked EdmScalarProperty or, for a type without such
        /// marks, the public read/write properties of simple types declared below EntityObject.
        /// </summary>
        public static IList<PropertyInfo> Columns(Type entityType)
        {
            PropertyInfo[] props = entityType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                    && p.DeclaringType != typeof(EntityObject) && p.DeclaringType != typeof(StructuralObject))
                .ToArray();
            PropertyInfo[] marked = props.Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), true)).ToArray();
            return (marked.Length > 0 ? marked : props.Where(p => IsSimple(p.PropertyType))).ToList();
        }

        public static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(byte[]) || type == typeof(TimeSpan);
        }

        public T GetById<T>(int id)
        {
            return Connection.QueryFirstOrDefault<T>("SELECT * FROM " + TableName(typeof(T)) + " WHERE pkID = @id", new { id });
        }

        /// <summary>Rows of T's table; <paramref name="where"/> and <paramref name="orderBy"/> are SQL with @parameters.</summary>
        public IList<T> GetList<T>(string where = null, object param = null, string orderBy = null)
        {
            string sql = "SELECT * FROM " + TableName(typeof(T))
                + (where != null ? " WHERE " + where : "")
                + " ORDER BY " + (orderBy ?? "pkID");
            return Connection.Query<T>(sql, param).ToList();
        }

        /// <summary>Inserts the entity (every column but pkID) and sets its new pkID.</summary>
        public T Insert<T>(T entity)
        {
            Type type = typeof(T);
            List<PropertyInfo> cols = Columns(type).Where(p => p.Name != "pkID").ToList();
            string sql = "INSERT INTO " + TableName(type)
                + " (" + string.Join(", ", cols.Select(p => Name(p.Name))) + ")"
                + " VALUES (" + string.Join(", ", cols.Select(p => "@" + p.Name)) + ") RETURNING pkID";
            int id = Connection.ExecuteScalar<int>(sql, Parameters(entity, cols));
            PropertyInfo key = type.GetProperty("pkID");
            if (key != null)
            {
                key.SetValue(entity, id, null);
            }
            return entity;
        }

        /// <summary>Writes every column of the entity to the row with its pkID.</summary>
        public T Update<T>(T entity)
        {
            Type type = typeof(T);
            List<PropertyInfo> cols = Columns(type).Where(p => p.Name != "pkID").ToList();
            string sql = "UPDATE " + TableName(type)
                + " SET " + string.Join(", ", cols.Select(p => Name(p.Name) + " = @" + p.Name))
                + " WHERE pkID = @pkID";
            cols.Add(type.GetProperty("pkID"));
            Connection.Execute(sql, Parameters(entity, cols));
            return entity;
        }

        /// <summary>Inserts an entity whose pkID is 0, updates any other.</summary>
        public T Save<T>(T entity)
        {
            return (int)typeof(T).GetProperty("pkID").GetValue(entity, null) == 0 ? Insert(entity) : Update(entity);
        }

        public int Delete<T>(int id)
        {
            return Connection.Execute("DELETE FROM " + TableName(typeof(T)) + " WHERE pkID = @id", new { id });
        }

        /// <summary>The AppConfig row of the key converted to the CLR type its dataType names (null when it has no value).</summary>
        public virtual object GetConfigValue(ConfigKey key)
        {
            AppConfig cfg = Connection.QueryFirstOrDefault<AppConfig>("SELECT * FROM AppConfig WHERE itemKey = @key", new { key = key.ToString() });
            if (cfg == null)
            {
                throw new ApplicationException(string.Format("Konfigurační hodnota {0} není v databázi.", key));
            }
            if (cfg.value == null)
            {
                return null;
            }
            // the same conversions as the configuration dialog (Forms/Configuration.cs) that writes the values
            if (cfg.dataType == typeof(Bitmap).ToString())
            {
                using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(cfg.value)))
                using (Image image = Image.FromStream(ms))
                {
                    return new Bitmap(image);
                }
            }
            if (cfg.dataType == typeof(TimeSpan).ToString())
            {
                return TimeSpan.Parse(cfg.value);
            }
            return Convert.ChangeType(cfg.value, Type.GetType(cfg.dataType, true));
        }

        public virtual T GetConfigValue<T>(ConfigKey key)
        {
            return (T)GetConfigValue(key);
        }

        /// <summary>
        /// The entries of a list of values in their order, key to text. Keys are of <paramref name="keyType"/>; without
        /// it they are int, or string for lists with other keys (country codes).
        /// </summary>
        public virtual IDictionary<object, string> GetEnumeration(EnumerationType type, Type keyType = null, object filter = null)
        {
            IDictionary<object, string> result = new Dictionary<object, string>();
            int intKey;
            foreach (var item in Connection.Query<(string Key, string Value)>("SELECT ItemKey, ItemValue FROM Enumeration WHERE EnumerationType = @type ORDER BY ListOrder, pkID",
                new { type = type.ToString() }))
            {
                string key = item.Key;
                Type kt = keyType ?? (int.TryParse(key, NumberStyles.Integer, CultureInfo.InvariantCulture, out intKey) ? typeof(int) : typeof(string));
                result.Add(Convert.ChangeType(key, kt, CultureInfo.InvariantCulture), item.Value);
            }
            return result;
        }

        public virtual Contact GetContact(int contactId)
        {
            return GetById<Contact>(contactId);
        }

        private static DynamicParameters Parameters(object entity, IEnumerable<PropertyInfo> cols)
        {
            DynamicParameters parameters = new DynamicParameters();
            foreach (PropertyInfo p in cols)
            {
                object value = p.GetValue(entity, null);
                if (value != null && (Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType).IsEnum)
                {
                    value = Convert.ToInt32(value);
                }
                parameters.Add(p.Name, value);
            }
            return parameters;
        }

        public virtual void Dispose()
        {
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }

        /// <summary>Throws ValidationException for the first value the rules of the entity's [MetadataType] class refuse
        /// (members the entity has).</summary>
        protected static void Validate(object entity)
        {
            Type type = entity.GetType();
            MetadataTypeAttribute meta = (MetadataTypeAttribute)Attribute.GetCustomAttribute(type, typeof(MetadataTypeAttribute));
            if (meta == null)
            {
                return;
            }
            foreach (PropertyInfo member in meta.MetadataClassType.GetProperties())
            {
                PropertyInfo prop = type.GetProperty(member.Name);
                if (prop == null)
                {
                    continue;
                }
                DisplayNameAttribute display = (DisplayNameAttribute)Attribute.GetCustomAttribute(member, typeof(DisplayNameAttribute));
                ValidationContext context = new ValidationContext(entity, null, null) { MemberName = member.Name, DisplayName = display != null ? display.DisplayName : member.Name };
                Validator.ValidateValue(prop.GetValue(entity, null), context, member.GetCustomAttributes(typeof(ValidationAttribute), true).Cast<ValidationAttribute>());
            }
        }
    }
}
