namespace Utilidad_Vo
{
    /// <summary>
    /// The session of the user who opened a screen: company, branch and user name.
    /// </summary>
    public class Acceso
    {
        public string Empresa { get; set; }

        /// <summary>
        /// The branch (sucursal) of the session.
        /// </summary>
        public long Metodo { get; set; }

        public string Usuario { get; set; }
    }
}
