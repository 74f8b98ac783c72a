using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace Funciones_Comunes.Clases
{
    /// <summary>
    /// Indicador de espera sobre una pantalla mientras corre un proceso.
    /// </summary>
    public static class WaitForm
    {
        /// <summary>
        /// Cubre el control con un aviso "Procesando..." y cursor de espera. mostrar_fondo oscurece
        /// el fondo; mostrar_texto muestra el aviso (sin él sólo se cubre el control).
        /// </summary>
        public static IOverlaySplashScreenHandle MostrarEspera(Control control, bool mostrar_fondo = false, bool mostrar_texto = true)
        {
            return new Espera(control, mostrar_fondo, mostrar_texto);
        }

        /// <summary>
        /// Quita el aviso; acepta null y un aviso ya cerrado.
        /// </summary>
        public static void CerrarEspera(IOverlaySplashScreenHandle espera)
        {
            if (espera != null)
                espera.Dispose();
        }

        private sealed class Espera : IOverlaySplashScreenHandle
        {
            private Control control;
            private Label aviso;

            public Espera(Control control, bool mostrar_fondo, bool mostrar_texto)
            {
                this.control = control;
                aviso = new Label
                {
                    Text = mostrar_texto ? "Procesando, por favor espere..." : "",
                    TextAlign = ContentAlignment.MiddleCenter,
                    Bounds = control.ClientRectangle,
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                    Font = new Font(control.Font.FontFamily, 12, FontStyle.Bold),
                    BackColor = mostrar_fondo ? Color.Gainsboro : control.BackColor,
                    Cursor = Cursors.WaitCursor
                };
                control.Controls.Add(aviso);
                aviso.BringToFront();
                control.Cursor = Cursors.WaitCursor;
                aviso.Refresh();
            }

            public void Dispose()
            {
                if (aviso == null) return;
                if (control.InvokeRequired)
                {
                    control.Invoke(new MethodInvoker(Dispose));
                    return;
                }
                control.Controls.Remove(aviso);
                aviso.Dispose();
                aviso = null;
                control.Cursor = Cursors.Default;
            }
        }
    }
}
