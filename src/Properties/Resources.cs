using System.Drawing;

namespace Reloj.Properties
{
    /// <summary>
    /// Recursos del programa. La imagen del empleado sin fotografía es un marcador en blanco:
    /// el arte original no está en el árbol.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap empleadoDefault;

        internal static Bitmap EmpleadoDefault
        {
            get
            {
                if (empleadoDefault == null)
                {
                    empleadoDefault = new Bitmap(96, 96);
                    using (Graphics g = Graphics.FromImage(empleadoDefault))
                    {
                        g.Clear(Color.White);
                    }
                }
                return empleadoDefault;
            }
        }
    }
}
