/*
 * A DevExpress form for maintaining the TERMINAL table, where each row holds a terminal code plus
 * a user and a function. A grid on the form lists every row. Picking a row, or typing a code,
 * loads it into the edit fields in "UPD" mode; a code that is not found leaves the form in "ADD"
 * mode for a new record. Save and delete both call the stored procedure sp_MantenimientoTerminal
 * and map its return codes to messages. Botones.Hay_Cambios tracks unsaved edits: any action that
 * would discard them asks the user first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Funciones_Comunes.Clases;
using static Funciones_Comunes.Clases.FuncionesComunesExtension;

namespace Reloj.Mantenimientos
{
    public partial class Mantenimiento_Terminales : DevExpress.XtraEditors.XtraForm
    {
        #region Declaración de Variables
        
        /// <summary>
        /// Shared helper used to run the stored procedure, to build the conditional parameter
        /// values in Eliminar_registro and to show the grid's popup menu.
        /// </summary>
        private FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Holds the rows of the last single-terminal lookup made by Cargar_datos; Cargar_consulta
        /// uses its own local of the same name, not this field.
        /// </summary>
        private DataTable tabla_datos;
        /// <summary>
        /// Code of the focused grid row, kept current by Dgrid_consulta_FocusedRowChanged; Anterior
        /// and Proximo load the record through it.
        /// </summary>
        private string codigo_seleccionado = "";
        private string usuario = "";
        private string funcion = "";
        private SqlParameter[] lista_parametros;
        /// <summary>
        /// Grid row handle of the loaded record; it is copied into Botones.IndiceSeleccionado.
        /// </summary>
        private int indice_seleccionado = 0;
        private string mensaje = "";
        private int valor_retornado = 0;
        /// <summary>
        /// Passed by ref to EjecutarSPDS, which sets it; when true, valor_retornado is read as an
        /// error code.
        /// </summary>
        private bool error = false;
       
        #endregion

        public Mantenimiento_Terminales()
        {
            InitializeComponent();

            // Closing the window by any route, not only the Salir button, goes through the
            // unsaved-changes check.
            this.FormClosing += Formulario_FormClosing;
        }

        #region Eventos Load

        private void Mantenimiento_Terminales_Load(object sender, EventArgs e)
        {
            Botones.NuevoVisible = true;
            Botones.SalvarVisible = true;
            Botones.AnteriorVisible = true;
            Botones.ProximoVisible = true;
            Botones.ImprimirVisible = true;
            Botones.BorrarVisible = true;
            Botones.SalirVisible = true;

            // The grid is filled before the empty form is prepared, so the navigation buttons get
            // a record count from the start.
            Cargar_consulta();
            Genera_nuevo(true);
        }

        #endregion

        #region Procedimientos

        /// <summary>
        /// Limpia los campos del mantenimiento para un nuevo registro.
        /// Además inicializa los controles en los valores defecto.
        /// </summary>

        private void Genera_nuevo(bool limpiar_codigo = true)
        {
            // Pass false to keep the typed code while the other fields are cleared. Cargar_datos
            // does this when a code is not found, so the user can add that code as a new record.
            if (limpiar_codigo)
            {
                Txt_terminal.Enabled = true;
                Txt_terminal.Text = ""; 
                Txt_terminal.Focus();
            }

            Txt_usuario.EditValue = "";
            Txt_funcion.EditValue = "";

            // Resetting the mode and the change flag here marks the form as holding no record and
            // no pending edits.
            Botones.ModoRegistro = "ADD";
            Botones.Hay_Cambios = false;
            Botones.CambiarNuevoCancelar = false;
            Botones.InicializarValores();
        }

        /// <summary>
        /// Valida que los campos requeridos no contengan nulos.
        /// Y lo marca con el color de alerta respectivo.
        /// </summary>

        private bool Validar_campos_enblanco()
        {
            // A true result means the code field failed the check; the save handler then stops.
            if (ValidadorCampos.ValidarCampo(Txt_terminal, "La descripción de la Terminal no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else return false;
        }
        
        /// <summary>
        /// Carga la información en el mantenimiento.
        /// </summary>
        private void Cargar_datos(string codigo)
        {
            string Psql = "";
            string Serror = "";
            string Scaption = "";

            try
            {
                // An empty code does nothing: the form keeps its current state and no query runs.
                if (!string.IsNullOrEmpty(codigo))
                {
                    Scaption = "ERROR CARGANDO LOS DATOS";
                    Serror = "Ha ocurrido un error cargando los Datos.\n\nDetalles del Error:\n\n";

                    // The code is quoted into the SQL text through the Comillas extension, not
                    // passed as a parameter.
                    Psql = @"select terminal, usuario, funcion from TERMINAL where terminal = " + codigo.Comillas();

                    tabla_datos = Psql.EjecutarSQL();

                    // When found, the code field is locked so the key cannot change in "UPD" mode.
                    // The grid is also moved to the matching row. When not found, the form falls
                    // back to "ADD" and keeps the typed code.
                    if (tabla_datos.Rows.Count > 0)
                    {                      
                        Txt_terminal.Enabled = false;
                        Txt_terminal.EditValue = tabla_datos.Rows[0]["terminal"].ToString().Trim();
                        if (dgrid_consulta.RowCount > 0) dgrid_consulta.ObtenerIndice("terminal", Txt_terminal.EditValue);
                        Txt_usuario.EditValue = tabla_datos.Rows[0]["usuario"].ToString().Trim();
                        Txt_funcion.EditValue = tabla_datos.Rows[0]["funcion"].ToString().Trim();

                        Botones.ModoRegistro = "UPD";
                        Botones.Hay_Cambios = false;
                        Botones.CambiarNuevoCancelar = false;
                        Botones.IndiceSeleccionado = indice_seleccionado;
                    }
                    else Genera_nuevo(false);
                }
            }
            catch (SqlException sex)
            {
                XtraMessageBox.Show(this, Serror + sex.Message, Scaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, Serror + ex.Message, Scaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Elimina el registro actual.
        /// </summary>
        private void Eliminar_registro()
        {
            Botones.ModoRegistro = "DEL";
            mensaje = "";
            valor_retornado = 0;

            // The parameters have the same shape as in the save, with Modo set to "DEL". Blank
            // user or function values are sent as DBNull instead of empty strings.
            lista_parametros = new SqlParameter[]{
            new SqlParameter("@Modo", Botones.ModoRegistro),                   	
            new SqlParameter("@Terminal", Txt_terminal.Text.Trim()),
            new SqlParameter("@Usuario", funciones.IIf(string.IsNullOrEmpty(Txt_usuario.Text.Trim()), () => { return DBNull.Value; }, () => { return Txt_usuario.EditValue; })),
            new SqlParameter("@Funcion", funciones.IIf(string.IsNullOrEmpty(Txt_funcion.Text), () => { return DBNull.Value; }, () => { return Txt_funcion.EditValue; }))
            };

            // The return value matters only when error is set. It then selects one of the messages
            // below.
            valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoTerminal", lista_parametros, ref error);

            // After a delete, the form is cleared and the grid reloaded, then focus goes back to
            // the first row.
            if (!error)
            {
               Genera_nuevo(true);
               Cargar_consulta();
               indice_seleccionado = 0;
               dgrid_consulta.FocusedRowHandle = indice_seleccionado;
               Botones.IndiceSeleccionado = 0;
               Botones.Hay_Cambios = false;
            }
            else
            {
                // Return code 1 means a duplicate, 2 an update of a missing record and 3 a delete
                // of a missing record. Any other code leaves mensaje empty, so the dialog shows
                // only the generic text.
                switch (valor_retornado)
                {
                    case 1:
                        mensaje = "La Terminal " + Txt_terminal.Text + " existe, el registro no puede ser duplicado.";
                        break;
                    case 2:
                        mensaje = "La Terminal " + Txt_terminal.Text + " no puede ser modificada porque el registro no existe.";
                        break;
                    case 3:
                        mensaje = "La Terminal " + Txt_terminal.Text + " no puede ser borrada porque el registro no existe.";
                        break;
                }

                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region Eventos Controles

        private void Txt_terminal_EditValueChanged(object sender, EventArgs e)
        {
            // Con cambios pendientes no se limpia: Txt_terminal_Validating pide antes la confirmación.
            if (!Txt_terminal.EditValue.Equals(Txt_terminal.OldEditValue) && !Botones.Hay_Cambios)
            {
                // An emptied code clears the whole form. A changed, non-empty code clears only the
                // other fields, ready for the lookup in Txt_terminal_Validating.
                if (string.IsNullOrEmpty(Txt_terminal.Text)) Genera_nuevo(true);
                else Genera_nuevo(false);
            }
        }

        private void Txt_terminal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Si el campo ha sido modificado, entonces busca en la base de datos el código que ha sido digitado.

            if (Txt_terminal.IsModified)
            {
                // With pending edits, a changed code must be confirmed first. Answering No
                // restores the previous code and skips the lookup.
                if (Botones.Hay_Cambios)
                {
                    //Guarda el código anterior antes de validar el campo.
                    object oldvalue = Txt_terminal.OldEditValue;

                    //Muestra el mensaje de cambio de código, porque hay cambios en el formulario sin guardar.
                    DialogResult dlgrta = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar el Código?",
                        "AVISO CAMBIAR CÓDIGO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                    if (dlgrta == DialogResult.No)
                    {
                        Txt_terminal.EditValue = oldvalue;
                        return;
                    }
                }

                // A blank or whitespace code triggers no lookup.
                if (!string.IsNullOrEmpty(Txt_terminal.Text.Trim()))
                {
                    Cargar_datos(Txt_terminal.Text.Trim());
                }
            }
        }

        private void Txt_terminal_KeyDown(object sender, KeyEventArgs e)
        {
        }
        
        private void Txt_usuario_Modified(object sender, EventArgs e)
        {
            // Editing either data field sets the pending-changes flag that every confirmation
            // dialog checks.
            Botones.Hay_Cambios = true;
        }

        private void Txt_funcion_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Formulario_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult dlgrta = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?",
                    "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                // Cancelling the close keeps the form open with its edits intact.
                if (dlgrta == DialogResult.No) e.Cancel = true;
            }
        }

        private void Botones_Boton_Nuevo_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult dlgrta = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cancelar los Cambios?",
                    "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dlgrta == DialogResult.Yes)
                {
                    // Cancelling edits on a new record clears the form. For an existing record, it
                    // is reloaded from the database to drop the edits.
                    if (Botones.ModoRegistro.Equals("ADD"))
                    {
                        Genera_nuevo(true);
                    }
                    else
                        Cargar_datos(Txt_terminal.Text.Trim());
                }
            }
            else
            {
                Genera_nuevo(true);
            }

        }

        private void Botones_Boton_Salvar_click(object sender, EventArgs e)
        {
            // Nothing is sent to the database while the code is blank.
            if (Validar_campos_enblanco())  return;

            Botones.ModoRegistro = "";
            mensaje = "";
            valor_retornado = 0;

            // Blank user or function values go to the stored procedure as DBNull.
            lista_parametros = new SqlParameter[]{
            new SqlParameter("@Modo", Botones.ModoRegistro),                   	
            new SqlParameter("@Terminal", Txt_terminal.Text.Trim()),
            new SqlParameter("@Usuario", string.IsNullOrEmpty(Txt_usuario.Text.Trim()) ? DBNull.Value : Txt_usuario.EditValue),
            new SqlParameter("@Funcion", string.IsNullOrEmpty(Txt_funcion.Text) ? DBNull.Value : Txt_funcion.EditValue)
            };

            valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoTerminal", lista_parametros, ref error);

            if (!error)
            {
                Txt_terminal.Enabled = false;
                Botones.ModoRegistro = "UPD";
                Cargar_consulta();
                // After a save the grid is reloaded, so the saved code is located again to focus
                // its row.
                dgrid_consulta.ObtenerIndice("terminal", Txt_terminal.Text);

                Botones.IndiceSeleccionado = indice_seleccionado;
                Botones.Hay_Cambios = false;
                Botones.CambiarNuevoCancelar = false;
            }
            else
            {
                switch (valor_retornado)
                {
                    case 1:
                        mensaje = "La Terminal " + Txt_terminal.Text + " existe, el registro no puede ser duplicado.";
                        break;
                    case 2:
                        mensaje = "La Terminal " + Txt_terminal.Text + " no puede ser modificada porque el registro no existe.";
                        break;
                    case 3:
                        mensaje = "La Terminal " + Txt_terminal.Text + " no puede ser borrada porque el registro no existe.";
                        break;
                }

                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failed save also clears the form and reloads the grid, so the typed values are
                // lost after the message.
                Genera_nuevo(true);
                Cargar_consulta();
            }
        }

        private void Botones_Boton_Anterior_click(object sender, EventArgs e)
        {
            // The target row is computed before any dialog, from the row focused at click time;
            // Proximo does the same with +1.
            int irow = dgrid_consulta.FocusedRowHandle - 1;

            if (Botones.Hay_Cambios)
            {
                DialogResult dlgrta = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?",
                   "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dlgrta == DialogResult.Yes)
                {                    
                    // The focus change must come first: it fires Dgrid_consulta_FocusedRowChanged,
                    // which updates codigo_seleccionado before Cargar_datos reads it.
                    dgrid_consulta.FocusedRowHandle = irow;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = irow;
                Cargar_datos(codigo_seleccionado);
            }
        }

        private void Botones_Boton_Proximo_click(object sender, EventArgs e)
        {
            int irow = dgrid_consulta.FocusedRowHandle + 1;

            if (Botones.Hay_Cambios)
            {
                DialogResult dlgrta = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?",
                   "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dlgrta == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = irow;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = irow;
                Cargar_datos(codigo_seleccionado);
            }
        }

        private void Botones_Boton_Imprimir_click(object sender, EventArgs e)
        {
            // Prints the grid's rows through the shared generic report extension.
            dgrid_consulta.ReporteGenerico("Informe de Terminal");
        }

        private void Botones_Boton_Borrar_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult dlgrta = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Eliminarlo?",
                  "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dlgrta == DialogResult.Yes)
                {
                    // Both branches ask for confirmation, so a delete never runs without a Yes.
                    // The text differs only when there are unsaved edits.
                    Eliminar_registro();
                }
            }
            else 
            {
                DialogResult dlgrta = XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar el Registro?",
                "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlgrta == DialogResult.Yes)
                {
                    Eliminar_registro();
                }
            }         
        }

        private void Botones_Boton_Salir_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult dlgrta = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?",
                  "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dlgrta == DialogResult.Yes)
                {
                    // The flag is cleared before Close, so Formulario_FormClosing does not ask a
                    // second time.
                    Botones.Hay_Cambios = false;
                    this.Close();
                }
            }
            else
            {
                DialogResult dlgrta = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?",
                  "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlgrta == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        #endregion

        #region Tabla de Consulta

        public void Cargar_consulta()
        {
            DataSet tabla_datos = new DataSet();
            string Psql = string.Empty;

            try
            {
                Psql = "select terminal, usuario, funcion from TERMINAL";
                // The whole table is loaded with no filter; the grid's own filters decide what is
                // shown.
                tabla_datos = Psql.EjecutarSQLDS();

                dgridControl_consulta.DataSource = tabla_datos.Tables[0];

                // TotalRegistros counts every row in the table. The label below uses the view's
                // RowCount, which reflects the rows the grid shows.
                Botones.TotalRegistros = tabla_datos.Tables[0].Rows.Count;
                // The label uses DevExpress HTML-style color and bold tags.
                lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
            }
            catch (SqlException sqlex)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + sqlex.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void Dgrid_consulta_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            funciones.PopupMenuShowing(sender, e);
        }
        
        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid runs the double-click path with the same sender, so the handler
            // still gets the grid view.
            if (e.KeyCode == Keys.Enter) Dgrid_consulta_DoubleClick(sender, null);
        }

        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView dgrid = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (dgrid.GetRowCellValue(dgrid.FocusedRowHandle, "terminal") != null)
            {
                if (!dgrid.IsGroupRow(dgrid.FocusedRowHandle))
                {
                    // Any column filter is cleared while the filter panel is showing, before the
                    // unsaved-changes question.
                    if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();

                     //Si hay cambios en el formulario, pregunta si realmente desea elegir otro
                    if (Botones.Hay_Cambios)
                    {
                        DialogResult dlgrta = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?",
                            "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                        if (dlgrta == DialogResult.No) return;
                    }
                    
                    // The focused row's values are stored before the load, so Cargar_datos reads
                    // this code and later sets Botones.IndiceSeleccionado from this handle.
                    indice_seleccionado = dgrid.FocusedRowHandle;
                    codigo_seleccionado = dgrid.GetRowCellValue(dgrid.FocusedRowHandle, "terminal").ToString();
                    usuario = dgrid.GetRowCellValue(dgrid.FocusedRowHandle, "usuario").ToString();
                    funcion = dgrid.GetRowCellValue(dgrid.FocusedRowHandle, "funcion").ToString();                                                                                                   
                        
                    Botones.ModoRegistro = "UPD";
                    Cargar_datos(codigo_seleccionado);
                    // After loading, the view switches to the first tab page.
                    tabPane_principal.SelectedPageIndex = 0;
                }
            }

        }

        private void Dgrid_consulta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView dgrid = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (dgrid.GetRowCellValue(dgrid.FocusedRowHandle, "terminal") != null)
            {
                if (!dgrid.IsGroupRow(dgrid.FocusedRowHandle))
                {
               
                    // Only focus on a data row updates the stored code and index. Group rows and
                    // rows with no terminal value leave the previous values in place.
                    indice_seleccionado = dgrid.FocusedRowHandle;
                    codigo_seleccionado = dgrid.GetRowCellValue(dgrid.FocusedRowHandle, "terminal").ToString();
                    usuario = dgrid.GetRowCellValue(dgrid.FocusedRowHandle, "usuario").ToString();
                    funcion = dgrid.GetRowCellValue(dgrid.FocusedRowHandle, "funcion").ToString();                                       
                }
            }
        }

        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Changing a filter alters the number of visible rows, so the count label is refreshed
            // from RowCount.
            lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
        }
        #endregion
    }
}
