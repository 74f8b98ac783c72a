using System;
using System.Data;
using DevExpress.XtraEditors;

namespace Funciones_Comunes.Controles
{
    /// <summary>
    /// Filtro por mano de obra (EMPLEADO.clasificacion: D directo, I indirecto). La condición es
    /// vacía o " and e.clasificacion in('D','I') ". Con SeleccionUnica se marca un solo tipo, el
    /// filtro queda siempre activo y el evento entrega sólo el código entre comillas ('D').
    /// </summary>
    public partial class Filtro_ManoObra : XtraUserControl
    {
        string valor_retornado = "";
        bool seleccion_unica = false;
        bool marcando = false;
        string ultimo_marcado = "";
        internal DataTable tabla_mano_obra;

        public delegate void Actualizar(string resultado);
        public event Actualizar ActualizarFiltro;
        public event EventHandler Chk_FiltrarPorManoObra_CheckedChanged;

        public Filtro_ManoObra()
        {
            InitializeComponent();
        }

        public bool OpcionFiltrarManoObra
        {
            get { return Chk_Mano_Obra.Checked; }
        }

        public bool SeleccionUnica
        {
            get { return seleccion_unica; }
            set
            {
                seleccion_unica = value;
                Chk_Mano_Obra.Visible = !value;
                gb_mano_obra.Enabled = value || Chk_Mano_Obra.Checked;
            }
        }

        /// <summary>
        /// Los tipos de mano de obra son fijos: Directo (D) e Indirecto (I).
        /// </summary>
        public void LlenarGridManoObra()
        {
            tabla_mano_obra = Filtros.Lista_fija("clasificacion", "D", "Directo", "I", "Indirecto");
            DgridControl_mano_obra.DataSource = tabla_mano_obra;
        }

        public string Condicion_filtro()
        {
            if (seleccion_unica)
                return Filtros.Codigos_seleccionados(tabla_mano_obra, fila => fila["clasificacion"].ToString());
            if (!Chk_Mano_Obra.Checked) return "";
            return Filtros.Condicion("e.clasificacion", tabla_mano_obra, "clasificacion");
        }

        public void EjecutarEvento()
        {
            valor_retornado = Condicion_filtro();
            ActualizarFiltro?.Invoke(valor_retornado);
        }

        private void Chk_Mano_Obra_CheckedChanged(object sender, EventArgs e)
        {
            gb_mano_obra.Enabled = seleccion_unica || Chk_Mano_Obra.Checked;
            EjecutarEvento();
            Chk_FiltrarPorManoObra_CheckedChanged?.Invoke(this, e);
        }

        private void Dgrid_mano_obra_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (marcando) return;
            // Con selección única, al marcar un tipo se desmarca el que estaba marcado.
            if (seleccion_unica && tabla_mano_obra != null)
            {
                marcando = true;
                string nuevo = "";
                foreach (DataRow fila in tabla_mano_obra.Rows)
                {
                    if (Convert.ToString(fila["seleccion"]) == "1" && (nuevo == "" || fila["clasificacion"].ToString() != ultimo_marcado))
                        nuevo = fila["clasificacion"].ToString();
                }
                foreach (DataRow fila in tabla_mano_obra.Rows)
                {
                    if (fila["clasificacion"].ToString() != nuevo && Convert.ToString(fila["seleccion"]) == "1")
                        fila["seleccion"] = 0;
                }
                ultimo_marcado = nuevo;
                marcando = false;
            }
            EjecutarEvento();
        }
    }
}
