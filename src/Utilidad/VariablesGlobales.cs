using System.Configuration;

namespace Utilidad
{
    /// <summary>
    /// BaseEntities followed by ModoConexion is the name of the connection string, in the
    /// program's config file, that scEntities and Datos use. Example: "scEntities" and "Local"
    /// name the connection string "scEntitiesLocal".
    /// </summary>
    public static class VariablesGlobales
    {
        public static string BaseEntities = "scEntities";

        public static string ModoConexion = ConfigurationManager.AppSettings["ModoConexion"] ?? "";
    }
}
