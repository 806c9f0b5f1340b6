/*
 * Gives the siniestro and emision modules fixed integer codes.
 */
namespace MdlAutorizaciones
{
    public enum modulos
    {
        siniestro = 10,
        emision = 17
    }
}
