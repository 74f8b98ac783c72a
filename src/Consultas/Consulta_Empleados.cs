/*
 * A lookup form for picking an employee. On load it reads the current company and plant's
 * employees and their photos into a table and binds it to the grid. The user picks a row by
 * double-click or Enter, which stores the code and name in the public fields and closes the form,
 * so the caller reads those fields once the form has closed. The photo column is unbound and is
 * filled per row from the table's photo bytes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using Funciones_Comunes.Clases;
using DevExpress.XtraEditors;


namespace Reloj.Consultas
{
    public partial class Consulta_Empleados : DevExpress.XtraEditors.XtraForm
    {

        //variable tipo FuncionesComunes
        FuncionesComunes funciones = new FuncionesComunes();

        //Variables publicas con el empleado seleccionado
        public string Codigo, Descripcion = "";
        /// <summary>
        /// Seleccionado stays false unless a row is actually chosen, so callers should check it
        /// first. Codigo starts null and Descripcion starts empty.
        /// </summary>
        public bool Seleccionado = false;

        //tabla para el llenado de datos
        System.Data.DataTable tabla_datos = new System.Data.DataTable();


        //inicializando las variables
        public Consulta_Empleados()
        {
            InitializeComponent();
        }
        //cargando la ventana
        private void Consulta_Empleados_Load(object sender, EventArgs e)
        {
            //llenando el grid con los datos obtenidos de la base de datos
            Cargar_consulta();

            //cargar el boton de imprimir
            dgrid_consulta.BotonImprimir_Consulta(this.Text);
        }


        public void Cargar_consulta()
        {

            //variable de la consulta sql
            string sql = "";

            //variable del error
            string tit = "", Mensaje = "";

            try
            {
                tit = "ERROR CARGANDO CONSULTA";
                Mensaje = "Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n";

                // The left join keeps employees that have no FOTOGRAFIA row, with a null foto.
                // Both filter values pass through Sql_texto before being spliced into the text.
                sql = "select e.codigo_empleado, (e.primer_nombre +' '+e.segundo_nombre+' '+" +
                                    "e.primer_apellido+' '+e.segundo_apellido) as nombre, f.fotografia as foto" +
                            " from EMPLEADO e left join FOTOGRAFIA f on e.codigo_empleado = f.codigo_empleado" +
                            " where e.codigo_empresa = '" + Sql_texto(Variables.Codigo_empresa) + "' and e.codigo_planta = '" + Sql_texto(Variables.Codigo_planta) + "'";
                tabla_datos = FuncionesComunesExtension.EjecutarSQL(sql);

                dgridControl_consulta.DataSource = tabla_datos;

                // RowCount is read after binding, so it counts the loaded rows. The same format is
                // reused when the filter changes, so the count follows the filter.
                lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
                // With no rows there are no photos to enlarge, so the checkbox is hidden.
                Chk_ampliar_fotos.Visible = dgrid_consulta.RowCount > 0;
                dgridControl_consulta.Focus();
                dgridControl_consulta.Select();


            }
            catch (SqlException Ex_SQL)
            {
                XtraMessageBox.Show(this, Mensaje + Ex_SQL.Message, tit, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, Mensaje + ex.Message, tit, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        //escapando las comillas de un valor de texto para la consulta sql
        private static string Sql_texto(object valor)
        {
            // Doubles each single quote so the value stays inside its SQL string literal, e.g.
            // O'Neil becomes O''Neil. A null value becomes an empty string.
            return Convert.ToString(valor).Replace("'", "''");
        }

        private void Dgrid_consulta_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            funciones.PopupMenuShowing(sender, e);
        }

        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter reuses the double-click path. Passing null for the event args works
                // because that handler only reads sender.
                Dgrid_consulta_DoubleClick(sender, null);
            }
        }

        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            // Both handlers are wired to dgrid_consulta, so sender is that view.
            GridView grid = sender as GridView;
            //Si el codigo existe
            if (grid.GetRowCellValue(grid.FocusedRowHandle, "codigo_empleado") != null)
            {
                //Si la fila no es un group row
                if (!grid.IsGroupRow(grid.FocusedRowHandle))
                {
                    //Limpiando el filtro
                    if (dgrid_consulta.IsShowFilterPanel)
                        dgrid_consulta.ClearColumnsFilter();

                    //Guardando el empleado seleccionado
                    Seleccionado = true;
                    Codigo = grid.GetRowCellValue(grid.FocusedRowHandle, "codigo_empleado").ToString();
                    // A null name from SQL arrives as DBNull, whose ToString is an empty string.
                    Descripcion = grid.GetRowCellValue(grid.FocusedRowHandle, "nombre").ToString();
                    Close();
                }
            }

        }

        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            //Mostrando la cantidad de Records
            lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
        }

        /// <summary>
        /// The grid asks for this column's value per row. Only reads are handled, since the grid is
        /// not editable.
        /// </summary>
        private void Dgrid_consulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "Foto")
            {
                if (e.IsGetData)
                {
                    // Rows of a bound DataTable come as DataRowView. A DBNull photo fails the
                    // byte[] cast and gives null, so the default employee image is shown.
                    byte[] val = (e.Row as System.Data.DataRowView)["foto"] as byte[];
                    if (val != null)
                        e.Value = val;
                    else
                        e.Value = Properties.Resources.EmpleadoDefault;
                }
            }
        }

        private void Chk_ampliar_fotos_CheckedChanged(object sender, EventArgs e)
        {
            // RowAutoHeight lets each row grow to fit its zoomed photo. Unchecking returns the
            // rows to their default height.
            dgrid_consulta.OptionsView.RowAutoHeight = Chk_ampliar_fotos.Checked;
        }
    }
}
