using Funciones_Comunes.Clases;
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Reloj
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal de la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CargarVariables();
            Application.Run(new Menu_Principal());
        }

        /// <summary>
        /// Copia los valores de la sesión (App.config) a las variables de la librería común.
        /// La ruta de reportes relativa se toma desde la carpeta del programa.
        /// </summary>
        internal static void CargarVariables()
        {
            var valores = ConfigurationManager.AppSettings;
            // Las fechas de texto del programa van en día/mes/año (FormatoFecha fecha_dmy con Convert.ToDateTime).
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo(valores["Cultura"]);
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
            Variables.Codigo_empresa = valores["Codigo_empresa"];
            Variables.Codigo_planta = valores["Codigo_planta"];
            Variables.Codigo_usuario = valores["Codigo_usuario"];
            Variables.Terminal = valores["Terminal"];
            Variables.Nombre_empresa = valores["Nombre_empresa"];
            Variables.Nombre_planta = valores["Nombre_planta"];
            Variables.Limitar_acceso_departamento = valores["Limitar_acceso_departamento"];
            Variables.Ruta_reportes = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, valores["Ruta_reportes"]);
        }
    }
}

// Espacios de nombres que los archivos importan y que no tienen tipos propios.
namespace Reloj.Clases { }
namespace Reloj.Tablas_Generales { }
