using System.Data;

namespace Common
{
    /// <summary>
    /// Calls a stored procedure with its values in order and returns every result set.
    /// </summary>
    public delegate DataSet Traer_FiltradoHandler(string procedimiento, params object[] parametros);

    /// <summary>
    /// Each table of the DataSet names a procedure and each of its rows is one call, all in one
    /// transaction; the result tables come back in the returned DataSet.
    /// </summary>
    public delegate DataSet TransactionHandler(DataSet datos);
}
