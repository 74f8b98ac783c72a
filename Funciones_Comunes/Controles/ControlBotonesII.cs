using System;
using DevExpress.XtraEditors;

namespace Funciones_Comunes.Controles
{
    /// <summary>
    /// La barra de ControlBotones con Primero y Último. Primero se habilita igual que Anterior y
    /// Último igual que Próximo.
    /// </summary>
    public partial class ControlBotonesII : ControlBotones
    {
        public event EventHandler Boton_Primero_click;
        public event EventHandler Boton_Ultimo_click;

        public ControlBotonesII()
        {
            InitializeComponent();
            Verificar_navegacion();
        }

        public bool PrimeroVisible { get { return Btn_primero.Visible; } set { Btn_primero.Visible = value; } }
        public bool UltimoVisible { get { return Btn_ultimo.Visible; } set { Btn_ultimo.Visible = value; } }

        protected override void Verificar_navegacion()
        {
            base.Verificar_navegacion();
            // La barra base llama a esta función antes de que existan los botones propios.
            if (Btn_primero == null) return;
            Btn_primero.Enabled = Btn_anterior.Enabled;
            Btn_ultimo.Enabled = Btn_proximo.Enabled;
        }

        private void Btn_primero_Click(object sender, EventArgs e) { Boton_Primero_click?.Invoke(this, e); }
        private void Btn_ultimo_Click(object sender, EventArgs e) { Boton_Ultimo_click?.Invoke(this, e); }
    }
}
