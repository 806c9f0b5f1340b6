using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using MySqlConnector;

namespace Utilidad
{
    /// <summary>
    /// Stored procedure calls on the database that VariablesGlobales names.
    /// </summary>
    public static class Datos
    {
        private static string Conexion()
        {
            var nombre = VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion;
            var cadena = ConfigurationManager.ConnectionStrings[nombre];
            if (cadena == null)
                throw new ConfigurationErrorsException("No existe la cadena de conexión " + nombre);
            return cadena.ConnectionString;
        }

        /// <summary>
        /// This machine's IP address as text, for the HOST_* audit columns.
        /// </summary>
        public static string HostIp()
        {
            var direccion = Dns.GetHostAddresses(Dns.GetHostName())
                .FirstOrDefault(d => d.AddressFamily == AddressFamily.InterNetwork);
            return (direccion ?? IPAddress.Loopback).ToString();
        }

        /// <summary>
        /// Calls the procedure with the values in order, NULL for the parameters not passed, and
        /// returns every result set, one table each.
        /// </summary>
        public static DataSet TraerFiltrado(string procedimiento, params object[] parametros)
        {
            using (var cn = new MySqlConnection(Conexion()))
            {
                cn.Open();
                return Llamar(cn, null, procedimiento, parametros ?? new object[0]);
            }
        }

        /// <summary>
        /// Each table names a procedure and each of its rows is one call with the row's values in
        /// column order, all in one transaction. The result tables come back in the returned
        /// DataSet; a failed call rolls everything back and is rethrown.
        /// </summary>
        public static DataSet Transaccion(DataSet datos)
        {
            var resultado = new DataSet();
            using (var cn = new MySqlConnection(Conexion()))
            {
                cn.Open();
                using (var tx = cn.BeginTransaction())
                {
                    try
                    {
                        foreach (DataTable tabla in datos.Tables)
                            foreach (DataRow fila in tabla.Rows)
                                foreach (DataTable t in Llamar(cn, tx, tabla.TableName, fila.ItemArray).Tables)
                                {
                                    var copia = t.Copy();
                                    copia.TableName = "Table" + resultado.Tables.Count;
                                    resultado.Tables.Add(copia);
                                }
                        tx.Commit();
                    }
                    catch
                    {
                        tx.Rollback();
                        throw;
                    }
                }
            }
            return resultado;
        }

        private static DataSet Llamar(MySqlConnection cn, MySqlTransaction tx, string procedimiento, object[] valores)
        {
            int cantidad;
            using (var cmd = new MySqlCommand("SELECT COUNT(*) FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @nombre AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0", cn, tx))
            {
                cmd.Parameters.AddWithValue("@nombre", procedimiento);
                cantidad = Convert.ToInt32(cmd.ExecuteScalar());
            }

            using (var cmd = new MySqlCommand { Connection = cn, Transaction = tx })
            {
                var nombres = new string[cantidad];
                for (var i = 0; i < cantidad; i++)
                {
                    nombres[i] = "@p" + i;
                    var valor = i < valores.Length ? valores[i] : null;
                    cmd.Parameters.AddWithValue(nombres[i], valor ?? DBNull.Value);
                }
                cmd.CommandText = "CALL `" + procedimiento.Replace("`", "``") + "`(" + string.Join(",", nombres) + ")";
                var ds = new DataSet();
                new MySqlDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }
    }
}
