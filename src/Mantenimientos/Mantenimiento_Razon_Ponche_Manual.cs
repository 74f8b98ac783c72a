/*
 * Maintains the RAZONPONCHE table, whose rows pair a numeric codigo_razon with a descripcion,
 * through a two-tab form: an edit tab with a description box and a button bar, and a query tab
 * with a read-only grid of the table's rows. The grid is filled when the form opens and again
 * after each save. Focusing a grid row caches its code and index; a double-click or Enter loads
 * that row into the edit tab in update mode. The Botones control holds the shared state:
 * ModoRegistro ("ADD" or "UPD") picks between insert and update on save, and Hay_Cambios drives
 * each unsaved-changes prompt. The navigation buttons move the grid focus first, then load the
 * code that the focus handler cached.
 */
namespace Reloj.Mantenimientos
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Funciones_Comunes.Clases;
    using Funciones_Comunes.Controles;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class Mantenimiento_Razon_Ponche_Manual : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the result of the last single-record query in Cargar_datos; only its first table
        /// and first row are read.
        /// </summary>
        private DataSet dataset_datos;                                                         // DataSet de localizacion de datos en Tablas.
        private FuncionesComunes funciones = new FuncionesComunes();                           // Libreria de funciones comunes
        /// <summary>
        /// Written by the grid's FocusedRowChanged and DoubleClick handlers; the navigation buttons
        /// pass it to Cargar_datos after they move the focus.
        /// </summary>
        private string codigo_seleccionado = "";                                               // Variable estatica de localizacion de codigo en la grilla de consulta
        private string descripcion = "";
        private string comando = "";                                                           // Variable estatica de Comando SQL
        /// <summary>
        /// Rebuilt on each save, so no parameter values carry over from one call to the next.
        /// </summary>
        private SqlParameter[] lista_parametros;                                               // Variable estatica de operaciones del procedimiento almacenado (SP)
        /// <summary>
        /// Shared with the catch blocks in Cargar_datos, which prefix it to the exception text; it
        /// is set before the query runs so a failure shows the right context.
        /// </summary>
        private string mensaje = "";                                                           // Variable estatica de mensajes informativos
        private string titulo = "";                                                            // Variable estatica de encabezados de ventanas de mensaje
        /// <summary>
        /// Grid row handle of the loaded record, copied into Botones.IndiceSeleccionado so the
        /// button bar knows the current position.
        /// </summary>
        private int indice_seleccionado = 0;                                                   // Posicion que ocupa el registro en la grilla de consulta
        /// <summary>
        /// Result code of the stored procedure; only read when the error flag is set, where 1 to 4
        /// choose the message shown.
        /// </summary>
        private int valor_retornado = 0;                                                       // Valor que retorna el procedimiento almacenado.
        /// <summary>
        /// Passed by ref to EjecutarSPDS, which sets it; the save handler branches on it right
        /// after the call.
        /// </summary>
        private bool error = false;                                                            // Bandera de ocurrencia de error
        private ImageList ListaImagenes;
        private ErrorProvider campos_requeridos;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private IContainer components = null;                                                  // Variable de trabajo para finalizar formulario.
        private ControlBotonesII Botones;
        private GroupControl groupControl1;
        private LabelControl labelControl8;
        private TextEdit txt_descripcion;
        private TextEdit txt_codigo;
        private LabelControl labelControl1;
        private TabPane tabPane_principal;
        private TabNavigationPage tab_mantenimiento;
        private TabNavigationPage tab_consulta;
        private GroupControl gb_cantidad_registros;
        private LabelControl lbl_records;
        private GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl dgridControl_consulta;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_consulta;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;

        /// <summary>
        /// Constructor de la clase (Presentación de Datos)
        /// </summary>
        public Mantenimiento_Razon_Ponche_Manual()
        {
            InitializeComponent();
            // The close guard is attached here and not in InitializeComponent; it runs on every
            // close, including the one that Botones_Boton_Salir_click starts.
            this.FormClosing += Formulario_FormClosing;
        }


        /// <summary>
        /// Cargar formulario inicialmente.
        /// </summary>
        private void Mantenimiento_Razon_Ponche_Manual_Load(object sender, EventArgs e)
        {
            // Print and Delete stay hidden, so this form only adds, edits and browses records and
            // never removes them.
            Botones.NuevoVisible = true;
            Botones.SalvarVisible = true;
            Botones.PrimeroVisible = true;
            Botones.AnteriorVisible = true;
            Botones.ProximoVisible = true;
            Botones.UltimoVisible = true;
            Botones.ImprimirVisible = false;
            Botones.BorrarVisible = false;
            Botones.SalirVisible = true;
            // The grid is filled before the form is reset, so the record count and
            // Botones.TotalRegistros are set by the time the form enters add mode.
            Cargar_consulta();
            Genera_nuevo();
        }

        /// <summary>
        /// Fijar los valores para generar nuevo
        /// </summary>
        private void Genera_nuevo()
        {
            // Clears both boxes and sets add mode. The code box stays empty because the code of a
            // new record is only read back from the table after a successful insert.
            txt_codigo.EditValue = "";
            txt_descripcion.EditValue = "";
            Botones.ModoRegistro = "ADD";
            Botones.Hay_Cambios = false;
            Botones.CambiarNuevoCancelar = false;
            // Hay_Cambios is cleared before Focus, so moving into the box does not mark the form
            // as changed; only the Modified event of txt_descripcion sets it.
            Botones.InicializarValores();
            txt_descripcion.Focus();
        }

        /// <summary>
        /// Cargar Datos Detalles del Registro
        /// </summary>
        private void Cargar_datos(string codigo)
        {
            try
            {
                // An empty code does nothing, so the boxes, the mode and the change flag stay as
                // they were.
                if (!string.IsNullOrEmpty(codigo))
                {
                    titulo = "ERROR CARGANDO LOS DATOS";
                    mensaje = "Ha ocurrido un error cargando los Datos.\n\nDetalles del Error:\n\n";
                    comando = "select * from RAZONPONCHE where codigo_razon = " + (codigo).Comillas();
                    dataset_datos = comando.EjecutarSQLDS();
                    // When no row matches the code, the boxes and the mode stay unchanged and no
                    // message is shown.
                    if (dataset_datos.Tables[0].Rows.Count > 0)
                    {
                        // A record that is found always switches the form to update mode. Its
                        // values are trimmed, and the change flag is cleared so that loading alone
                        // never counts as an edit.
                        Botones.ModoRegistro = "UPD";
                        txt_codigo.EditValue = (dataset_datos.Tables[0].Rows[0]["codigo_razon"]).ToString().Trim();
                        txt_descripcion.EditValue = (dataset_datos.Tables[0].Rows[0]["descripcion"]).ToString().Trim();
                        Botones.Hay_Cambios = false;
                        Botones.CambiarNuevoCancelar = false;
                        Botones.IndiceSeleccionado = indice_seleccionado;
                    }
                }
            }
            catch (SqlException salida) { XtraMessageBox.Show(this, mensaje + salida.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            catch (Exception salida) { XtraMessageBox.Show(this, mensaje + salida.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Obtener el indice del registro seleccionado de acuerdo con el codigo aportado
        /// </summary>
        private int Obtener_indice(string codigo)
        {
            // Returns 0, the first row handle, for an empty code. A code such as "12" is converted
            // to the decimal 12 and looked up in the codigo_razon column of the current grid view.
            int nPosicion = 0;
            if (!string.IsNullOrEmpty(codigo))
            {
                nPosicion = dgrid_consulta.LocateByValue("codigo_razon", Convert.ToDecimal(codigo));
            }
            return nPosicion;
        }

        private void Txt_codigo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Cuando hay cambios en alguna de las cajas de edición de texto, numerico, copo, etc
        /// </summary>
        private void Txt_descripcion_Modified(object sender, EventArgs e)
        {
            // The only place in this form that marks pending changes; every prompt in the button
            // handlers and FormClosing depends on this flag.
            Botones.Hay_Cambios = true;
        }

        /// <summary>
        /// Cuando se cierra el formulario (Solo salir sin cambio de Registro)
        /// </summary>
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no pending changes the form closes without asking. Answering No cancels the
            // close and keeps the edits on screen.
            if (Botones.Hay_Cambios)
            {
                if (XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?",
                    "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Boton de Nuevo (ADD / Nothing) del Control de Botones
        /// </summary>
        private void Botones_Boton_Nuevo_click(object sender, EventArgs e)
        {
            // With no pending changes the form goes straight to add mode. With changes, declining
            // the prompt leaves everything as it is.
            if (Botones.Hay_Cambios)
            {
                if (XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán." +
                                         "\n\n¿Esta seguro que desea Cancelar los Cambios?",
                                         "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Cancelling in add mode blanks the form. In update mode the current record is
                    // read again from the table, which drops the edits but keeps the same record
                    // open.
                    if (Botones.ModoRegistro.Equals("ADD"))
                    {
                        Genera_nuevo();
                    }
                    else Cargar_datos((txt_codigo.Text));
                }
            }
            else
            {
                Genera_nuevo();
            }
        }

        /// <summary>
        /// Boton Salvar de Control de Botones.
        /// </summary>
        private void Botones_Boton_Salvar_click(object sender, EventArgs e)
        {
            // When ValidarCampo returns true for the description box, the save stops here with no
            // database call.
            if (ValidadorCampos.ValidarCampo(txt_descripcion, "La descripción no debe estar en blanco.\n\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return;

            // Cleared so a return code outside the four cases below shows the error prefix with no
            // detail text.
            mensaje = "";
            //Parámetros de entrada, salida y valores del SP sp_MantenimientoGeneralDosCampos
            valor_retornado = 0;
            // The procedure receives the table name, the mode and the trimmed description. In add
            // mode the record code goes as an empty string, since the row does not exist yet; "N"
            // goes in the inactivation parameter.
            lista_parametros = new SqlParameter[] {
                new SqlParameter("@TableName", "RAZONPONCHE"),
                new SqlParameter("@Modo", Botones.ModoRegistro),
                new SqlParameter("@Descripcion", txt_descripcion.Text.Trim()),
                new SqlParameter("@CodigoRegistro", (Botones.ModoRegistro.Equals("UPD")) ? txt_codigo.Text.Trim() : ""),
                new SqlParameter("@inactivar", "N"),
        };
            // Both branches make the same call. Only the add branch then has to find out which
            // code the new row got.
            if (Botones.ModoRegistro.Equals("UPD"))
            {
                //Modo Modificar Registro
                valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoGeneralDosCampos", lista_parametros, ref error);
            }
            else
            {
                valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoGeneralDosCampos", lista_parametros, ref error);
                if (!error)
                {
                    //Localizando el registro ADD para fijar seleccion
                    string cadcmd = string.Empty;

                    // The new record's code is taken to be the highest codigo_razon in the table.
                    // For example, if the highest code is 7 after the insert, txt_codigo shows 7
                    // and the next save updates record 7.
                    cadcmd = "select max(codigo_razon) as codigo_razon from RAZONPONCHE";
                    DataSet consulta = cadcmd.EjecutarSQLDS();
                    if (consulta.Tables[0].Rows.Count > 0)
                    {
                        txt_codigo.EditValue = consulta.Tables[0].Rows[0]["codigo_razon"].ToString();
                    }
                    // Switching to update mode here means a second click on Save changes the same
                    // record instead of inserting another one.
                    Botones.ModoRegistro = "UPD";
                }
            }
            if ((!error))
            {
                // The grid is reloaded before Obtener_indice runs, so the saved or new row is in
                // the view when its handle is looked up and focused.
                Cargar_consulta();
                indice_seleccionado = Obtener_indice(txt_codigo.Text);
                Botones.IndiceSeleccionado = indice_seleccionado;
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;
                Botones.Hay_Cambios = false;
                Botones.CambiarNuevoCancelar = false;
            }
            else
            {
                // Codes 1 and 2 cover a duplicate on insert and a missing record on update, 3 a
                // missing record on delete, and 4 a missing table; the text includes the current
                // code and description.
                switch (valor_retornado)
                {
                    case 1: //Existe Registro
                        mensaje = "La Razón Ponche (" + txt_codigo.Text + ") " + txt_descripcion.Text + " existe, el registro no puede ser duplicado.";
                        break;
                    case 2: //No existe Registro a modificar
                        mensaje = "La Razón Ponche (" + txt_codigo.Text + ") " + txt_descripcion.Text + " no puede ser modificado porque el registro no existe.";
                        break;
                    case 3: //No existe Registro a Eliminar
                        mensaje = "La Razón Ponche (" + txt_codigo.Text + ") " + txt_descripcion.Text + " no puede ser borrado porque el registro no existe.";
                        break;
                    case 4: //No existe la tabla en la base de datos.
                        mensaje = "La Tabla (RAZONPONCHE) no existe.";
                        break;
                }
                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After a failed save the form returns to add mode and reloads the grid, so the
                // edits shown in the boxes are discarded.
                Genera_nuevo();
                Cargar_consulta();
            }
        }

        /// <summary>
        /// Ir al Primer Registro de la consulta
        /// </summary>
        private void Botones_Boton_Primero_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                if (XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?",
                                         "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Setting the focused row fires FocusedRowChanged, which updates
                    // codigo_seleccionado. Cargar_datos then reads that field, so these two steps
                    // must stay in this order.
                    dgrid_consulta.FocusedRowHandle = 0;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = 0;
                Cargar_datos(codigo_seleccionado);
            }
        }

        /// <summary>
        /// Ir al Registro Anterior de la consulta
        /// </summary>
        private void Botones_Boton_Anterior_click(object sender, EventArgs e)
        {
            // The target handle is worked out before the prompt, from the row focused when the
            // button is pressed.
            int nposicion = dgrid_consulta.FocusedRowHandle - 1;
            if (Botones.Hay_Cambios)
            {
                if (XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?",
                                         "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = nposicion;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = nposicion;
                Cargar_datos(codigo_seleccionado);
            }
        }

        /// <summary>
        /// Ir al Registro Proximo de la consulta
        /// </summary>
        private void Botones_Boton_Proximo_click(object sender, EventArgs e)
        {
            // One past the focused row; with rows 0 to 4 and row 2 focused, the target is 3.
            int nposicion = dgrid_consulta.FocusedRowHandle + 1;
            if (Botones.Hay_Cambios)
            {
                if (XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?",
                                         "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = nposicion;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = nposicion;
                Cargar_datos(codigo_seleccionado);
            }
        }

        /// <summary>
        /// Ir a el Ultimo Registro de la consulta
        /// </summary>
        private void Botones_Boton_Ultimo_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                if (XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?",
                                         "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // RowCount counts the rows the view shows, so with ten visible rows the last
                    // handle is 9. With a column filter active, this is the last filtered row.
                    dgrid_consulta.FocusedRowHandle = dgrid_consulta.RowCount - 1;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = dgrid_consulta.RowCount - 1;
                Cargar_datos(codigo_seleccionado);
            }
        }

        /// <summary>
        /// Boton Salir (Cerrar Formulario)
        /// </summary>
        private void Botones_Boton_Salir_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                if (XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The flag is cleared before Close, so FormClosing sees no pending changes and
                    // does not ask a second time.
                    Botones.Hay_Cambios = false;
                    Close();
                }
            }
            else
            {
                // Even with nothing pending, Exit asks for confirmation, with No as the default
                // button.
                if (XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    Close();
            }
        }

        /// <summary>
        /// Cargar la consulta.
        /// </summary>
        public void Cargar_consulta()
        {
            DataSet dataset = new DataSet();    // DataSet de localizacion de consulta
            string comando = string.Empty;
            try
            {
                comando = "select * from RAZONPONCHE order by codigo_razon asc";
                // Each reload replaces the grid's DataSource with a new table, so the rows shown
                // always come from the last query.
                dataset = comando.EjecutarSQLDS();
                dgridControl_consulta.DataSource = dataset.Tables[0];
                // The button bar's total comes from the unfiltered table. The label on the next
                // line uses the view's RowCount, which respects any column filter.
                Botones.TotalRegistros = dataset.Tables[0].Rows.Count;
                // The label has AllowHtmlString set, so the Color and b tags format the count
                // instead of appearing as text.
                lbl_records.Text = $"<Color=Black><b>{dgrid_consulta.RowCount}</b>  <Color=@Primary><b>Records Encontrados.</b>";
            }
            catch (SqlException salida)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + salida.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception salida)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + salida.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// click del boton derecho de grid de consulta.
        /// </summary>
        private void Dgrid_consulta_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The grid's context menu is handled entirely by the shared FuncionesComunes instance.
            funciones.PopupMenuShowing(sender, e);
        }

        /// <summary>
        /// Presiono enter sobre el grid de consulta.
        /// </summary>
        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the double-click handler. The sender is the same grid view, and the
            // handler never reads its event arguments, so passing null is enough.
            if (e.KeyCode == Keys.Return)
            {
                Dgrid_consulta_DoubleClick(sender, null);
            }
        }

        /// <summary>
        /// Doble click sobre el grid de consulta.
        /// </summary>
        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView seleccion_fila = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // A null code means no data row is focused, for example in an empty grid, so nothing
            // is loaded.
            if (seleccion_fila.GetRowCellValue(seleccion_fila.FocusedRowHandle, "codigo_razon") != null)
            {
                if (!(seleccion_fila.IsGroupRow(seleccion_fila.FocusedRowHandle)))
                {
                    // When the filter panel is showing, the column filters are cleared, so the
                    // grid shows all rows again.
                    if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();
                    if (Botones.Hay_Cambios)
                    {
                        if (XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?", 
                            "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                    }
                    // Index and code are cached only after the user agrees to drop pending edits.
                    // Answering No returns before any state is touched.
                    indice_seleccionado = seleccion_fila.FocusedRowHandle;
                    codigo_seleccionado = seleccion_fila.GetRowCellValue(seleccion_fila.FocusedRowHandle, "codigo_razon").ToString();
                    descripcion = seleccion_fila.GetRowCellValue(seleccion_fila.FocusedRowHandle, "descripcion").ToString();
                    Botones.ModoRegistro = "UPD";
                    Cargar_datos(codigo_seleccionado);
                    // Page 0 is tab_mantenimiento, the first page added to the tab pane, so the
                    // loaded record is shown for editing.
                    tabPane_principal.SelectedPageIndex = 0;
                }
            }
        }

        /// <summary>
        /// Cambio de fila del foco del raton sobre el grid de consulta.
        /// </summary>
        private void Dgrid_consulta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Only caches the focused row's handle, code and description. No data is read from the
            // database here; the navigation buttons and Cargar_datos use these fields.
            DevExpress.XtraGrid.Views.Grid.GridView seleccion_fila = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (seleccion_fila.GetRowCellValue(seleccion_fila.FocusedRowHandle, "codigo_razon") != null)
            {
                if (!(seleccion_fila.IsGroupRow(seleccion_fila.FocusedRowHandle)))
                {
                    indice_seleccionado = seleccion_fila.FocusedRowHandle;
                    codigo_seleccionado = seleccion_fila.GetRowCellValue(seleccion_fila.FocusedRowHandle, "codigo_razon").ToString();
                    descripcion = seleccion_fila.GetRowCellValue(seleccion_fila.FocusedRowHandle, "descripcion").ToString();
                }
            }
        }

        /// <summary>
        /// Cuando discriminan las columnas del grid de consulta.
        /// </summary>
        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            // RowCount reflects the active column filter, so the label shows how many rows remain
            // visible after filtering.
            lbl_records.Text = $"<Color=Black><b>{dgrid_consulta.RowCount}</b>  <Color=@Primary><b>Records Encontrados.</b>";
        }

        protected override void Dispose(bool disposing)
        {
            // The ImageList and the ErrorProvider are created with the components container, so
            // disposing it releases them along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tab pages and their controls and wires each Botones button, the grid
        /// view's events and the form's Load event to the handlers above. The code box is disabled
        /// and masked to digits. The grid is read-only, with its find panel always visible and its
        /// group panel hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mantenimiento_Razon_Ponche_Manual));
            this.ListaImagenes = new System.Windows.Forms.ImageList(this.components);
            this.campos_requeridos = new System.Windows.Forms.ErrorProvider(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Botones = new Funciones_Comunes.Controles.ControlBotonesII();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_descripcion = new DevExpress.XtraEditors.TextEdit();
            this.txt_codigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabPane_principal = new DevExpress.XtraBars.Navigation.TabPane();
            this.tab_mantenimiento = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tab_consulta = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gb_cantidad_registros = new DevExpress.XtraEditors.GroupControl();
            this.lbl_records = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_consulta = new DevExpress.XtraGrid.GridControl();
            this.dgrid_consulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.campos_requeridos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).BeginInit();
            this.tabPane_principal.SuspendLayout();
            this.tab_mantenimiento.SuspendLayout();
            this.tab_consulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).BeginInit();
            this.gb_cantidad_registros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_consulta)).BeginInit();
            this.SuspendLayout();
            // 
            // ListaImagenes
            // 
            this.ListaImagenes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ListaImagenes.ImageStream")));
            this.ListaImagenes.TransparentColor = System.Drawing.Color.Transparent;
            this.ListaImagenes.Images.SetKeyName(0, "mantenimiento.png");
            this.ListaImagenes.Images.SetKeyName(1, "search.png");
            // 
            // campos_requeridos
            // 
            this.campos_requeridos.ContainerControl = this;
            this.campos_requeridos.Icon = ((System.Drawing.Icon)(resources.GetObject("campos_requeridos.Icon")));
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo_reloj";
            this.dataGridViewTextBoxColumn1.HeaderText = "Código";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 285;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 285;
            // 
            // Botones
            // 
            this.Botones.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Botones.Appearance.Options.UseBackColor = true;
            this.Botones.BorrarVisible = false;
            this.Botones.ImprimirVisible = false;
            this.Botones.Location = new System.Drawing.Point(-52, 186);
            this.Botones.Name = "Botones";
            this.Botones.SalvarEnabled = true;
            this.Botones.Size = new System.Drawing.Size(479, 51);
            this.Botones.TabIndex = 2;
            this.Botones.Boton_Nuevo_click += new System.EventHandler(this.Botones_Boton_Nuevo_click);
            this.Botones.Boton_Salvar_click += new System.EventHandler(this.Botones_Boton_Salvar_click);
            this.Botones.Boton_Primero_click += new System.EventHandler(this.Botones_Boton_Primero_click);
            this.Botones.Boton_Anterior_click += new System.EventHandler(this.Botones_Boton_Anterior_click);
            this.Botones.Boton_Proximo_click += new System.EventHandler(this.Botones_Boton_Proximo_click);
            this.Botones.Boton_Ultimo_click += new System.EventHandler(this.Botones_Boton_Ultimo_click);
            this.Botones.Boton_Salir_click += new System.EventHandler(this.Botones_Boton_Salir_click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txt_descripcion);
            this.groupControl1.Controls.Add(this.txt_codigo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(17, 25);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(381, 126);
            this.groupControl1.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(21, 65);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(58, 13);
            this.labelControl8.TabIndex = 96;
            this.labelControl8.Text = "Descripción:";
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.Location = new System.Drawing.Point(90, 55);
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_descripcion.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txt_descripcion.Properties.AutoHeight = false;
            this.txt_descripcion.Size = new System.Drawing.Size(243, 34);
            this.txt_descripcion.TabIndex = 94;
            this.txt_descripcion.Modified += new System.EventHandler(this.Txt_descripcion_Modified);
            // 
            // txt_codigo
            // 
            this.txt_codigo.Enabled = false;
            this.txt_codigo.EnterMoveNextControl = true;
            this.txt_codigo.Location = new System.Drawing.Point(90, 22);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Properties.AutoHeight = false;
            this.txt_codigo.Properties.Mask.EditMask = "\\d+";
            this.txt_codigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_codigo.Size = new System.Drawing.Size(88, 22);
            this.txt_codigo.TabIndex = 93;
            this.txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_codigo_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(42, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 95;
            this.labelControl1.Text = "Código:";
            // 
            // tabPane_principal
            // 
            this.tabPane_principal.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.tabPane_principal.Appearance.Options.UseTextOptions = true;
            this.tabPane_principal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tabPane_principal.Controls.Add(this.tab_mantenimiento);
            this.tabPane_principal.Controls.Add(this.tab_consulta);
            this.tabPane_principal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane_principal.Location = new System.Drawing.Point(0, 0);
            this.tabPane_principal.Name = "tabPane_principal";
            this.tabPane_principal.PageProperties.AppearanceCaption.Options.UseTextOptions = true;
            this.tabPane_principal.PageProperties.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tabPane_principal.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabPane_principal.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tab_mantenimiento,
            this.tab_consulta});
            this.tabPane_principal.RegularSize = new System.Drawing.Size(415, 284);
            this.tabPane_principal.SelectedPage = this.tab_mantenimiento;
            this.tabPane_principal.Size = new System.Drawing.Size(415, 284);
            this.tabPane_principal.TabAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.tabPane_principal.TabIndex = 4;
            this.tabPane_principal.TransitionAnimationProperties.FrameCount = 500;
            this.tabPane_principal.TransitionType = DevExpress.Utils.Animation.Transitions.Fade;
            // 
            // tab_mantenimiento
            // 
            this.tab_mantenimiento.Caption = "Mantenimiento";
            this.tab_mantenimiento.Controls.Add(this.groupControl1);
            this.tab_mantenimiento.Controls.Add(this.Botones);
            this.tab_mantenimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_mantenimiento.ImageOptions.Image")));
            this.tab_mantenimiento.Name = "tab_mantenimiento";
            this.tab_mantenimiento.Size = new System.Drawing.Size(415, 257);
            // 
            // tab_consulta
            // 
            this.tab_consulta.Caption = "Consulta";
            this.tab_consulta.Controls.Add(this.gb_cantidad_registros);
            this.tab_consulta.Controls.Add(this.groupControl3);
            this.tab_consulta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_consulta.ImageOptions.Image")));
            this.tab_consulta.Name = "tab_consulta";
            this.tab_consulta.Size = new System.Drawing.Size(415, 252);
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_cantidad_registros.Appearance.Options.UseBackColor = true;
            this.gb_cantidad_registros.Controls.Add(this.lbl_records);
            this.gb_cantidad_registros.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_cantidad_registros.Location = new System.Drawing.Point(6, 221);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new System.Drawing.Size(404, 22);
            this.gb_cantidad_registros.TabIndex = 25;
            // 
            // lbl_records
            // 
            this.lbl_records.AllowHtmlString = true;
            this.lbl_records.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_records.Appearance.Options.UseFont = true;
            this.lbl_records.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lbl_records.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_records.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_records.ImageOptions.Image")));
            this.lbl_records.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lbl_records.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lbl_records.Location = new System.Drawing.Point(9, 1);
            this.lbl_records.Name = "lbl_records";
            this.lbl_records.Size = new System.Drawing.Size(123, 20);
            this.lbl_records.TabIndex = 29;
            this.lbl_records.Text = "Records Encontrados";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.dgridControl_consulta);
            this.groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl3.Location = new System.Drawing.Point(6, 4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(404, 213);
            this.groupControl3.TabIndex = 0;
            // 
            // dgridControl_consulta
            // 
            this.dgridControl_consulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridControl_consulta.Location = new System.Drawing.Point(2, 2);
            this.dgridControl_consulta.MainView = this.dgrid_consulta;
            this.dgridControl_consulta.Name = "dgridControl_consulta";
            this.dgridControl_consulta.Size = new System.Drawing.Size(400, 209);
            this.dgridControl_consulta.TabIndex = 2;
            this.dgridControl_consulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_consulta});
            // 
            // dgrid_consulta
            // 
            this.dgrid_consulta.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dgrid_consulta.Appearance.FocusedRow.Options.UseFont = true;
            this.dgrid_consulta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn46,
            this.gridColumn47});
            this.dgrid_consulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_consulta.GridControl = this.dgridControl_consulta;
            this.dgrid_consulta.Name = "dgrid_consulta";
            this.dgrid_consulta.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsBehavior.Editable = false;
            this.dgrid_consulta.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_consulta.OptionsFind.AlwaysVisible = true;
            this.dgrid_consulta.OptionsFind.ShowCloseButton = false;
            this.dgrid_consulta.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_consulta.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_consulta.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_consulta.OptionsView.ShowGroupPanel = false;
            this.dgrid_consulta.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Dgrid_consulta_PopupMenuShowing);
            this.dgrid_consulta.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.Dgrid_consulta_FocusedRowChanged);
            this.dgrid_consulta.ColumnFilterChanged += new System.EventHandler(this.Dgrid_consulta_ColumnFilterChanged);
            this.dgrid_consulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgrid_consulta_KeyDown);
            this.dgrid_consulta.DoubleClick += new System.EventHandler(this.Dgrid_consulta_DoubleClick);
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Código";
            this.gridColumn46.FieldName = "codigo_razon";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 70;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Descripción";
            this.gridColumn47.FieldName = "descripcion";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 1;
            this.gridColumn47.Width = 316;
            // 
            // Mantenimiento_Razon_Ponche_Manual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 284);
            this.Controls.Add(this.tabPane_principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Mantenimiento_Razon_Ponche_Manual.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mantenimiento_Razon_Ponche_Manual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento de Razones de Ponche Manual";
            this.Load += new System.EventHandler(this.Mantenimiento_Razon_Ponche_Manual_Load);
            ((System.ComponentModel.ISupportInitialize)(this.campos_requeridos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).EndInit();
            this.tabPane_principal.ResumeLayout(false);
            this.tab_mantenimiento.ResumeLayout(false);
            this.tab_consulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).EndInit();
            this.gb_cantidad_registros.ResumeLayout(false);
            this.gb_cantidad_registros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_consulta)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
