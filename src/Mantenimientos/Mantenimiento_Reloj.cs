/*
 * Maintains the RELOJ table through a form with a grid of every row and an edit area holding a
 * code and a description. Typing a code and leaving the box loads the matching row in update mode,
 * or starts a new record with that code in add mode. Saving sends both fields and the mode held by
 * Botones to one stored procedure, then reloads the grid. Botones.Hay_Cambios is set when the
 * description is edited; every action that would throw those edits away asks first, and saving or
 * reloading clears it. The grid handlers keep codigo_seleccionado and indice_seleccionado in step
 * with the focused row, and the navigation buttons read them after moving focus.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Funciones_Comunes.Clases;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using static Funciones_Comunes.Clases.FuncionesComunesExtension;

namespace Reloj.Mantenimientos
{
    public partial class Mantenimiento_Reloj : XtraForm
    {
        public Mantenimiento_Reloj()
        {
            InitializeComponent();
            // Closing is hooked here so the unsaved-changes prompt runs on every close, however
            // the form is closed.
            this.FormClosing += Formulario_FormClosing;
        }

        /// <summary>
        /// Helper used for the stored-procedure save and the grid's popup menu.
        /// </summary>
        private FuncionesComunes funciones = new FuncionesComunes();

        /// <summary>
        /// Code of the last grid row picked by focus or double-click; the navigation buttons load
        /// the record from this value.
        /// </summary>
        private string codigo_seleccionado = "";
        private string descripcion = "";

        private int indice_seleccionado = 0;

        /// <summary>
        /// comando, mensaje and titulo are shared by Cargar_datos, Cargar_consulta and the save
        /// handler, and each of those methods sets them again before use.
        /// </summary>
        private string comando = "";
        private string mensaje = "";
        private string titulo = "";

        /// <summary>
        /// Holds the stored procedure's result code, which the save handler reads only when error
        /// comes back true.
        /// </summary>
        private int valor_retornado = 0;
        private bool error = false;

        private DataTable tabla_datos;
        private SqlParameter[] lista_parametros;

        private void Mantenimiento_Reloj_Load(object sender, EventArgs e)
        {
            Botones.NuevoVisible = true;
            Botones.SalvarVisible = true;

            Botones.PrimeroVisible = true;
            Botones.AnteriorVisible = true;
            Botones.ProximoVisible = true;
            Botones.UltimoVisible = true;

            Botones.ImprimirVisible = false;
            Botones.BorrarVisible = false;
            Botones.SalirVisible = false;

            Botones.GbBotones.BorderStyle = BorderStyles.NoBorder;

            // The grid is loaded first, so Botones already has TotalRegistros when Genera_nuevo
            // calls InicializarValores.
            Cargar_consulta();
            Genera_nuevo(true);
        }

        /// <summary>
        /// Puts the form in add mode with a blank description. With limpiar_codigo false the typed
        /// code is kept, so a code that was not found becomes the key of the new record.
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
        /// Returns true when either field fails ValidarCampo, which makes the save handler return
        /// without saving; the code is checked before the description, so only the first failing
        /// field is reported.
        /// </summary>
        private bool Validar_campos_enblanco()
        {
            if (ValidadorCampos.ValidarCampo(Txt_codigo, "El código del reloj no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false))
                return true;

            else if (ValidadorCampos.ValidarCampo(Txt_descripcion, "La descripción del reloj no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false))
                return true;

            return false;
        }

        /// <summary>
        /// Loads one row by code. A blank code does nothing. A found row locks the code box and
        /// switches to update mode, and a missing row keeps the typed code and falls back to add
        /// mode.
        /// </summary>
        private void Cargar_datos(string codigo)
        {
            try
            {
                if (!string.IsNullOrEmpty(codigo))
                {
                    // Title and message are set before the query so that either catch block can
                    // show them with the exception text appended.
                    titulo = "ERROR CARGANDO LOS DATOS";
                    mensaje = "Ha ocurrido un error cargando los Datos.\n\nDetalles del Error:\n\n";
                    comando = "select * from RELOJ where codigo_reloj = " + codigo.Comillas();
                    tabla_datos = comando.EjecutarSQL();

                    if (tabla_datos.Rows.Count > 0)
                    {
                        Txt_codigo.Enabled = false;

                        Txt_codigo.EditValue = tabla_datos.Rows[0]["codigo_reloj"].ToString().Trim();

                        // The grid row is only looked up when the grid has rows to search.
                        if (dgrid_consulta.RowCount > 0)
                        {
                            dgrid_consulta.ObtenerIndice("codigo_reloj", Txt_codigo.EditValue);
                        }

                        Txt_descripcion.EditValue = tabla_datos.Rows[0]["descripcion"].ToString().Trim();

                        Botones.ModoRegistro = "UPD";
                        Botones.Hay_Cambios = false;
                        Botones.CambiarNuevoCancelar = false;
                        // Copies the index last stored by the grid handlers into Botones.
                        Botones.IndiceSeleccionado = indice_seleccionado;
                    }
                    else Genera_nuevo(false);
                }
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fires on every change of the code box. When nothing is pending it resets the form,
        /// clearing everything for a blank code and keeping the code otherwise, so stale data from
        /// the previous record never stays shown under a new code.
        /// </summary>
        private void Txt_codigo_EditValueChanged(object sender, EventArgs e)
        {
            // Con cambios pendientes no se limpia: Txt_codigo_Validating pide antes la confirmación.
            if (!Txt_codigo.EditValue.Equals(Txt_codigo.OldEditValue) && !Botones.Hay_Cambios)
            {
                if (string.IsNullOrEmpty(Txt_codigo.Text)) Genera_nuevo(true);
                else Genera_nuevo(false);
            }
        }

        private void Txt_codigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // IsModified limits this to edits made by the user, so codes set by Cargar_datos do
            // not trigger a reload.
            if (Txt_codigo.IsModified)
            {
                if (Botones.Hay_Cambios)
                {
                    object CodigoAnterior = Txt_codigo.OldEditValue;

                    DialogResult Opcion = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán." +
                        "\n\n¿Esta seguro que desea Cambiar el Código?", "AVISO CAMBIAR CÓDIGO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (Opcion == DialogResult.No)
                    {
                        // Answering No puts the old code back and returns before loading, which
                        // keeps the unsaved edits.
                        Txt_codigo.EditValue = CodigoAnterior;
                        return;
                    }
                }
                // A code that is only spaces is not looked up.
                if (!string.IsNullOrEmpty(Txt_codigo.Text.Trim()))
                {
                    Cargar_datos(Txt_codigo.Text.Trim());
                }
            }
        }

        private void Txt_codigo_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void Txt_descripcion_Modified(object sender, EventArgs e)
        {
            // This handler is the only place in this form that sets Hay_Cambios to true.
            Botones.Hay_Cambios = true;
        }

        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult Opcion = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán." +
                    "\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                // Setting Cancel keeps the form open and the edits intact.
                if (Opcion == DialogResult.No) e.Cancel = true;
            }
        }

        private void Botones_Boton_Nuevo_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult Opcion = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán." +
                    "\n\n¿Esta seguro que desea Cancelar los Cambios?", "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                // Cancelling in add mode clears the form, while in update mode the stored row is
                // read again, dropping the edits but staying on the same record.
                if (Opcion == DialogResult.Yes)
                {
                    if (Botones.ModoRegistro.Equals("ADD"))
                    {
                        Genera_nuevo(true);
                    }
                    else Cargar_datos(Txt_codigo.Text.Trim());
                }
            }
            else
            {
                Genera_nuevo(true);
            }
        }

        private void Botones_Boton_Salvar_click(object sender, EventArgs e)
        {
            if (Validar_campos_enblanco()) return;

            // mensaje is cleared because Cargar_datos leaves its load-error text here; a result
            // code not handled by the switch below then shows an empty detail instead of that
            // text.
            mensaje = "";
            valor_retornado = 0;

            lista_parametros = new[]
            {              
                new SqlParameter("@TableName", "RELOJ"),
                new SqlParameter("@Modo", Botones.ModoRegistro),

                new SqlParameter("@Descripcion", Txt_descripcion.Text.Trim()),
                new SqlParameter("@CodigoRegistro", Txt_codigo.Text.Trim()),
                new SqlParameter("@inactivar", "N")
            };

            // Both branches make the same call; the stored procedure chooses insert or update from
            // the @Modo parameter.
            if (Botones.ModoRegistro.Equals("UPD"))
            {
                valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoGeneralDosCampos", lista_parametros, ref error);
            }
            else
            {
                valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoGeneralDosCampos", lista_parametros, ref error);
            }

            if (!error)
            {
                // After a successful save the record exists, so the code is locked and later saves
                // run as updates.
                Txt_codigo.Enabled = false;
                Botones.ModoRegistro = "UPD";

                // The grid is reloaded so a new row appears in it before it is searched for.
                Cargar_consulta();

                dgrid_consulta.ObtenerIndice("codigo_reloj", Txt_codigo.Text);

                Botones.IndiceSeleccionado = indice_seleccionado;
                Botones.Hay_Cambios = false;
                Botones.CambiarNuevoCancelar = false;
            }
            else
            {
                // Maps the stored procedure's result code to a message; for example, 1 means the
                // code already exists when adding.
                switch (valor_retornado)
                {
                    case 1: mensaje = "La Razón Ponche (" + Txt_codigo.Text + ") " + Txt_descripcion.Text + " existe, el registro no puede ser duplicado."; break;
                    case 2: mensaje = "La Razón Ponche (" + Txt_codigo.Text + ") " + Txt_descripcion.Text + " no puede ser modificado porque el registro no existe."; break;
                    case 3: mensaje = "La Razón Ponche (" + Txt_codigo.Text + ") " + Txt_descripcion.Text + " no puede ser borrado porque el registro no existe."; break;
                    case 4: mensaje = "La Tabla (RELOJ) no existe."; break;
                }

                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After a failed save the form is cleared and the grid reloaded, so the entered
                // values are not kept.
                Genera_nuevo(true);
                Cargar_consulta();
            }
        }

        /// <summary>
        /// Moves focus to the first row and loads it. The load reads codigo_seleccionado, which
        /// Dgrid_consulta_FocusedRowChanged updates when the focus actually moves.
        /// </summary>
        private void Botones_Boton_Primero_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult Opcion = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (Opcion == DialogResult.Yes)
                {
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

        private void Botones_Boton_Anterior_click(object sender, EventArgs e)
        {
            // The target is computed before the prompt; with row 3 focused, nuevo is 2.
            int nuevo = dgrid_consulta.FocusedRowHandle - 1;

            if (Botones.Hay_Cambios)
            {
                DialogResult Opcion = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (Opcion == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = nuevo;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = nuevo;
                Cargar_datos(codigo_seleccionado);
            }
        }

        private void Botones_Boton_Proximo_click(object sender, EventArgs e)
        {
            // With row 3 focused, nuevo is 4.
            int nuevo = dgrid_consulta.FocusedRowHandle + 1;

            if (Botones.Hay_Cambios)
            {
                DialogResult Opcion = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (Opcion == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = nuevo;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = nuevo;
                Cargar_datos(codigo_seleccionado);
            }
        }

        private void Botones_Boton_Ultimo_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult Opcion = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (Opcion == DialogResult.Yes)
                {
                    // With 10 visible rows the focus goes to handle 9.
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
        /// Reads the whole RELOJ table into the grid and updates the record counters.
        /// </summary>
        public void Cargar_consulta()
        {
            DataSet dts = new DataSet();

            try
            {
                comando = "select * from RELOJ";

                dts = comando.EjecutarSQLDS();

                dgridControl_consulta.DataSource = dts.Tables[0];

                // TotalRegistros counts every row in the table, while the label counts
                // dgrid_consulta.RowCount, the rows the view shows.
                Botones.TotalRegistros = dts.Tables[0].Rows.Count;
                // The text uses the label's color and bold formatting tags.
                lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgrid_consulta_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The grid's popup menu is built by the shared helper.
            funciones.PopupMenuShowing(sender, e);
        }

        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the focused row just like a double-click; null is passed because
            // Dgrid_consulta_DoubleClick does not read its event arguments.
            if (e.KeyCode == Keys.Return) Dgrid_consulta_DoubleClick(sender, null);
        }

        /// <summary>
        /// Loads the focused grid row into the edit area and switches to the first tab page. Rows
        /// without a codigo_reloj value and group rows are ignored.
        /// </summary>
        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grid_view = (sender as DevExpress.XtraGrid.Views.Grid.GridView);

            if (grid_view.GetRowCellValue(grid_view.FocusedRowHandle, "codigo_reloj") != null)
            {
                if (!grid_view.IsGroupRow(grid_view.FocusedRowHandle))
                {
                    // When the filter panel is shown, the column filters are cleared before the
                    // row is loaded.
                    if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();

                    if (Botones.Hay_Cambios)
                    {
                        DialogResult Opcion = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán." +
                            "\n\n¿Esta seguro que desea Cargar el Registro?", "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        if (Opcion == DialogResult.No)
                            return;
                    }

                    // The selection fields are stored before Cargar_datos so that it copies the
                    // right index into Botones.
                    indice_seleccionado = grid_view.FocusedRowHandle;
                    codigo_seleccionado = grid_view.GetRowCellValue(grid_view.FocusedRowHandle, "codigo_reloj").ToString();
                    descripcion = grid_view.GetRowCellValue(grid_view.FocusedRowHandle, "descripcion").ToString();

                    Botones.ModoRegistro = "UPD";

                    Cargar_datos(codigo_seleccionado);

                    tabPane_principal.SelectedPageIndex = 0;
                }
            }
        }

        /// <summary>
        /// Only records the focused row's index, code and description; nothing is loaded, which
        /// leaves the navigation buttons to load the record after moving focus.
        /// </summary>
        private void Dgrid_consulta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grid_view = (sender as DevExpress.XtraGrid.Views.Grid.GridView);

            if (grid_view.GetRowCellValue(grid_view.FocusedRowHandle, "codigo_reloj") != null)
            {
                if (!grid_view.IsGroupRow(grid_view.FocusedRowHandle))
                {
                    indice_seleccionado = grid_view.FocusedRowHandle;
                    codigo_seleccionado = grid_view.GetRowCellValue(grid_view.FocusedRowHandle, "codigo_reloj").ToString();
                    descripcion = grid_view.GetRowCellValue(grid_view.FocusedRowHandle, "descripcion").ToString();
                }
            }
        }

        /// <summary>
        /// Filtering changes the view's RowCount, so the label is refreshed to match.
        /// </summary>
        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
        }
    }
}
