// Stand-in for SQL Server, which SurgicalEntities6 was made for and which cannot run here: an EF6 provider
// over Mono's Mono.Data.Sqlite. EF6's own SQL Server provider writes each command; its text is turned
// into SQLite's dialect and run, with the same parameters, on a SqliteCommand.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace MedicalAndSurgical.Stubs
{
    public class SqliteProviderServices : DbProviderServices
    {
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The token is fixed whatever the connection, while SQL Server's provider reads it
            // from the server's version.
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var sqlServer = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = new SqliteCommand(ToSqlite(sqlServer.CommandText));
            foreach (DbParameter p in sqlServer.Parameters)
            {
                command.Parameters.Add(new SqliteParameter(p.ParameterName, p.DbType) { Value = p.Value });
            }
            return CreateCommandDefinition(command);
        }

        private static string ToSqlite(string sql)
        {
            sql = sql.Replace("[dbo].", "").Replace("@@ROWCOUNT", "changes()").Replace("scope_identity()", "last_insert_rowid()").Replace("N'", "'");
            if (sql.StartsWith("INSERT "))
            {
                sql = "INSERT INTO " + sql.Substring(7).Replace("\nSELECT", ";\nSELECT");
            }
            if (sql.StartsWith("DELETE "))
            {
                sql = "DELETE FROM " + sql.Substring(7);
            }
            return Regex.Replace(sql, @"^SELECT TOP \((\d+)\)(.*)$", "SELECT$2 LIMIT $1", RegexOptions.Singleline);
        }
    }
}
