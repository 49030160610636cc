/*
 * Writes one row into PlugIn_StockItemCheck per Insert call, and each call opens and disposes its
 * own Npgsql connection built from RepositoryBase.ConnectionString.
 */
using System;
using Npgsql;
using POS.DataService.Repository;

namespace POS.BubblePlugIn.BubblePlugInSetTableAdapters
{
    /// <summary>
    /// Adapter tabulky PlugIn_StockItemCheck: zapisuje prepocty skladovych polozek obsluhou.
    /// </summary>
    public class PlugIn_StockItemCheckTableAdapter
    {
        /// <summary>
        /// Returns the affected row count from ExecuteNonQuery; nothing here catches errors from
        /// opening or executing, so they reach the caller.
        /// </summary>
        public int Insert(int createdBy, DateTime created, int modifiedBy, DateTime modified, int stockItemId, int quantity, int status)
        {
            using (var connection = new NpgsqlConnection(RepositoryBase.ConnectionString))
            using (var command = new NpgsqlCommand(
                "INSERT INTO PlugIn_StockItemCheck (CreatedBy_FK, Created, ModifiedBy_FK, Modified, StockItem_FK, Quantity, Status) " +
                "VALUES (@createdBy, @created, @modifiedBy, @modified, @stockItemId, @quantity, @status)", connection))
            {
                // Each parameter name matches a placeholder in the SQL text, and AddWithValue
                // takes the database type from the .NET value.
                command.Parameters.AddWithValue("createdBy", createdBy);
                command.Parameters.AddWithValue("created", created);
                command.Parameters.AddWithValue("modifiedBy", modifiedBy);
                command.Parameters.AddWithValue("modified", modified);
                command.Parameters.AddWithValue("stockItemId", stockItemId);
                command.Parameters.AddWithValue("quantity", quantity);
                command.Parameters.AddWithValue("status", status);
                // The connection opens only once the command is complete, and the using blocks
                // close it even when the insert throws.
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
