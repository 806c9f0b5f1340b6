// Stand-in for the EF6 provider for MariaDB (none is served); it hands on to MySqlConnector.
// Turns an EF6 command tree into MariaDB SQL. Each relational node becomes its own SELECT over a
// derived table named after the node's variable; every value, constants included, goes in as a
// parameter. Only the table name is written (backticks, no schema: MariaDB reads a schema as a
// database name).
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace Stubs.EntityFramework
{
    internal sealed class MariaDbSqlGenerator
    {
        // Parameters of the command: name (no '@'), type, and the value for constants (the tree's
        // own parameters get theirs from EF when the command runs).
        internal sealed class Parameter
        {
            public string Name;
            public TypeUsage Type;
            public bool HasValue;
            public object Value;
        }

        private readonly List<Parameter> _parameters = new List<Parameter>();
        private string _dmlTarget; // the DML target's variable: its columns are written without alias
        private int _aliases;

        public static string Generate(DbCommandTree tree, out List<Parameter> parameters)
        {
            var generator = new MariaDbSqlGenerator();
            var sql = generator.Command(tree);
            parameters = generator._parameters;
            return sql;
        }

        private string Command(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree query:
                    foreach (var p in query.Parameters)
                        _parameters.Add(new Parameter { Name = p.Key, Type = p.Value });
                    return Query(query.Query);

                case DbInsertCommandTree insert:
                {
                    _dmlTarget = insert.Target.VariableName;
                    var table = Table(insert.Target.Expression);
                    var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                    var sql = "INSERT INTO " + table
                        + " (" + string.Join(", ", clauses.Select(c => Scalar(c.Property))) + ")"
                        + " VALUES (" + string.Join(", ", clauses.Select(c => Scalar(c.Value))) + ")";
                    if (insert.Returning == null) return sql;
                    // The row just written: keys given in the insert by their value, the
                    // generated one by LAST_INSERT_ID().
                    var set = ((DbScanExpression)insert.Target.Expression).Target;
                    var keys = set.ElementType.KeyMembers.Select(k =>
                    {
                        var clause = clauses.FirstOrDefault(c => ((DbPropertyExpression)c.Property).Property.Name == k.Name);
                        return Quote(k.Name) + " = " + (clause != null ? Scalar(clause.Value) : "LAST_INSERT_ID()");
                    });
                    return sql + ";\nSELECT " + Columns(insert.Returning) + " FROM " + table
                        + " WHERE " + string.Join(" AND ", keys);
                }

                case DbUpdateCommandTree update:
                {
                    _dmlTarget = update.Target.VariableName;
                    var table = Table(update.Target.Expression);
                    var clauses = update.SetClauses.Cast<DbSetClause>().ToList();
                    var where = Scalar(update.Predicate);
                    var sql = "UPDATE " + table
                        + " SET " + string.Join(", ", clauses.Select(c => Scalar(c.Property) + " = " + Scalar(c.Value)))
                        + " WHERE " + where;
                    if (update.Returning == null) return sql;
                    return sql + ";\nSELECT " + Columns(update.Returning) + " FROM " + table
                        + " WHERE ROW_COUNT() > 0 AND " + Scalar(update.Predicate);
                }

                // Only query, insert and update trees become SQL here, so a DbDeleteCommandTree or
                // DbFunctionCommandTree ends in NotSupportedException. The SQL Server provider
                // that ships with EF6 writes SQL for deletes and function commands as well.
                default:
                    throw new NotSupportedException("MariaDB stand-in: command tree " + tree.GetType().Name + " is not supported.");
            }
        }

        // A relational expression as a whole SELECT statement.
        private string Query(DbExpression e)
        {
            switch (e)
            {
                case DbScanExpression scan:
                    return "SELECT * FROM " + Table(scan);

                case DbFilterExpression filter:
                    return "SELECT * FROM " + Source(filter.Input) + " WHERE " + Scalar(filter.Predicate);

                case DbProjectExpression project:
                    return "SELECT " + Columns(project.Projection) + " FROM " + Source(project.Input);

                case DbLimitExpression limit:
                    return "SELECT * FROM (" + Query(limit.Argument) + ") AS " + Quote("L" + _aliases++)
                        + " LIMIT " + Scalar(limit.Limit);

                // Only scans, filters, projections and limits become SQL here; sorts, joins,
                // grouping, Skip and set operations such as union throw NotSupportedException. The
                // SQL Server provider in EF6 translates all of these.
                default:
                    throw new NotSupportedException("MariaDB stand-in: query node " + e.ExpressionKind + " is not supported.");
            }
        }

        // The FROM part of a binding: a table, or a derived table, named after the variable.
        private string Source(DbExpressionBinding binding)
        {
            var input = binding.Expression as DbScanExpression;
            var from = input != null ? Table(input) : "(" + Query(binding.Expression) + ")";
            return from + " AS " + Quote(binding.VariableName);
        }

        private static string Table(DbExpression e)
        {
            var scan = e as DbScanExpression;
            if (scan == null)
                throw new NotSupportedException("MariaDB stand-in: the target is not a table.");
            var set = scan.Target;
            return Quote(string.IsNullOrEmpty(set.Table) ? set.Name : set.Table);
        }

        // The select list of a projection (a row built by DbNewInstance).
        private string Columns(DbExpression projection)
        {
            var row = projection as DbNewInstanceExpression;
            if (row == null)
                throw new NotSupportedException("MariaDB stand-in: projection " + projection.ExpressionKind + " is not supported.");
            var members = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((a, i) =>
            {
                var column = Scalar(a);
                var name = Quote(members[i].Name);
                return _dmlTarget != null && column == name ? column : column + " AS " + name;
            }));
        }

        private string Scalar(DbExpression e)
        {
            switch (e)
            {
                case DbPropertyExpression property:
                {
                    var variable = property.Instance as DbVariableReferenceExpression;
                    if (variable == null)
                        throw new NotSupportedException("MariaDB stand-in: property of " + property.Instance.ExpressionKind + " is not supported.");
                    return variable.VariableName == _dmlTarget
                        ? Quote(property.Property.Name)
                        : Quote(variable.VariableName) + "." + Quote(property.Property.Name);
                }

                case DbConstantExpression constant:
                {
                    var name = "k" + _parameters.Count;
                    _parameters.Add(new Parameter { Name = name, Type = constant.ResultType, HasValue = true, Value = constant.Value });
                    return "@" + name;
                }

                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;

                case DbNullExpression _:
                    return "NULL";

                case DbComparisonExpression comparison:
                    return "(" + Scalar(comparison.Left) + " " + Operator(comparison.ExpressionKind) + " " + Scalar(comparison.Right) + ")";

                case DbAndExpression and:
                    return "(" + Scalar(and.Left) + " AND " + Scalar(and.Right) + ")";

                case DbOrExpression or:
                    return "(" + Scalar(or.Left) + " OR " + Scalar(or.Right) + ")";

                case DbNotExpression not:
                    return "(NOT " + Scalar(not.Argument) + ")";

                case DbIsNullExpression isNull:
                    return "(" + Scalar(isNull.Argument) + " IS NULL)";

                case DbCaseExpression @case:
                    return "(CASE" + string.Concat(@case.When.Select((w, i) => " WHEN " + Scalar(w) + " THEN " + Scalar(@case.Then[i])))
                        + " ELSE " + Scalar(@case.Else) + " END)";

                default:
                    // Arithmetic, LIKE, IN, casts and canonical function calls throw here, while
                    // the SQL Server provider in EF6 writes SQL for each of them.
                    throw new NotSupportedException("MariaDB stand-in: expression " + e.ExpressionKind + " is not supported.");
            }
        }

        private static string Operator(DbExpressionKind kind)
        {
            switch (kind)
            {
                case DbExpressionKind.Equals: return "=";
                case DbExpressionKind.NotEquals: return "<>";
                case DbExpressionKind.LessThan: return "<";
                case DbExpressionKind.LessThanOrEquals: return "<=";
                case DbExpressionKind.GreaterThan: return ">";
                case DbExpressionKind.GreaterThanOrEquals: return ">=";
                default: throw new NotSupportedException("MariaDB stand-in: comparison " + kind + " is not supported.");
            }
        }

        private static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }
    }
}
