using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Funciones_Comunes.Controles
{
    /// <summary>
    /// Barra de botones de los mantenimientos: Nuevo/Cancelar, Salvar, Anterior, Próximo, Imprimir,
    /// Borrar y Salir. Lleva el modo del registro (ADD, UPD, DEL) y si hay cambios sin guardar, y
    /// con eso habilita los botones: en ADD Salvar sigue a los cambios y Borrar queda deshabilitado;
    /// en UPD/DEL Nuevo pasa a Cancelar mientras hay cambios, Salvar sigue a los cambios y Borrar
    /// queda habilitado. Anterior y Próximo se limitan con IndiceSeleccionado y TotalRegistros.
    /// </summary>
    public partial class ControlBotones : XtraUserControl
    {
        #region Variables

        private string modo_registro = "ADD";
        private bool hay_cambios = false;
        private long indice_seleccionado = 0;
        private long total_registros = 0;

        #endregion

        #region Eventos de los Botones

        public event EventHandler Boton_Nuevo_click;
        public event EventHandler Boton_Salvar_click;
        public event EventHandler Boton_Anterior_click;
        public event EventHandler Boton_Proximo_click;
        public event EventHandler Boton_Imprimir_click;
        public event EventHandler Boton_Borrar_click;
        public event EventHandler Boton_Salir_click;

        #endregion

        public ControlBotones()
        {
            InitializeComponent();
            Flp_botones.SizeChanged += (sender, e) => Centrar_botones();
            GbBotones.Resize += (sender, e) => Centrar_botones();
            Verificar_cambios();
        }

        #region Propiedades

        /// <summary>
        /// Modo del registro en pantalla: "ADD", "UPD", "DEL" o "". Se envía a los procedimientos como @Modo.
        /// </summary>
        [DefaultValue("ADD")]
        public string ModoRegistro
        {
            get { return modo_registro; }
            set
            {
                modo_registro = value ?? "";
                Verificar_cambios();
            }
        }

        [DefaultValue(false)]
        public bool Hay_Cambios
        {
            get { return hay_cambios; }
            set
            {
                hay_cambios = value;
                Verificar_cambios();
            }
        }

        /// <summary>
        /// Cambia el botón Nuevo a Cancelar (true) y de vuelta (false).
        /// </summary>
        [DefaultValue(false)]
        public bool CambiarNuevoCancelar
        {
            get { return Btn_nuevo.Text == "&Cancelar"; }
            set
            {
                if (value)
                {
                    Btn_nuevo.Text = "&Cancelar";
                    Btn_nuevo.ToolTip = "Pulsar el botón para cancelar los cambios en el Registro.";
                }
                else
                {
                    Btn_nuevo.Text = "&Nuevo";
                    Btn_nuevo.ToolTip = "Añade un registro Nuevo.";
                }
            }
        }

        /// <summary>
        /// Fila del grid que tiene el registro en pantalla (desde 0).
        /// </summary>
        public long IndiceSeleccionado
        {
            get { return indice_seleccionado; }
            set
            {
                indice_seleccionado = value;
                Verificar_navegacion();
            }
        }

        /// <summary>
        /// Cantidad de registros de la consulta.
        /// </summary>
        public long TotalRegistros
        {
            get { return total_registros; }
            set
            {
                total_registros = value;
                Verificar_navegacion();
            }
        }

        public bool NuevoVisible { get { return Btn_nuevo.Visible; } set { Btn_nuevo.Visible = value; } }
        public bool SalvarVisible { get { return Btn_salvar.Visible; } set { Btn_salvar.Visible = value; } }
        public bool AnteriorVisible { get { return Btn_anterior.Visible; } set { Btn_anterior.Visible = value; } }
        public bool ProximoVisible { get { return Btn_proximo.Visible; } set { Btn_proximo.Visible = value; } }
        public bool ImprimirVisible { get { return Btn_imprimir.Visible; } set { Btn_imprimir.Visible = value; } }
        public bool BorrarVisible { get { return Btn_borrar.Visible; } set { Btn_borrar.Visible = value; } }
        public bool SalirVisible { get { return Btn_salir.Visible; } set { Btn_salir.Visible = value; } }
        public bool SalvarEnabled { get { return Btn_salvar.Enabled; } set { Btn_salvar.Enabled = value; } }
        public bool BorrarEnabled { get { return Btn_borrar.Enabled; } set { Btn_borrar.Enabled = value; } }

        #endregion

        #region Funciones

        /// <summary>
        /// Deja los botones como para un registro nuevo (llamar después de ModoRegistro = "ADD" y
        /// Hay_Cambios = false).
        /// </summary>
        public void InicializarValores()
        {
            CambiarNuevoCancelar = false;
            Verificar_cambios();
        }

        /// <summary>
        /// Estado de los botones según el modo y los cambios.
        /// </summary>
        private void Verificar_cambios()
        {
            if (modo_registro.Equals("ADD"))
            {
                Btn_salvar.Enabled = hay_cambios;
                Btn_borrar.Enabled = false;
            }
            else
            {
                CambiarNuevoCancelar = hay_cambios;
                Btn_salvar.Enabled = hay_cambios;
                Btn_borrar.Enabled = true;
            }
            Verificar_navegacion();
        }

        /// <summary>
        /// Anterior sólo después de la primera fila y Próximo sólo antes de la última.
        /// </summary>
        protected virtual void Verificar_navegacion()
        {
            Btn_anterior.Enabled = total_registros > 0 && indice_seleccionado > 0;
            Btn_proximo.Enabled = total_registros > 0 && indice_seleccionado < total_registros - 1;
        }

        /// <summary>
        /// Centra los botones visibles en la barra.
        /// </summary>
        private void Centrar_botones()
        {
            Flp_botones.Location = new System.Drawing.Point((GbBotones.Width - Flp_botones.Width) / 2, 0);
        }

        #endregion

        #region Clic de los Botones

        private void Btn_nuevo_Click(object sender, EventArgs e) { Boton_Nuevo_click?.Invoke(this, e); }
        private void Btn_salvar_Click(object sender, EventArgs e) { Boton_Salvar_click?.Invoke(this, e); }
        private void Btn_anterior_Click(object sender, EventArgs e) { Boton_Anterior_click?.Invoke(this, e); }
        private void Btn_proximo_Click(object sender, EventArgs e) { Boton_Proximo_click?.Invoke(this, e); }
        private void Btn_imprimir_Click(object sender, EventArgs e) { Boton_Imprimir_click?.Invoke(this, e); }
        private void Btn_borrar_Click(object sender, EventArgs e) { Boton_Borrar_click?.Invoke(this, e); }
        private void Btn_salir_Click(object sender, EventArgs e) { Boton_Salir_click?.Invoke(this, e); }

        #endregion
    }
}
