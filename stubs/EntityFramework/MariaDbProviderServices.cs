// Stand-in for the EF6 provider for MariaDB (none is served); it hands on to MySqlConnector.
// Registered for the invariant name "MySqlConnector", the providerName of the connection string.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using MySqlConnector;

namespace Stubs.EntityFramework
{
    public sealed class MariaDbProviderServices : DbProviderServices
    {
        public const string InvariantName = "MySqlConnector";

        // The config file's <provider type="..."/> reads this field.
        public static readonly MariaDbProviderServices Instance = new MariaDbProviderServices();

        private static readonly Lazy<MariaDbProviderManifest> Manifest =
            new Lazy<MariaDbProviderManifest>(() => new MariaDbProviderManifest());

        private MariaDbProviderServices()
        {
        }

        /// <summary>
        /// The token is fixed and the connection is never read, so every server gets the same
        /// manifest whatever its version.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "MariaDB";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return Manifest.Value;
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            List<MariaDbSqlGenerator.Parameter> parameters;
            var sql = MariaDbSqlGenerator.Generate(commandTree, out parameters);
            return new Definition(sql, parameters);
        }

        private sealed class Definition : DbCommandDefinition
        {
            private readonly string _sql;
            private readonly List<MariaDbSqlGenerator.Parameter> _parameters;

            public Definition(string sql, List<MariaDbSqlGenerator.Parameter> parameters)
            {
                _sql = sql;
                _parameters = parameters;
            }

            public override DbCommand CreateCommand()
            {
                var command = new MySqlCommand { CommandText = _sql, CommandType = CommandType.Text };
                foreach (var p in _parameters)
                {
                    // Named without '@', so that EF finds them by the tree's names.
                    var parameter = new MySqlParameter { ParameterName = p.Name, DbType = DbTypeOf(p.Type) };
                    if (p.HasValue) parameter.Value = p.Value ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                return command;
            }
        }

        private static DbType DbTypeOf(TypeUsage type)
        {
            var primitive = type.EdmType as PrimitiveType;
            // Kinds outside these four, and non-primitive types, are sent as DbType.String.
            switch (primitive == null ? PrimitiveTypeKind.String : primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                default: return DbType.String;
            }
        }
    }

    /// <summary>
    /// Code-based registration: name it in the config file as
    /// &lt;entityFramework codeConfigurationType="Stubs.EntityFramework.MariaDbConfiguration, Stubs"&gt;.
    /// </summary>
    public class MariaDbConfiguration : DbConfiguration
    {
        public MariaDbConfiguration()
        {
            SetProviderFactory(MariaDbProviderServices.InvariantName, MySqlConnectorFactory.Instance);
            SetProviderServices(MariaDbProviderServices.InvariantName, MariaDbProviderServices.Instance);
        }
    }
}
