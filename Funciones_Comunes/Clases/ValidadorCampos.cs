using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Funciones_Comunes.Clases
{
    /// <summary>
    /// Validación de campos requeridos de las pantallas.
    /// </summary>
    public static class ValidadorCampos
    {
        private static readonly ErrorProvider proveedor_error = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        /// <summary>
        /// Devuelve true cuando el campo no pasa (quien llama se detiene): un editor vacío, un
        /// contenedor (grupo o control de usuario, que se marca cuando quien llama ya decidió que
        /// falla), o forzar en true. Entonces marca el control, muestra el aviso (si hay mensaje) y
        /// lo enfoca. Sin mensaje ni título sólo se marca el control.
        /// </summary>
        public static bool ValidarCampo(this Control control, string mensaje, string titulo, bool forzar = false)
        {
            if (!forzar && !Esta_vacio(control))
            {
                Marcar(control, "");
                return false;
            }

            Marcar(control, string.IsNullOrEmpty(mensaje) ? "Verifique este campo." : mensaje);
            if (!string.IsNullOrEmpty(mensaje) || !string.IsNullOrEmpty(titulo))
                XtraMessageBox.Show(control.FindForm(), mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (control.CanFocus)
                control.Focus();
            return true;
        }

        /// <summary>
        /// La misma validación por nombre simple (using static no importa las extensiones).
        /// </summary>
        public static bool ValidarCampo(object control, string mensaje, string titulo, bool forzar = false)
        {
            return ValidarCampo((Control)control, mensaje, titulo, forzar);
        }

        /// <summary>
        /// Icono de error junto al control (sólo cuando el control ya está en una pantalla).
        /// </summary>
        private static void Marcar(Control control, string texto)
        {
            if (control.Parent != null)
                proveedor_error.SetError(control, texto);
        }

        internal static bool Esta_vacio(Control control)
        {
            BaseEdit editor = control as BaseEdit;
            if (editor == null) return true;
            object valor = editor.EditValue;
            return valor == null || valor == DBNull.Value || valor.ToString().Trim() == "";
        }
    }
}
