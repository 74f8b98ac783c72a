// Stand-in de DevExpress.XtraSplashScreen y DevExpress.XtraEditors.DXErrorProvider sobre System.Windows.Forms.
// La espera es una ventanita "Procesando..." (o un rótulo sobre el control); los errores usan ErrorProvider.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle : IDisposable
    {
    }

    public static class SplashScreenManager
    {
        static Form ventana_espera;

        #region Ventana de espera
        public static void ShowWaitForm()
        {
            if (ventana_espera != null)
                return;
            // An ordinary Form on the calling thread, painted once by Refresh, so it stays
            // unpainted while that thread is busy, unlike the DevExpress wait form, which runs on
            // a thread of its own.
            ventana_espera = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                TopMost = true,
                ClientSize = new Size(220, 60),
                Text = "Espere"
            };
            ventana_espera.Controls.Add(new Label { Text = "Procesando, espere por favor...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            ventana_espera.Show();
            ventana_espera.Refresh();
        }

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            // All arguments are ignored here: the plain wait window shows instead of
            // splashFormType, and there are no fades.
            ShowWaitForm();
        }

        public static void CloseWaitForm()
        {
            ventana_espera?.Close();
            ventana_espera?.Dispose();
            ventana_espera = null;
        }

        public static void CloseForm()
        {
            CloseWaitForm();
        }
        #endregion

        #region Capa de espera sobre un control
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner)
        {
            return new CapaEspera(owner);
        }

        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle)
        {
            handle?.Dispose();
        }

        sealed class CapaEspera : IOverlaySplashScreenHandle
        {
            Label rotulo;

            public CapaEspera(Control owner)
            {
                if (owner == null || owner.IsDisposed)
                    return;
                rotulo = new Label
                {
                    Text = "Procesando...",
                    AutoSize = false,
                    Size = new Size(160, 40),
                    TextAlign = ContentAlignment.MiddleCenter,
                    BorderStyle = BorderStyle.FixedSingle,
                    BackColor = SystemColors.Info
                };
                rotulo.Location = new Point(Math.Max(0, (owner.ClientSize.Width - rotulo.Width) / 2), Math.Max(0, (owner.ClientSize.Height - rotulo.Height) / 2));
                owner.Controls.Add(rotulo);
                rotulo.BringToFront();
                rotulo.Refresh();
            }

            public void Dispose()
            {
                if (rotulo == null)
                    return;
                rotulo.Parent?.Controls.Remove(rotulo);
                rotulo.Dispose();
                rotulo = null;
            }
        }
        #endregion
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical }

    /// <summary>Proveedor de errores de DevExpress: el icono de error de Windows Forms junto al control.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }

        public DXErrorProvider(IContainer container) : this()
        {
            container?.Add(this);
        }

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            // Every type except None shows the same ErrorProvider icon here, while DevExpress
            // shows a different icon for each type.
            SetError(control, errorType == ErrorType.None ? "" : errorText);
        }

        public void ClearErrors()
        {
            Clear();
        }
    }
}
