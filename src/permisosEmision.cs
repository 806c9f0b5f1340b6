/*
 * Lists emision permission codes with explicit values; codes 7 and 8 appear in permisosSiniestro
 * instead.
 */
namespace MdlAutorizaciones
{
    public enum permisosEmision
    {
        sumaAsegurada = 1,
        tasaDesde = 2,
        tasaHasta = 3,
        permitirDeducible = 4,
        permitirCobertura = 5,
        permitirComision = 6,
        permitirCuotaInicial = 9
    }
}
