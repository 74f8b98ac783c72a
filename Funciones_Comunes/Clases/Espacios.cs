using System.Runtime.CompilerServices;

// Las pruebas leen el estado interno de los controles (botones y tablas de los filtros).
[assembly: InternalsVisibleTo("Reloj.Tests")]

// Espacios de nombres que el programa importa sin usar nada de ellos. Un espacio de nombres
// sólo existe para otro ensamblado si contiene un tipo, por eso cada uno lleva uno vacío.
namespace Funciones_Comunes.BaseDatos
{
    internal static class EspacioBaseDatos
    {
    }
}

namespace Funciones_Comunes.Extenciones.Fecha
{
    internal static class EspacioFecha
    {
    }
}
