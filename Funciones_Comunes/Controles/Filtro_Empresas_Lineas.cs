/*
 * Lets the user pick company plants in one grid and, from them, production lines in a second grid,
 * then publishes SQL conditions built from the picks. LlenarGridEmpresa reads both tables and
 * hands them to Asignar_datos, which adds a combined "codigo" key, marks the session plant, binds
 * the plant grid and rebuilds the line grid. Actualizar_lineas derives the visible lines from the
 * marked plants, so every plant change must run it before any condition is built. Each user change
 * then goes through Selecion_cambiada, which raises ActualizarFiltro and ActualizarDepartamentos
 * in that order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Funciones_Comunes.Clases;

namespace Funciones_Comunes.Controles
{
    /// <summary>
    /// Selección de empresa-planta (PLANTA) y de sus líneas (LINEA). ActualizarFiltro entrega
    /// " and e.codigo_empresa + p.codigo_planta + e.codigo_linea in('0101A',..) " (vacía sin líneas
    /// marcadas) y ActualizarDepartamentos las condiciones para DEPARTAMENTO d:
    /// " and d.codigo_empresa + d.codigo_planta in('0101',..) " y
    /// " and d.codigo_empresa + d.codigo_planta + d.codigo_linea in('0101A',..) ".
    /// Al cargar queda marcada la planta de la sesión con todas sus líneas.
    /// </summary>
    public partial class Filtro_Empresas_Lineas : XtraUserControl
    {
        /// <summary>
        /// Last condition produced by EjecutarEvento.
        /// </summary>
        string valor_retornado = "";
        /// <summary>
        /// True while the "all plants" box re-marks every plant; the cell handlers return early
        /// meanwhile, so the line grid is rebuilt once afterwards instead of per row.
        /// </summary>
        bool cargando = false;
        internal DataTable tabla_empresas = new DataTable();
        internal DataTable tabla_lineas = new DataTable();
        /// <summary>
        /// Every row read from LINEA; tabla_lineas holds only the subset for marked plants that the
        /// grid shows.
        /// </summary>
        DataTable tabla_lineas_todas = new DataTable();

        public delegate void Actualizar(string resultado);
        public event Actualizar ActualizarFiltro;
        public delegate void Actualizar_Departamento(string empresa, string linea);
        public event Actualizar_Departamento ActualizarDepartamentos;

        public Filtro_Empresas_Lineas()
        {
            InitializeComponent();
        }

        #region Carga de datos

        public void LlenarGridEmpresa()
        {
            try
            {
                // Plants start unmarked (0) and lines marked (1); Asignar_datos then marks only
                // the session plant.
                DataTable empresas = "select codigo_empresa, codigo_planta, descripcion, 0 as seleccion from PLANTA order by codigo_empresa, codigo_planta".EjecutarSQL();
                DataTable lineas = "select codigo_empresa, codigo_planta, codigo_linea, descripcion, 1 as seleccion from LINEA order by codigo_empresa, codigo_planta, codigo_linea".EjecutarSQL();
                // Session key is trimmed company plus plant, with null read as empty: company "01"
                // and plant "01" give "0101", matched against each plant's "codigo".
                Asignar_datos(empresas, lineas, (Variables.Codigo_empresa ?? "").Trim() + (Variables.Codigo_planta ?? "").Trim());
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de las Empresas y Líneas.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [EMPRESAS - LÍNEAS]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de las Empresas y Líneas.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [EMPRESAS - LÍNEAS]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Muestra las plantas (marcando la indicada) y las líneas de las plantas marcadas.
        /// </summary>
        internal void Asignar_datos(DataTable empresas, DataTable lineas, string planta_marcada)
        {
            // Must run before the marking loop, which compares against the "codigo" column created
            // here.
            Agregar_codigo(empresas, false);
            Agregar_codigo(lineas, true);
            foreach (DataRow fila in empresas.Rows)
                fila["seleccion"] = fila["codigo"].ToString() == planta_marcada ? 1 : 0;

            // tabla_lineas_todas must be set before Actualizar_lineas, which filters it.
            tabla_empresas = empresas;
            tabla_lineas_todas = lineas;
            DgridControl_empresas.DataSource = tabla_empresas;
            Actualizar_lineas();
            EjecutarEvento();
        }

        /// <summary>
        /// Columna codigo: empresa + planta (+ línea), sin espacios.
        /// </summary>
        private static void Agregar_codigo(DataTable tabla, bool con_linea)
        {
            // Cleared on every column so the loops below can write "codigo" and "seleccion" into
            // every row.
            foreach (DataColumn columna in tabla.Columns)
                columna.ReadOnly = false;
            if (!tabla.Columns.Contains("codigo"))
                tabla.Columns.Add("codigo", typeof(string));
            // A non-int "seleccion" is replaced by an int column and refilled with the default, 1
            // for lines and 0 for plants, matching the grid check editor's checked value 1.
            if (tabla.Columns["seleccion"].DataType != typeof(int))
            {
                tabla.Columns.Remove("seleccion");
                tabla.Columns.Add("seleccion", typeof(int));
                foreach (DataRow fila in tabla.Rows) fila["seleccion"] = con_linea ? 1 : 0;
            }
            // Example: company "01 ", plant "01", line "A" give "0101A"; trimming keeps padded
            // columns from breaking the key.
            foreach (DataRow fila in tabla.Rows)
                fila["codigo"] = fila["codigo_empresa"].ToString().Trim() + fila["codigo_planta"].ToString().Trim()
                                 + (con_linea ? fila["codigo_linea"].ToString().Trim() : "");
        }

        /// <summary>
        /// Las líneas que se muestran son las de las plantas marcadas; una línea que ya se veía
        /// conserva su marca y las de una planta recién marcada entran marcadas.
        /// </summary>
        private void Actualizar_lineas()
        {
            // Keys of marked plants; Convert.ToString accepts whatever numeric type "seleccion"
            // holds.
            string[] plantas = tabla_empresas.Rows.Cast<DataRow>().Where(f => Convert.ToString(f["seleccion"]) == "1").Select(f => f["codigo"].ToString()).ToArray();
            // Clone copies only the schema, so the new table starts empty.
            DataTable lineas = tabla_lineas_todas.Clone();
            foreach (DataRow fila in tabla_lineas_todas.Rows)
            {
                string planta = fila["codigo_empresa"].ToString().Trim() + fila["codigo_planta"].ToString().Trim();
                if (!plantas.Contains(planta)) continue;
                // On the first call tabla_lineas is the initial column-less table, hence the
                // Contains guard; a line absent before comes in marked. Lines of an unmarked plant
                // are dropped, so re-marking that plant brings them back all marked.
                DataRow anterior = tabla_lineas.Columns.Contains("codigo") ? tabla_lineas.Rows.Cast<DataRow>().FirstOrDefault(f => f["codigo"].ToString() == fila["codigo"].ToString()) : null;
                DataRow nueva = lineas.Rows.Add(fila.ItemArray);
                nueva["seleccion"] = anterior != null ? anterior["seleccion"] : 1;
            }
            tabla_lineas = lineas;
            // Rebinding replaces the grid rows; the earlier table is no longer shown.
            DgridControl_lineas.DataSource = tabla_lineas;
        }

        #endregion

        #region Condiciones

        public string Condicion_filtro()
        {
            return Filtros.Condicion("e.codigo_empresa + p.codigo_planta + e.codigo_linea", tabla_lineas, "codigo");
        }

        public void EjecutarEvento()
        {
            valor_retornado = Condicion_filtro();
            ActualizarFiltro?.Invoke(valor_retornado);
        }

        /// <summary>
        /// Envía las condiciones de departamentos de la selección actual; la de líneas queda
        /// vacía si no hay líneas marcadas.
        /// </summary>
        public void ActualizarFiltroDepartamento()
        {
            // The plant condition reads tabla_empresas, the line condition reads tabla_lineas, so
            // the lines must already match the marked plants.
            ActualizarDepartamentos?.Invoke(Filtros.Condicion("d.codigo_empresa + d.codigo_planta", tabla_empresas, "codigo"),
                                            Filtros.Condicion("d.codigo_empresa + d.codigo_planta + d.codigo_linea", tabla_lineas, "codigo"));
        }

        private void Selecion_cambiada()
        {
            EjecutarEvento();
            ActualizarFiltroDepartamento();
        }

        #endregion

        #region Eventos

        private void Chk_Todos_Empresas_CheckedChanged(object sender, EventArgs e)
        {
            // Set before the bulk marking and cleared before Selecion_cambiada, so the events fire
            // once with the rebuilt lines.
            cargando = true;
            Filtros.Marcar_todos(tabla_empresas, Chk_Todos_Empresas.Checked);
            Actualizar_lineas();
            cargando = false;
            Selecion_cambiada();
        }

        private void Chk_Todos_Lineas_CheckedChanged(object sender, EventArgs e)
        {
            Filtros.Marcar_todos(tabla_lineas, Chk_Todos_Lineas.Checked);
            Selecion_cambiada();
        }

        private void Dgrid_empresas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Skips changes made during the bulk marking; the checkbox handler rebuilds the lines
            // itself.
            if (cargando) return;
            Actualizar_lineas();
            Selecion_cambiada();
        }

        private void Dgrid_lineas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (cargando) return;
            Selecion_cambiada();
        }

        #endregion
    }
}
