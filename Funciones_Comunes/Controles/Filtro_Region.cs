/*
 * Shows the REGION table in a grid with a seleccion column and turns the marked rows into a SQL
 * condition on the employee alias e. LlenarGridRegiones loads the rows into tabla_region, which
 * the grid, the mark-all box and Filtros.Condicion all share. Changing the enable box, the
 * mark-all box or a grid cell rebuilds the condition and raises ActualizarFiltro with it. The
 * enable box then also raises its own event.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Funciones_Comunes.Clases;

namespace Funciones_Comunes.Controles
{
    /// <summary>
    /// Filtro de empleados por región (REGION). La condición es vacía o
    /// " and e.codigo_region in('..') " y se agrega tal cual después del where del formulario.
    /// </summary>
    public partial class Filtro_Region : XtraUserControl
    {
        string valor_retornado = "";
        /// <summary>
        /// Starts as an empty table, so building the condition or marking all rows before a load
        /// gives an empty result instead of failing.
        /// </summary>
        internal DataTable tabla_region = new DataTable();

        public delegate void Actualizar(string resultado);
        public event Actualizar ActualizarFiltro;
        public event EventHandler Chk_FiltrarPorRegion_CheckedChanged;

        public Filtro_Region()
        {
            InitializeComponent();
        }

        public bool OpcionFiltrarRegion
        {
            get { return Chk_Filtrar_por_Region.Checked; }
        }

        public void LlenarGridRegiones()
        {
            try
            {
                // The constant 0 as seleccion supplies the column that Filtros reads and writes,
                // so every region starts unmarked after a load.
                Asignar_datos("select codigo_region, descripcion, 0 as seleccion from REGION order by descripcion".EjecutarSQL());
            }
            catch (SqlException ex)
            {
                // On a failed load tabla_region keeps its previous table, and the grid is not
                // rebound.
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de las Regiones.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [REGIONES]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de las Regiones.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [REGIONES]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void Asignar_datos(DataTable tabla)
        {
            tabla_region = tabla;
            DgridControl_region.DataSource = tabla_region;
        }

        /// <summary>
        /// Vacía cuando el filtro está apagado o no hay nada marcado.
        /// </summary>
        public string Condicion_filtro()
        {
            // When the box is unchecked the result is empty even if rows are still marked, so the
            // marks are kept when the filter is turned off and back on.
            if (!Chk_Filtrar_por_Region.Checked) return "";
            return Filtros.Condicion("e.codigo_region", tabla_region, "codigo_region");
        }

        public void EjecutarEvento()
        {
            valor_retornado = Condicion_filtro();
            ActualizarFiltro?.Invoke(valor_retornado);
        }

        private void Chk_Filtrar_por_Region_CheckedChanged(object sender, EventArgs e)
        {
            gb_region.Enabled = Chk_Filtrar_por_Region.Checked;
            EjecutarEvento();
            // Handlers of this event run after ActualizarFiltro has already received the new
            // condition.
            Chk_FiltrarPorRegion_CheckedChanged?.Invoke(this, e);
        }

        private void Chk_todos_region_CheckedChanged(object sender, EventArgs e)
        {
            Filtros.Marcar_todos(tabla_region, Chk_todos_region.Checked);
            EjecutarEvento();
        }

        private void Dgrid_region_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            EjecutarEvento();
        }
    }
}
