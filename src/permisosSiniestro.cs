/*
 * Lists siniestro permission codes 7 and 8, which no permisosEmision value repeats.
 */
namespace MdlAutorizaciones
{
    public enum permisosSiniestro
    {
        capacidadOP = 7,
        capacidadSiniestro = 8
    }
}
