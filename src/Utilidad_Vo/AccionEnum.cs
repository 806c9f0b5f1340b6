namespace Utilidad_Vo
{
    /// <summary>
    /// The actions of the base form's bar and the lock states that AccionesBloqueo takes.
    /// </summary>
    public enum AccionEnum
    {
        ACT,
        MOD,
        REP,
        CAN,
        GRA,
        LIM,
        BUS,
        Nuevo,
        Modificar,
        Consultar,
        Limpiar,
        Deshabilitar
    }
}
