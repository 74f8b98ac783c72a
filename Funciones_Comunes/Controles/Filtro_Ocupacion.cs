/*
 * Filters employees by occupation. LlenarGridOcupacion loads OCUPACION rows through Asignar_datos
 * into a grid with a check column. Every filter toggle, select-all change or cell edit recomputes
 * the condition through Filtros.Condicion and raises ActualizarFiltro with it.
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
    /// Filtro de empleados por ocupación (OCUPACION). La condición es vacía o
    /// " and e.codigo_ocupacion in('..') " y se agrega tal cual después del where del formulario.
    /// </summary>
    public partial class Filtro_Ocupacion : XtraUserControl
    {
        /// <summary>
        /// Holds the last condition computed by EjecutarEvento.
        /// </summary>
        string valor_retornado = "";
        internal DataTable tabla_ocupacion = new DataTable();

        public delegate void Actualizar(string resultado);
        public event Actualizar ActualizarFiltro;
        public event EventHandler Chk_FiltrarPorOcupacion_CheckedChanged;

        public Filtro_Ocupacion()
        {
            InitializeComponent();
        }

        public bool OpcionFiltrarOcupacion
        {
            get { return Chk_Filtrar_Ocupacion.Checked; }
        }

        public void LlenarGridOcupacion()
        {
            try
            {
                // Each row gets seleccion 0, which the grid's check column shows as unchecked
                // because its checked and unchecked values are 1 and 0.
                Asignar_datos("select codigo_ocupacion, descripcion, 0 as seleccion from OCUPACION order by descripcion".EjecutarSQL());
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de las Ocupaciones.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [OCUPACIONES]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de las Ocupaciones.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [OCUPACIONES]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces the field and the grid source together, so Condicion_filtro reads the same rows
        /// the grid shows. Code in the assembly can pass a table here without querying.
        /// </summary>
        internal void Asignar_datos(DataTable tabla)
        {
            tabla_ocupacion = tabla;
            DgridControl_ocupacion.DataSource = tabla_ocupacion;
        }

        /// <summary>
        /// Vacía cuando el filtro está apagado o no hay nada marcado.
        /// </summary>
        public string Condicion_filtro()
        {
            if (!Chk_Filtrar_Ocupacion.Checked) return "";
            return Filtros.Condicion("e.codigo_ocupacion", tabla_ocupacion, "codigo_ocupacion");
        }

        public void EjecutarEvento()
        {
            valor_retornado = Condicion_filtro();
            ActualizarFiltro?.Invoke(valor_retornado);
        }

        private void Chk_Filtrar_Ocupacion_CheckedChanged(object sender, EventArgs e)
        {
            // The group box starts disabled in the designer, so the grid and select-all box are
            // editable only while this checkbox is on.
            gb_ocupacion.Enabled = Chk_Filtrar_Ocupacion.Checked;
            EjecutarEvento();
            Chk_FiltrarPorOcupacion_CheckedChanged?.Invoke(this, e);
        }

        private void Chk_todos_ocupacion_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the table and the select-all state to Filtros.Marcar_todos, then raises the
            // filter so subscribers get the condition after the bulk change.
            Filtros.Marcar_todos(tabla_ocupacion, Chk_todos_ocupacion.Checked);
            EjecutarEvento();
        }

        private void Dgrid_ocupacion_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            EjecutarEvento();
        }
    }
}
