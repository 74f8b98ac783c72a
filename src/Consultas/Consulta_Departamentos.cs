/*
 * Shows a read-only list of departments and hands the user's pick back to the caller through
 * public fields. On load it builds a SQL query, which is limited to departments the current user
 * may access when access limiting is on and extended by caller-supplied filter fragments. It binds
 * the result to the grid and shows a record count. Enter or a double-click on a data row stores
 * the code and description, sets seleccionado and closes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Clases;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Reloj.Consultas
{
    public partial class Consulta_Departamentos : XtraForm
    {
        FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Codigo_departamento and Descripcion are filled only when a row is chosen, so callers
        /// should check seleccionado before reading them.
        /// </summary>
        public string Codigo_departamento = "";
        public string Descripcion = "";
        /// <summary>
        /// FiltroEmpresa and FiltroLinea are appended as they stand after the where conditions.
        /// They need a leading connector such as "and", and they must be set before the form loads,
        /// because Load runs Cargar_consulta.
        /// </summary>
        public string FiltroEmpresa = "";
        public string FiltroLinea = "";
        public bool seleccionado = false;
        DataTable tabla_datos = new DataTable();
        private bool columna_visible = true;

        public Consulta_Departamentos()
        {
            InitializeComponent();
        }
        private void Consulta_Departamentos_Load(object sender, EventArgs e)
        {
            Cargar_consulta();
            dgrid_consulta.BotonImprimir_Consulta(Text);
        }
        public bool Columna_visible
        {
            set
            {
                columna_visible = value;
                // When the company column is hidden, the description column grows from 303 to 395,
                // which is 303 plus that column's 92.
                Columna_descripcion.Width = funciones.IIf(columna_visible, 303, 395);
                Columna_codigo_empresa.Visible = columna_visible;
            }
        }
        public void Cargar_consulta()
        {
            string consulta = "";
            string caption = "";
            string mensaje = "";

            try
            {
                caption = "ERROR CARGANDO CONSULTA";
                mensaje = "Ha ocurrido un error cargando los datos de la consulta.\n\n" + "Detalles del Error:\n\n";
                // Single quotes are doubled so the user code stays inside one SQL string literal,
                // and prefixing "" turns a null into an empty string.
                string usuario = ("" + Variables.Codigo_usuario).Replace("'", "''");

                if (Variables.Limitar_acceso_departamento == "S")
                {
                    // Distinct keeps one row per department even when several access rows join to
                    // it.
                    consulta = @"select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa
                                         from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad 
							                                  on d.codigo_departamento = ad.codigo_departamento
			                                                  inner join USUARIO u on ad.codigo_usuario = u.codigo_usuario
                                         where u.limitar_acceso_depto ='S' and u.codigo_usuario = '" + usuario + "' " + FiltroEmpresa + " " + FiltroLinea;
                }
                else
                {
                    // "where 1 = 1" gives the filter fragments a where clause to attach to.
                    consulta = @"select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa
                                         from DEPARTAMENTO d
                                         where 1 = 1 " + FiltroEmpresa + " " + FiltroLinea;
                }

                tabla_datos = consulta.EjecutarSQL();
                dgridControl_consulta.DataSource = tabla_datos;
                // RowCount is read from the view, so the count reflects any active grid filter.
                lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
                dgridControl_consulta.Focus();
                dgridControl_consulta.Select();
            }
            catch (SqlException exSQL)
            {
                XtraMessageBox.Show(this, mensaje + exSQL.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Dgrid_consulta_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            funciones.PopupMenuShowing(sender, e);
        }
        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the double-click path, which never reads its event args, so passing
            // null is harmless.
            if (e.KeyCode == Keys.Return)
            {
                Dgrid_consulta_DoubleClick(sender, null);
            }
        }

        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // This skips the case where no data row is focused, such as an empty grid. Group rows
            // are rejected next because they hold no single department.
            if (view.GetRowCellValue(view.FocusedRowHandle, "codigo_departamento") != null)
            {
                if (!view.IsGroupRow(view.FocusedRowHandle))
                {
                    if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();
                    seleccionado = true;
                    Codigo_departamento = view.GetRowCellValue(view.FocusedRowHandle, "codigo_departamento").ToString();
                    Descripcion = view.GetRowCellValue(view.FocusedRowHandle, "descripcion").ToString();
                    Close();
                }
            }
        }
        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Rebuilds the count after each filter change so it matches the visible rows.
            lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
        }
    }
}
