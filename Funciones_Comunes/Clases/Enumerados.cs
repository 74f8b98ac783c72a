namespace Funciones_Comunes.Clases
{
    public class Enumerados
    {
        /// <summary>
        /// Formatos con nombre para FuncionesComunesExtension.FormatoFecha.
        /// </summary>
        public enum Enum_Formatos_Fecha
        {
            fecha_dmy,
            Hora_Minutos
        }
    }

    /// <summary>
    /// FMT_INGLES: fecha como la devuelve convert(varchar(10), x, 111), yyyy/MM/dd.
    /// </summary>
    public enum TipoFechaEnum
    {
        FMT_INGLES
    }

    /// <summary>
    /// DiaMesAñoLargo: "15 de enero de 2023".
    /// </summary>
    public enum FormatoFechaSalida
    {
        DiaMesAñoLargo
    }
}
