// Stand-in de DevExpress.XtraEditors (XtraForm, XtraUserControl, XtraMessageBox, WindowsFormsSettings)
// sobre System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        readonly Form formulario;

        internal FormIconOptions(Form formulario)
        {
            this.formulario = formulario;
        }

        /// <summary>El icono pasa al Form; un icono nulo (recurso ausente) deja el de siempre.</summary>
        public Icon Icon
        {
            get => formulario.Icon;
            set
            {
                if (value != null)
                    formulario.Icon = value;
            }
        }

        /// <summary>
        /// Only stored here, while DevExpress draws an SvgImage as the form icon.
        /// </summary>
        public SvgImage SvgImage { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; }
    }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Cuadro de mensajes: el de Windows Forms, modal, con la respuesta del usuario.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(text, caption, buttons, icon);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            => MessageBox.Show(text, caption, buttons, icon, defaultButton);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(owner, text, caption, buttons, icon);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
    }

    public static class WindowsFormsSettings
    {
        public static LookAndFeel.UserLookAndFeel DefaultLookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }
}
