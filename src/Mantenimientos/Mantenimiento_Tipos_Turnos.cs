/*
 * Maintains the TIPOTURNO table from a two-tab form: the Mantenimiento tab edits one record by
 * code and description, and the Consulta tab lists every row in a grid. Reads go through
 * Cargar_datos and Cargar_consulta, while saves and deletes call Sp_MantenimientoTIPOTURNO with
 * @Modo taken from Botones.ModoRegistro (ADD, UPD or DEL). Botones carries the shared state:
 * ModoRegistro picks insert or update, and Hay_Cambios, raised by any description edit, makes new,
 * navigation, load, delete and close actions ask before discarding work. Grid focus changes keep
 * codigo_seleccionado and indice_seleccionado current, and the previous and next buttons depend on
 * that by moving focus first and then loading codigo_seleccionado.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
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

namespace Reloj.Mantenimientos
{
    public class Mantenimiento_Tipos_Turnos : XtraForm
    {
        readonly FuncionesComunes funciones = new FuncionesComunes(); // Variable para usar las Funciones Comunes.

        /// <summary>
        /// Rows returned by the single-record query in Cargar_datos; only its first row is read.
        /// </summary>
        DataTable tabla_datos;
        /// <summary>
        /// Parameters for the maintenance procedure, rebuilt on every save or delete so they carry
        /// the current field values and mode.
        /// </summary>
        SqlParameter[] lista_parametros;
        /// <summary>
        /// Code of the focused grid row, kept current by the grid focus and double-click handlers
        /// and loaded by the previous and next buttons.
        /// </summary>
        string codigo_seleccionado = "";
        string descripcion = "";
        /// <summary>
        /// Row handle of the focused grid row, passed on to Botones.IndiceSeleccionado after each
        /// load or save.
        /// </summary>
        int indice_seleccionado = 0;
        /// <summary>
        /// Shared failure flag passed by reference to EjecutarSPDS; save and delete read it right
        /// after the call to decide whether to commit the new button state.
        /// </summary>
        bool error = false;

        public Mantenimiento_Tipos_Turnos()
        {
            InitializeComponent();
            FormClosing += Formulario_FormClosing; // Evento al intentar cerrar el formulario.
        }

        #region Metodos Locales

        #region Funciones Comunes

        /// <summary>
        /// Fills the grid first and then clears the form into a blank ADD record with the cursor in
        /// the code field.
        /// </summary>
        private void Mantenimiento_Tipos_Turnos_Load(object sender, EventArgs e)
        {
            Botones.NuevoVisible = Botones.SalvarVisible = Botones.AnteriorVisible = Botones.ProximoVisible = Botones.ImprimirVisible = Botones.BorrarVisible = Botones.SalirVisible = true;
            Cargar_consulta();
            Genera_nuevo();
        }

        /// <summary>
        /// With limpiar_codigo false the typed code is kept, so a code that has no matching row
        /// becomes the key of a new record. The description is cleared before Hay_Cambios is reset
        /// because clearing it can fire Txt_descripcion_EditValueChanged, which raises the flag
        /// again.
        /// </summary>
        private void Genera_nuevo(bool limpiar_codigo = true)
        {
            if (limpiar_codigo)
            {
                Txt_codigo.Enabled = true;
                Txt_codigo.Text = "";
                Txt_codigo.Focus();
            }

            Txt_descripcion.EditValue = "";

            Botones.ModoRegistro = "ADD";
            Botones.Hay_Cambios = false;
            Botones.CambiarNuevoCancelar = false;
            Botones.InicializarValores();
        }

        /// <summary>
        /// Returns true when ValidarCampo flags a field, which stops the save; the description is
        /// checked only when the code passes.
        /// </summary>
        private bool Validar_campos_enblanco()
        {
            if (ValidadorCampos.ValidarCampo(Txt_codigo, "El código del tipo de turno no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido"))
                return true;
            else if (ValidadorCampos.ValidarCampo(Txt_descripcion, "La descripción del tipo de turno no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido"))
                return true;
            else
                return false;
        }
        #endregion

        #region Eventos de Registros

        /// <summary>
        /// Looks up one record by code and shows it in UPD mode with the code field locked so the
        /// key cannot be edited. An empty code does nothing, and a code with no row switches to a
        /// new record that keeps the typed code.
        /// </summary>
        private void Cargar_datos(string codigo)
        {
            string sql = "";
            string detalles_error = "";
            string ModoError = "";

            try
            {
                if (!string.IsNullOrEmpty(codigo))
                {
                    // The title and message prefix are set before the query runs so that both
                    // catch blocks can show them.
                    ModoError = "ERROR CARGANDO LOS DATOS";
                    detalles_error = "Ha ocurrido un error cargando los Datos.\n\nDetalles del Error:\n\n";

                    sql = "select * from TIPOTURNO where tipo_turno = " + codigo.Comillas() + "";

                    tabla_datos = sql.EjecutarSQL();

                    if (tabla_datos.Rows.Count > 0)
                    {
                        Txt_codigo.Enabled = false;
                        Txt_codigo.EditValue = tabla_datos.Rows[0]["tipo_turno"].ToString().Trim();
                        // Only called when the grid has rows to search.
                        if (dgrid_consulta.RowCount > 0)
                            dgrid_consulta.ObtenerIndice("tipo_turno", Txt_codigo.EditValue);
                        Txt_descripcion.EditValue = tabla_datos.Rows[0]["descripcion"].ToString().Trim();

                        // Mantenimiento
                        Botones.ModoRegistro = "UPD";
                        // Setting the description above fires its change handler and raises
                        // Hay_Cambios, so the flag is cleared only after all fields are filled.
                        Botones.Hay_Cambios = false;
                        Botones.CambiarNuevoCancelar = false;
                        Botones.IndiceSeleccionado = indice_seleccionado;
                    }
                    else
                        Genera_nuevo(false);
                }
            }

            catch (SqlException sql_ex)
            {
                XtraMessageBox.Show(this, detalles_error + sql_ex.Message, ModoError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, detalles_error + ex.Message, ModoError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return;
        }

        private void Eliminar_registro()
        {
            string modo_anterior = Botones.ModoRegistro;
            Botones.ModoRegistro = "DEL";
            lista_parametros = new SqlParameter[]
            {
                new SqlParameter("@Modo", Botones.ModoRegistro), // PARAMETROS DEL PROCEDIMIENTO ALMACENADO
                new SqlParameter("@tipo_turno", Txt_codigo.Text.Trim()),
                new SqlParameter("@descripcion", Txt_descripcion.Text.Trim())
            };

            funciones.EjecutarSPDS("Sp_MantenimientoTIPOTURNO", lista_parametros,
                                   ref error, mostrar_mensaje: true);

            if (error)
                Botones.ModoRegistro = modo_anterior;

            if (!error)
            {
                // On success the form goes back to a blank ADD record, the grid is reloaded
                // without the deleted row, and focus returns to the first row handle.
                Genera_nuevo();
                Cargar_consulta();

                // Mantenimiento
                indice_seleccionado = 0;
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;
                Botones.IndiceSeleccionado = 0;
                Botones.Hay_Cambios = false;
            }
        }
        #endregion

        #region Campos

        /// <summary>
        /// Fires for every change of the code. When there is no pending work the rest of the form
        /// is reset; with pending work it is left alone so the prompt in Txt_codigo_Validating
        /// still has something to protect.
        /// </summary>
        private void Txt_codigo_EditValueChanged(object sender, EventArgs e)
        {
            // Con cambios pendientes no se limpia: Txt_codigo_Validating pide antes la confirmación.
            if (!Txt_codigo.EditValue.Equals(Txt_codigo.OldEditValue) && !Botones.Hay_Cambios)
            {
                if (string.IsNullOrEmpty(Txt_codigo.Text))
                    Genera_nuevo(); // Código en Blanco es un Nuevo Registro
                else
                    Genera_nuevo(false); // Código lleno es un Nuevo Registro, pero no se limpia el Código.
            }
        }

        /// <summary>
        /// Runs when the code field loses focus after the user has edited it. If there are pending
        /// changes and the user answers No, the old code is restored and nothing is loaded; a blank
        /// code loads nothing, leaving the form that EditValueChanged already reset.
        /// </summary>
        private void Txt_codigo_Validating(object sender, CancelEventArgs e)
        {
            if (Txt_codigo.IsModified)
            {
                if (Botones.Hay_Cambios)
                {
                    object codigo_antiguo = Txt_codigo.OldEditValue;

                    DialogResult result = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar el Código?", "AVISO CAMBIAR CÓDIGO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.No)
                    {
                        Txt_codigo.EditValue = codigo_antiguo;
                        return;
                    }
                }

                if (!string.IsNullOrEmpty(Txt_codigo.Text.Trim()))
                {
                    Cargar_datos(Txt_codigo.Text.Trim());
                }
            }
        }

        private void Txt_codigo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Any change to the description counts as unsaved work, even one made by code while
        /// loading or clearing, which is why those paths reset the flag afterwards.
        /// </summary>
        private void Txt_descripcion_EditValueChanged(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        #endregion

        #endregion

        #region Botones

        /// <summary>
        /// Also runs when the window's close button is used, so unsaved work is guarded on every
        /// way out of the form; answering No cancels the close.
        /// </summary>
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                // Este mensaje se mostrar aunque el boton este en visible TRUE porque esta usando el boton X de la ventana
                DialogResult result = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No)
                    e.Cancel = true;
            }

        }

        /// <summary>
        /// With pending changes and a Yes answer, an ADD record is cleared, while an UPD record is
        /// reloaded from the database so the edits are discarded. With no pending changes the form
        /// simply becomes a new record.
        /// </summary>
        private void Botones_Boton_Nuevo_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult result = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cancelar los Cambios?", "AVISO CANCELAR LOS CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    if (Botones.ModoRegistro.Equals("ADD"))
                    {
                        Genera_nuevo();
                    }
                    else
                        Cargar_datos(Txt_codigo.Text.Trim());
                }
            }
            else
            {
                Genera_nuevo();
            }
        }

        private void Botones_Boton_Salvar_click(object sender, EventArgs e)
        {
            if (Validar_campos_enblanco())
                return;

            // Parametros
            lista_parametros = new SqlParameter[]
            {
                new SqlParameter("@Modo", Botones.ModoRegistro),
                new SqlParameter("@tipo_turno", Txt_codigo.Text.Trim()),
                new SqlParameter("@descripcion", Txt_descripcion.Text.Trim())
            };

            if (Botones.ModoRegistro.Equals("UPD"))
            {
                funciones.EjecutarSPDS("Sp_MantenimientoTIPOTURNO", lista_parametros,
                                       ref error, mostrar_mensaje: true);
            }
            else
            {
                funciones.EjecutarSPDS("Sp_MantenimientoTIPOTURNO", lista_parametros,
                                       ref error, mostrar_mensaje: true);
            }

            // Actualiza el ESTADO DE LOS BOTONES
            if (!error)
            {
                Txt_codigo.Enabled = false;
                Botones.ModoRegistro = "UPD";

                // Actualizacion de la Consulta
                Cargar_consulta();
                // The grid is refreshed before this call so it runs against the reloaded rows,
                // which include the saved record.
                dgrid_consulta.ObtenerIndice("tipo_turno", Txt_codigo.Text);
                // Mantenimiento
                Botones.IndiceSeleccionado = indice_seleccionado;
                Botones.Hay_Cambios = false;
                Botones.CambiarNuevoCancelar = false;
            }
            else
            {
                // After a failed save the form is cleared to a new record and the grid reloaded
                // from the database.
                Genera_nuevo();
                Cargar_consulta();
            }
        }

        /// <summary>
        /// Setting FocusedRowHandle fires Dgrid_consulta_FocusedRowChanged, which updates
        /// codigo_seleccionado before Cargar_datos reads it. For example, with row 3 focused, row 2
        /// gets focus, codigo_seleccionado becomes row 2's tipo_turno, and that record is loaded.
        /// </summary>
        private void Botones_Boton_Anterior_click(object sender, EventArgs e)
        {
            int nuevo_indice = (dgrid_consulta.FocusedRowHandle) - 1;

            if (Botones.Hay_Cambios)
            {
                DialogResult result = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = nuevo_indice;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = nuevo_indice;
                Cargar_datos(codigo_seleccionado);
            }
        }

        /// <summary>
        /// Same order as the previous button, one row forward: with row 3 focused, row 4 gets focus
        /// and its code is loaded.
        /// </summary>
        private void Botones_Boton_Proximo_click(object sender, EventArgs e)
        {
            int nuevo_indice = (dgrid_consulta.FocusedRowHandle) + 1;

            if (Botones.Hay_Cambios)
            {
                DialogResult result = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = nuevo_indice;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = nuevo_indice;
                Cargar_datos(codigo_seleccionado);
            }
        }

        /// <summary>
        /// Prints the grid as it is shown, under the given report title.
        /// </summary>
        private void Botones_Boton_Imprimir_click(object sender, EventArgs e)
        {
            dgrid_consulta.ReporteGenerico("Informe de Tipo de Turnos");
        }

        /// <summary>
        /// Both branches confirm before deleting; they differ only in the warning text and icon
        /// shown when there are unsaved changes.
        /// </summary>
        private void Botones_Boton_Borrar_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult result = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Eliminarlo?", "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    Eliminar_registro();
                }
            }
            else
            {
                DialogResult result = XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar el Registro?", "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    Eliminar_registro();
                }
            }
        }

        private void Botones_Boton_Salir_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult result = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    // Cleared before closing so that Formulario_FormClosing does not ask the same
                    // question a second time.
                    Botones.Hay_Cambios = false;
                    this.Close();
                }
            }
            else
            {
                DialogResult result = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        #endregion

        #region Metodos Publicos

        // Refrescar Consulta
        public void Cargar_consulta()
        {
            DataSet tb = new DataSet();
            string sql = string.Empty;
            try
            {
                sql = "select * from TIPOTURNO";

                tb = sql.EjecutarSQLDS();
                // Binding a new table each time replaces the previous rows, so the grid shows the
                // current database contents.
                dgridControl_consulta.DataSource = tb.Tables[0];

                // Mantenimiento
                Botones.TotalRegistros = tb.Tables[0].Rows.Count;

                // Datos de la Consulta.
                lbl_records.Text = $"<Color=Black><b>{dgrid_consulta.RowCount}</b>  <Color=@Primary><b>Records Encontrados.</b>";
            }
            catch (SqlException sql_ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + sql_ex.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos de Consulta
        // Abre el menu contextual de la GRID
        private void Dgrid_consulta_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            funciones.PopupMenuShowing(sender, e);
        }

        /// <summary>
        /// Enter acts like a double-click; the view is passed on as sender because the double-click
        /// handler reads the view from it and ignores the event arguments.
        /// </summary>
        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Dgrid_consulta_DoubleClick(sender, null);
        }

        // Cargar Datos Seleccionados de la Consulta en los Datos de Pantalla
        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            if (view.GetRowCellValue(view.FocusedRowHandle, "tipo_turno") != null)
            {
                if (!view.IsGroupRow(view.FocusedRowHandle))
                {
                    // Si la Consulta tiene Busqueda, la limpia
                    if (dgrid_consulta.IsShowFilterPanel)
                        dgrid_consulta.ClearColumnsFilter();

                    if (Botones.Hay_Cambios)
                    {
                        DialogResult result = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?", "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        if (result == DialogResult.No)
                            return;
                    }

                    // The focused row's handle and code are copied before loading so that
                    // Botones.IndiceSeleccionado and the previous and next buttons start from this
                    // row.
                    indice_seleccionado = view.FocusedRowHandle;

                    codigo_seleccionado = view.GetRowCellValue(view.FocusedRowHandle, "tipo_turno").ToString();
                    descripcion = view.GetRowCellValue(view.FocusedRowHandle, "descripcion").ToString();

                    Botones.ModoRegistro = "UPD";

                    Cargar_datos(codigo_seleccionado);
                    // Cambia de la consulta al mantenimiento
                    tabPane_principal.SelectedPageIndex = 0;
                }
            }
        }

        // Recibe el codigo y descripcion de la fila seleccionada
        private void Dgrid_consulta_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;

            if (view.GetRowCellValue(view.FocusedRowHandle, "tipo_turno") != null)
            {
                if (!view.IsGroupRow(view.FocusedRowHandle))
                {
                    indice_seleccionado = view.FocusedRowHandle;
                    codigo_seleccionado = view.GetRowCellValue(view.FocusedRowHandle, "tipo_turno").ToString();
                    descripcion = view.GetRowCellValue(view.FocusedRowHandle, "descripcion").ToString();
                }
            }
        }

        // Se ejecuta cuando cambia el filtro de la consulta
        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            lbl_records.Text = $"<Color=Black><b>{dgrid_consulta.RowCount}</b>  <Color=@Primary><b>Records Encontrados.</b>";
        }
        #endregion

        #region Código generado por el diseñador

        private IContainer components = null;

        private TabPane tabPane_principal;
        private TabNavigationPage tab_mantenimiento;
        /// <summary>
        /// Button bar whose ModoRegistro, Hay_Cambios, IndiceSeleccionado and TotalRegistros
        /// properties hold the form's editing state, read and written by almost every handler.
        /// </summary>
        private ControlBotones Botones;
        private GroupControl groupControl1;
        private LabelControl labelControl8;
        private TextEdit Txt_descripcion;
        private TextEdit Txt_codigo;
        private LabelControl labelControl1;
        private TabNavigationPage tab_consulta;
        private GroupControl gb_cantidad_registros;
        private LabelControl lbl_records;
        private GroupControl groupControl3;
        private GridControl dgridControl_consulta;
        /// <summary>
        /// Read-only view over the TIPOTURNO rows; its two columns are bound to the tipo_turno and
        /// descripcion fields that the row handlers read by name.
        /// </summary>
        private GridView dgrid_consulta;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;

        /// <summary>
        /// Releases the designer's component container when the form is disposed, then lets the
        /// base form clean up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tab pages, the button bar, the two text fields and the grid, and connects
        /// their events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Mantenimiento_Tipos_Turnos));
            this.tabPane_principal = new TabPane();
            this.tab_mantenimiento = new TabNavigationPage();
            this.Botones = new ControlBotones();
            this.groupControl1 = new GroupControl();
            this.labelControl8 = new LabelControl();
            this.Txt_descripcion = new TextEdit();
            this.Txt_codigo = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.tab_consulta = new TabNavigationPage();
            this.gb_cantidad_registros = new GroupControl();
            this.lbl_records = new LabelControl();
            this.groupControl3 = new GroupControl();
            this.dgridControl_consulta = new GridControl();
            this.dgrid_consulta = new GridView();
            this.gridColumn46 = new GridColumn();
            this.gridColumn47 = new GridColumn();
            ((ISupportInitialize)(this.tabPane_principal)).BeginInit();
            this.tabPane_principal.SuspendLayout();
            this.tab_mantenimiento.SuspendLayout();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.Txt_descripcion.Properties)).BeginInit();
            ((ISupportInitialize)(this.Txt_codigo.Properties)).BeginInit();
            this.tab_consulta.SuspendLayout();
            ((ISupportInitialize)(this.gb_cantidad_registros)).BeginInit();
            this.gb_cantidad_registros.SuspendLayout();
            ((ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((ISupportInitialize)(this.dgridControl_consulta)).BeginInit();
            ((ISupportInitialize)(this.dgrid_consulta)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPane_principal
            // 
            this.tabPane_principal.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.tabPane_principal.Appearance.Options.UseTextOptions = true;
            this.tabPane_principal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tabPane_principal.Controls.Add(this.tab_mantenimiento);
            this.tabPane_principal.Controls.Add(this.tab_consulta);
            this.tabPane_principal.Dock = DockStyle.Fill;
            this.tabPane_principal.Location = new Point(0, 0);
            this.tabPane_principal.Name = "tabPane_principal";
            this.tabPane_principal.PageProperties.AppearanceCaption.Options.UseTextOptions = true;
            this.tabPane_principal.PageProperties.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tabPane_principal.PageProperties.ShowMode = ItemShowMode.ImageAndText;
            this.tabPane_principal.Pages.AddRange(new NavigationPageBase[] {
            this.tab_mantenimiento,
            this.tab_consulta});
            this.tabPane_principal.RegularSize = new Size(422, 284);
            this.tabPane_principal.SelectedPage = this.tab_mantenimiento;
            this.tabPane_principal.Size = new Size(422, 284);
            this.tabPane_principal.TabAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.tabPane_principal.TabIndex = 0;
            this.tabPane_principal.TransitionAnimationProperties.FrameCount = 500;
            this.tabPane_principal.TransitionType = DevExpress.Utils.Animation.Transitions.Dissolve;
            // 
            // tab_mantenimiento
            // 
            this.tab_mantenimiento.Caption = "Mantenimiento";
            this.tab_mantenimiento.Controls.Add(this.Botones);
            this.tab_mantenimiento.Controls.Add(this.groupControl1);
            this.tab_mantenimiento.ImageOptions.Image = ((Image)(resources.GetObject("tab_mantenimiento.ImageOptions.Image")));
            this.tab_mantenimiento.Name = "tab_mantenimiento";
            this.tab_mantenimiento.Size = new Size(422, 257);
            // 
            // Botones
            // 
            this.Botones.Appearance.BackColor = Color.Transparent;
            this.Botones.Appearance.Options.UseBackColor = true;
            this.Botones.BorrarEnabled = false;
            this.Botones.CambiarNuevoCancelar = false;
            this.Botones.Location = new Point(9, 180);
            this.Botones.Name = "Botones";
            this.Botones.SalvarEnabled = true;
            this.Botones.Size = new Size(403, 51);
            this.Botones.TabIndex = 1;
            this.Botones.Boton_Nuevo_click += new EventHandler(this.Botones_Boton_Nuevo_click);
            this.Botones.Boton_Salvar_click += new EventHandler(this.Botones_Boton_Salvar_click);
            this.Botones.Boton_Anterior_click += new EventHandler(this.Botones_Boton_Anterior_click);
            this.Botones.Boton_Proximo_click += new EventHandler(this.Botones_Boton_Proximo_click);
            this.Botones.Boton_Imprimir_click += new EventHandler(this.Botones_Boton_Imprimir_click);
            this.Botones.Boton_Borrar_click += new EventHandler(this.Botones_Boton_Borrar_click);
            this.Botones.Boton_Salir_click += new EventHandler(this.Botones_Boton_Salir_click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.Txt_descripcion);
            this.groupControl1.Controls.Add(this.Txt_codigo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new Point(17, 25);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new Size(381, 126);
            this.groupControl1.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new Point(21, 59);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(58, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Descripción:";
            // 
            // Txt_descripcion
            // 
            this.Txt_descripcion.Location = new Point(90, 55);
            this.Txt_descripcion.Name = "Txt_descripcion";
            this.Txt_descripcion.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_descripcion.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Txt_descripcion.Properties.AutoHeight = false;
            this.Txt_descripcion.Size = new Size(243, 23);
            this.Txt_descripcion.TabIndex = 3;
            this.Txt_descripcion.EditValueChanged += new EventHandler(this.Txt_descripcion_EditValueChanged);
            // 
            // Txt_codigo
            // 
            this.Txt_codigo.EnterMoveNextControl = true;
            this.Txt_codigo.Location = new Point(90, 22);
            this.Txt_codigo.Name = "Txt_codigo";
            this.Txt_codigo.Properties.AutoHeight = false;
            this.Txt_codigo.Size = new Size(83, 22);
            this.Txt_codigo.TabIndex = 1;
            this.Txt_codigo.EditValueChanged += new EventHandler(this.Txt_codigo_EditValueChanged);
            this.Txt_codigo.KeyDown += new KeyEventHandler(this.Txt_codigo_KeyDown);
            this.Txt_codigo.Validating += new CancelEventHandler(this.Txt_codigo_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(42, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(37, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Código:";
            // 
            // tab_consulta
            // 
            this.tab_consulta.Caption = "Consulta";
            this.tab_consulta.Controls.Add(this.gb_cantidad_registros);
            this.tab_consulta.Controls.Add(this.groupControl3);
            this.tab_consulta.ImageOptions.Image = ((Image)(resources.GetObject("tab_consulta.ImageOptions.Image")));
            this.tab_consulta.Name = "tab_consulta";
            this.tab_consulta.Size = new Size(422, 252);
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Appearance.BackColor = Color.Transparent;
            this.gb_cantidad_registros.Appearance.Options.UseBackColor = true;
            this.gb_cantidad_registros.Controls.Add(this.lbl_records);
            this.gb_cantidad_registros.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_cantidad_registros.Location = new Point(6, 220);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new Size(407, 22);
            this.gb_cantidad_registros.TabIndex = 25;
            // 
            // lbl_records
            // 
            this.lbl_records.AllowHtmlString = true;
            this.lbl_records.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_records.Appearance.Options.UseFont = true;
            this.lbl_records.ImageAlignToText = ImageAlignToText.RightCenter;
            this.lbl_records.ImageOptions.Alignment = ContentAlignment.MiddleRight;
            this.lbl_records.ImageOptions.Image = ((Image)(resources.GetObject("lbl_records.ImageOptions.Image")));
            this.lbl_records.LineLocation = LineLocation.Center;
            this.lbl_records.LineOrientation = LabelLineOrientation.Vertical;
            this.lbl_records.Location = new Point(9, 1);
            this.lbl_records.Name = "lbl_records";
            this.lbl_records.Size = new Size(123, 20);
            this.lbl_records.TabIndex = 29;
            this.lbl_records.Text = "Records Encontrados";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.dgridControl_consulta);
            this.groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl3.Location = new Point(6, 4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new Size(407, 213);
            this.groupControl3.TabIndex = 0;
            // 
            // dgridControl_consulta
            // 
            this.dgridControl_consulta.Dock = DockStyle.Fill;
            this.dgridControl_consulta.Location = new Point(2, 2);
            this.dgridControl_consulta.MainView = this.dgrid_consulta;
            this.dgridControl_consulta.Name = "dgridControl_consulta";
            this.dgridControl_consulta.Size = new Size(403, 209);
            this.dgridControl_consulta.TabIndex = 2;
            this.dgridControl_consulta.ViewCollection.AddRange(new BaseView[] {
            this.dgrid_consulta});
            // 
            // dgrid_consulta
            // 
            this.dgrid_consulta.Appearance.FocusedRow.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.dgrid_consulta.Appearance.FocusedRow.Options.UseFont = true;
            this.dgrid_consulta.Columns.AddRange(new GridColumn[] {
            this.gridColumn46,
            this.gridColumn47});
            this.dgrid_consulta.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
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
            this.dgrid_consulta.PopupMenuShowing += new PopupMenuShowingEventHandler(this.Dgrid_consulta_PopupMenuShowing);
            this.dgrid_consulta.FocusedRowChanged += new FocusedRowChangedEventHandler(this.Dgrid_consulta_FocusedRowChanged);
            this.dgrid_consulta.ColumnFilterChanged += new EventHandler(this.Dgrid_consulta_ColumnFilterChanged);
            this.dgrid_consulta.KeyDown += new KeyEventHandler(this.Dgrid_consulta_KeyDown);
            this.dgrid_consulta.DoubleClick += new EventHandler(this.Dgrid_consulta_DoubleClick);
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Código";
            this.gridColumn46.FieldName = "tipo_turno";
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
            // Mantenimiento_Tipos_Turnos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(422, 284);
            this.Controls.Add(this.tabPane_principal);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((Icon)(resources.GetObject("Mantenimiento_Tipos_Turnos.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Mantenimiento_Tipos_Turnos";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento Tipos Turnos";
            this.Load += new EventHandler(this.Mantenimiento_Tipos_Turnos_Load);
            ((ISupportInitialize)(this.tabPane_principal)).EndInit();
            this.tabPane_principal.ResumeLayout(false);
            this.tab_mantenimiento.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.Txt_descripcion.Properties)).EndInit();
            ((ISupportInitialize)(this.Txt_codigo.Properties)).EndInit();
            this.tab_consulta.ResumeLayout(false);
            ((ISupportInitialize)(this.gb_cantidad_registros)).EndInit();
            this.gb_cantidad_registros.ResumeLayout(false);
            this.gb_cantidad_registros.PerformLayout();
            ((ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.dgridControl_consulta)).EndInit();
            ((ISupportInitialize)(this.dgrid_consulta)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
