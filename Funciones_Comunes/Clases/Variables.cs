namespace Funciones_Comunes.Clases
{
    /// <summary>
    /// Valores de la sesión (empresa, planta, usuario, terminal, ...). El inicio del programa los
    /// asigna desde la configuración y todas las pantallas los leen.
    /// </summary>
    public static class Variables
    {
        public static string Codigo_empresa { get; set; } = "";
        public static string Codigo_planta { get; set; } = "";
        public static string Codigo_usuario { get; set; } = "";
        public static string Limitar_acceso_departamento { get; set; } = "N";
        public static string Nombre_empresa { get; set; } = "";
        public static string Nombre_planta { get; set; } = "";
        public static string Ruta_reportes { get; set; } = "";
        public static string Terminal { get; set; } = "";
    }
}
