// Stands in for the data processing of the report servers: runs a report's query through the ADO.NET provider its connection names, shared by the ReportViewer and Telerik Reporting stand-ins.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace ReportStandIn
{
    internal static class PlainData
    {
        /// <summary>
        /// Runs the command and returns its rows. connect is the name of a connection string in the
        /// program's .config (its provider name is used) or a connection string for the provider's
        /// invariant name. Each parameter whose @name the command holds is passed as a parameter.
        /// </summary>
        public static DataTable Query(string provider, string connect, string command, IDictionary<string, object> parameters)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connect ?? ""];
            if (settings != null)
            {
                provider = settings.ProviderName;
                connect = settings.ConnectionString;
            }
            DbProviderFactory factory = DbProviderFactories.GetFactory(provider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = connect;
                connection.Open();
                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = command;
                    foreach (KeyValuePair<string, object> p in parameters)
                    {
                        if (command.IndexOf("@" + p.Key, StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            DbParameter dp = cmd.CreateParameter();
                            dp.ParameterName = p.Key;
                            dp.Value = p.Value ?? DBNull.Value;
                            cmd.Parameters.Add(dp);
                        }
                    }
                    var table = new DataTable();
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        table.Load(reader);
                    }
                    return table;
                }
            }
        }

        /// <summary>
        /// A parameter value typed as the definition says (String, Integer, Float, DateTime, Boolean):
        /// read in the current culture, else in the invariant one; an empty value is null.
        /// </summary>
        public static object Parse(string type, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            foreach (CultureInfo culture in new[] { CultureInfo.CurrentCulture, CultureInfo.InvariantCulture })
            {
                int i;
                double d;
                DateTime t;
                bool b;
                switch (type)
                {
                    case "Integer":
                        if (int.TryParse(value, NumberStyles.Integer, culture, out i)) return i;
                        break;
                    case "Float":
                        if (double.TryParse(value, NumberStyles.Float, culture, out d)) return d;
                        break;
                    case "DateTime":
                        if (DateTime.TryParse(value, culture, DateTimeStyles.None, out t)) return t;
                        break;
                    case "Boolean":
                        if (bool.TryParse(value, out b)) return b;
                        break;
                    default:
                        return value;
                }
            }
            throw new FormatException("'" + value + "' is not a valid " + type + " value.");
        }
    }
}
