/*
 * Maintains the shift records of the PROGRAMA table in a form with an edit tab and a query grid
 * tab. On load the grid is filled from PROGRAMA joined to TIPOTURNO, the edit fields are reset to
 * add mode, and the shift-type lookup is filled. Typing a code, double-clicking or pressing Enter
 * on a grid row, or stepping with previous/next calls Cargar_datos, which switches the
 * ControlBotones bar to "UPD". Save and delete both build one parameter array in Validar_valores
 * and send it, with the current mode, to the same stored procedure. Botones.Hay_Cambios is raised
 * by user edits and checked before any step that would discard them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using static Funciones_Comunes.Clases.ValidadorCampos;
using Funciones_Comunes.Clases;
using static Funciones_Comunes.Clases.FuncionesComunesExtension;
namespace Reloj.Mantenimientos
{
    public partial class Mantenimiento_de_Turnos :XtraForm
    {

        #region Variables

        /// <summary>
        /// Shared helper that runs the stored procedure and builds the grid's popup menu.
        /// </summary>
        private FuncionesComunes funciones = new Funciones_Comunes.Clases.FuncionesComunes();
        /// <summary>
        /// "S" or "N" from the rotation toggle, filled by Validar_valores; it uses the same values
        /// the designer maps to the checked and unchecked states.
        /// </summary>
        private string rotativo;
        /// <summary>
        /// Result of the last Cargar_datos query; only its first row is read.
        /// </summary>
        private DataSet dataset_turnos;
        /// <summary>
        /// Code of the focused grid row, kept current by FocusedRowChanged and the double-click
        /// handler. Validar_valores overwrites it with the code text box. The previous/next
        /// handlers load whatever it holds after moving focus.
        /// </summary>
        private string codigo_seleccionado = "";
        private string descripcion_turno = "";
        private string tipo_turno = "";
        private string inactivar = "";
        /// <summary>
        /// Rebuilt on every save or delete, so it always reflects the fields and mode at that
        /// moment.
        /// </summary>
        private SqlParameter[] lista_parametros;
        /// <summary>
        /// Row handle of the record on screen; it is copied to Botones.IndiceSeleccionado so the
        /// button bar knows the position.
        /// </summary>
        private int indice_seleccionado = 0;
        /// <summary>
        /// Error text picked from the stored procedure's return code. It is reset to empty in
        /// Validar_valores, so a return code other than 1, 2 or 3 shows only the generic header.
        /// </summary>
        private string mensaje = "";
        /// <summary>
        /// Return value of EjecutarSPDS; 1, 2 and 3 are mapped to user messages after a failed
        /// call.
        /// </summary>
        private int valor_retornado = 0;
        /// <summary>
        /// Filled by reference by EjecutarSPDS; false means the call succeeded.
        /// </summary>
        private bool  error = false;
        /// <summary>
        /// When true, a grid double-click returns the chosen row through the public fields below
        /// and closes the form instead of loading it for editing.
        /// </summary>
        public bool externo = false;

        //variables externa para cuando se llama el formulario desde el programador
        public string codigo_turno;
        /// <summary>
        /// codigo_turno and descripcion are filled only in externo mode, just before Close.
        /// seleccionado stays false otherwise, so the caller can tell a pick from a plain close.
        /// </summary>
        public string descripcion;
        public bool seleccionado;

        #endregion

        #region "contructor"

        public Mantenimiento_de_Turnos()
        {
            InitializeComponent();

            // Hooked after InitializeComponent. The handler asks for confirmation whenever
            // Hay_Cambios is set, so every path that closes the form passes through it.
            this.FormClosing += new FormClosingEventHandler(Formulario_FormClosing);
        }

        #endregion 

        #region Eventos Formulario

        /// <summary>
        /// Order matters: the grid is loaded first so TotalRegistros is known, then the fields are
        /// reset to add mode, and finally the lookup gets its data source.
        /// </summary>
        private void Mantenimiento_de_Turnos_Load(object sender, EventArgs e)
        {
            Botones.NuevoVisible = true;
            Botones.SalvarVisible = true;
            Botones.AnteriorVisible = true;
            Botones.ProximoVisible = true;
            Botones.ImprimirVisible = true;
            Botones.BorrarVisible = true;
            Botones.SalirVisible = true;

            Cargar_consulta();
            Generar_nuevo(true);
            Llenar_combo_tipo_turno();

            Txt_codigo.Focus();
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Genera un nuevo registro y limpia el formulario en blanco
        /// </summary>
        private void Generar_nuevo(bool limpiar_codigo_empleado=true)
        {
            // When false, the typed code stays in the box and only the other fields are blanked.
            // Cargar_datos calls it this way for a code that has no record, so the user can create
            // it.
            if(limpiar_codigo_empleado)
            {
                Txt_codigo.Enabled = true;
                Txt_codigo.Text = "";
            }

            txt_descripcion.Text = "";
            chk_inactivar.Checked = false;
            chk_rotatorio.Checked = false;
            // Null makes the lookup show its "Seleccionar" prompt; Validar_campos_enblanco treats
            // this as a missing type.
            combo_tipo_turno.EditValue = null;
            

            Botones.ModoRegistro = "ADD";
            error = false;
            // The flag is cleared after the fields are reset because clearing txt_descripcion
            // raises EditValueChanged, which sets Hay_Cambios back to true.
            Botones.Hay_Cambios = false;
            Botones.CambiarNuevoCancelar = false;
            Botones.InicializarValores();
        }

        /// <summary>
        /// Carga los datos del codigo_programa a visualizar
        /// </summary>
        /// <param name="codigo_programa"></param>
        private void Cargar_datos(string codigo_programa)
        {
            string sql = "";
            string mensaje_error = "";
            string titulo = "";
            try
            {
                titulo = "ERROR CARGANDO DATOS DEL TURNO";
                mensaje_error = "Ha ocurrido un error cargando los datos el turno.\n\nDetalles del Error:\n\n";

                // The code is wrapped by the Comillas extension and concatenated into the query
                // text.
                sql = "select * from PROGRAMA where codigo_programa = " + codigo_programa.Comillas();
                dataset_turnos = sql.EjecutarSQLDS();

                // Zero rows means the code is new: the form stays in add mode with the code kept.
                if (dataset_turnos.Tables[0].Rows.Count > 0)
                {
                    //El registro existe
                    Botones.ModoRegistro = "UPD";

                    codigo_programa = dataset_turnos.Tables[0].Rows[0]["codigo_programa"].ToString().Trim();
                    // The code box is disabled in update mode, so the key of a loaded record
                    // cannot be edited; Generar_nuevo(true) enables it again.
                    Txt_codigo.Enabled = false;
                    Txt_codigo.EditValue = dataset_turnos.Tables[0].Rows[0]["codigo_programa"].ToString().Trim();
                    txt_descripcion.EditValue = dataset_turnos.Tables[0].Rows[0]["descripcion"].ToString().Trim();
                 
                    // Raw column values are assigned directly. The toggles map "S" to checked and
                    // "N" to unchecked as set in the designer, and the lookup matches tipo_turno
                    // against its ValueMember.
                    chk_inactivar.EditValue = dataset_turnos.Tables[0].Rows[0]["inactivar"];
                    combo_tipo_turno.EditValue = dataset_turnos.Tables[0].Rows[0]["tipo_turno"];
                    chk_rotatorio.EditValue = dataset_turnos.Tables[0].Rows[0]["rotativo"];

                    // Cleared after the assignments because setting the description raises
                    // EditValueChanged and would otherwise mark the freshly loaded record as
                    // changed.
                    Botones.Hay_Cambios = false;
                    Botones.CambiarNuevoCancelar = false;

                    // Uses the field as the caller left it; callers set indice_seleccionado before
                    // calling here when they know the row.
                    Botones.IndiceSeleccionado = indice_seleccionado;
                }
                else
                {
                    //El registro es nuevo
                    Generar_nuevo(false);
                }
            }
            catch (SqlException ex)
            {
                // On failure only a message is shown; the fields and mode keep whatever state they
                // had before the call.
                XtraMessageBox.Show(this, mensaje_error + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje_error + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Obtiene el indice donde esta el codigo_programa
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        private int Obtener_indice(string codigo)
        {
            // Returns 0 for an empty code; otherwise returns the row handle LocateByValue finds
            // for that codigo_programa in the query grid.
            int indice = 0;

            if (!string.IsNullOrEmpty(codigo))
            {
                indice = dgrid_consulta.LocateByValue("codigo_programa", codigo);
            }
            
            return indice;
        }

        /// <summary>
        /// Valida que los campos esten llenos los datos antes de salvar
        /// </summary>
        /// <returns></returns>
        private bool Validar_campos_enblanco()
        {
            // A true result means stop. ValidarCampo is called in order (code, description, type),
            // and the method returns at the first field it flags, so only one warning appears per
            // save attempt.
            if (ValidarCampo(Txt_codigo, "El código del turno no debe estar en blanco.\nComplete la información para continuar.","Aviso - Campo Requerido", false)) return true;
            if (ValidarCampo(txt_descripcion, "La descripción del turno no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
            if (ValidarCampo(combo_tipo_turno, "Debe seleccionar el Tipo de Turno.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
            return false;
        }

        /// <summary>
        /// Valida las variables a insertar y su valor por defecto si aplica
        /// </summary>
        private void Validar_valores()
        {
            // Copies the screen values into fields just before a stored procedure call; both save
            // and delete depend on this running first.
            codigo_seleccionado = Txt_codigo.Text;
            descripcion_turno = txt_descripcion.Text;
            rotativo = chk_rotatorio.Checked? "S":"N";
            // With no shift type selected EditValue is null and an empty string is sent;
            // Validar_campos_enblanco rules that out before a save.
            tipo_turno= Convert.ToString(combo_tipo_turno.EditValue);
            inactivar = chk_inactivar.Checked? "S":"N";
           
            mensaje = "";
            valor_retornado = 0;

            // The mode parameter carries the string the caller left in Botones.ModoRegistro
            // ("ADD", "UPD" or "DEL"), so this single array serves insert, update and delete.
            lista_parametros = new SqlParameter[]{
                    new SqlParameter("@Modo",Botones.ModoRegistro),
                    new SqlParameter("@Codigo_Programa",codigo_seleccionado),
                    new SqlParameter("@Descripcion",descripcion_turno),
                    new SqlParameter("@Rotativo",rotativo),
                    new SqlParameter("@Tipo_Turno",tipo_turno),
                    new SqlParameter("@inactivar",inactivar)};
        }

        /// <summary>
        /// Llena los tipos de turnos
        /// </summary>
        public void Llenar_combo_tipo_turno()
        {
            string sql = "";
            string mensaje = "";
            string titulo = "";
            DataSet ds= new DataSet();

            try
            {
                mensaje = "Ha ocurrido un error cargando los Tipos de Turnos.\n\nDetalles del Error:\n\n";
                titulo = "ERROR CARGANDO TIPOS DE TURNOS";

                sql = "select * from TIPOTURNO";
                ds = sql.EjecutarSQLDS();

                // If TIPOTURNO has no rows the data source is never set, and the lookup offers
                // nothing but its prompt text.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    //Llena el combo
                    combo_tipo_turno.Properties.DataSource = ds.Tables[0];
                    // The lookup shows descripcion, but its EditValue is tipo_turno, the value
                    // Cargar_datos assigns and Validar_valores sends.
                    combo_tipo_turno.Properties.DisplayMember = "descripcion";
                    combo_tipo_turno.Properties.ValueMember = "tipo_turno";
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
        /// Elimina el registro y luego posiciona el indice
        /// </summary>
        private void Eliminar_registro() 
        {
            // The previous mode is kept so that a failed delete leaves the form in the mode it
            // had.
            string modo_anterior = Botones.ModoRegistro;
            Botones.ModoRegistro = "DEL";
            // Must run after the mode is set to "DEL", because the mode is copied into the
            // parameter array here.
            this.Validar_valores();

            valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoProgramaRotacion", lista_parametros, ref error);

            if (error == false)
            {
                // On success the form is blanked in add mode, the grid is reloaded, and focus goes
                // back to the first row.
                Generar_nuevo();
                Cargar_consulta();

                indice_seleccionado = 0;
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;
                Botones.IndiceSeleccionado = 0;
                
                Botones.Hay_Cambios = false;

            }
            else
            {
                Botones.ModoRegistro = modo_anterior;
                // Same return-code mapping as in the save handler; codes other than 1, 2 or 3
                // leave the message empty.
                switch (valor_retornado)
                {
                    case 1://El registro existe y se establece un error
                        mensaje = "El Turno existe, el registro no puede ser duplicado.";
                        break;

                    case 2://El registro no existe y se establece un error
                        mensaje = "El Turno no puede ser modificado porque el registro no existe.";
                        break;

                    case 3://El registro no puede ser borrado
                        mensaje = "El Turno no puede ser borrado porque el registro no existe."; 
                        break;
                }//switch

                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }//Eliminar_registro

        #endregion 

        #region Eventos de Controles

        private void Txt_codigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs only when the user actually edited the code and it is not blank. It then loads
            // the matching record, or keeps the code and blanks the rest when none exists.
            if (Txt_codigo.IsModified)
            {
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
        /// These handlers raise the unsaved-changes flag that the new, navigation, delete and close
        /// prompts check.
        /// </summary>
        private void Chk_inactivar_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        /// <summary>
        /// EditValueChanged also fires when code sets the text, unlike the Modified events of the
        /// other editors; this is why the loaders clear the flag again afterwards.
        /// </summary>
        private void Txt_descripcion_EditValueChanged(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Combo_tipo_turno_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_rotatorio_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        #endregion

        #region BOTONERA

        #region Eventos de la Botonera
        /// <summary>
        /// Closing para detectar y advertir al usuario si hay datos en proceso de guardar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close; with no pending changes the form closes without
            // asking.
            if (Botones.Hay_Cambios == true)
            {
                DialogResult DR = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (DR == DialogResult.No) e.Cancel = true;
            }
        }

        private void Btn_asignar_horarios_Click(object sender, EventArgs e)
        {
            // Opened modally; nothing is read back from it, and this form's state is unchanged
            // afterwards.
            Asignar_Horarios_a_Turnos frm = new Asignar_Horarios_a_Turnos();
            frm.ShowDialog();
        }

        private void Botones_Boton_Nuevo_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios == true)
            {
                DialogResult DR = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cancelar los Cambios?", "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (DR == DialogResult.Yes)
                {

                    // After the user accepts losing the changes, a record in add mode is blanked,
                    // while a record in update mode is reloaded from the database to discard the
                    // edits.
                    if (Botones.ModoRegistro.Equals("ADD"))
                    {
                        Generar_nuevo();
                    }
                    else
                        Cargar_datos(Txt_codigo.Text.Trim());

                }
            }
            else
            {
                Generar_nuevo();
            }
        }

        /// <summary>
        /// Salvar y Editar registros existentes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Botones_Boton_Salvar_click(object sender, EventArgs e)
        {
            // Nothing is sent when a required field is blank.
            if (Validar_campos_enblanco()) return;

            Validar_valores();

            // Both branches make the same call. The mode string inside lista_parametros is what
            // tells insert from update.
            if (Botones.ModoRegistro.Equals("UPD"))
            {
                valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoProgramaRotacion", lista_parametros, ref error);
            }//if
            else
            {
                valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoProgramaRotacion", lista_parametros, ref error);
            }//else

            if (error == false)
            {
                // After a successful insert the mode becomes "UPD", so a second save of the same
                // record updates it instead of inserting it again.
                Botones.ModoRegistro = "UPD";
                Cargar_consulta();

                // The grid was just reloaded, so the saved code is located again to refocus its
                // row and sync the button bar.
                indice_seleccionado = Obtener_indice(Txt_codigo.Text);
                Botones.IndiceSeleccionado = indice_seleccionado;
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;

                Botones.Hay_Cambios = false;
                Botones.CambiarNuevoCancelar = false;
            }
            else
            {
                switch (valor_retornado)
                {
                    case 1://El registro existe y se establece un error
                        mensaje = "El Turno existe, el registro no puede ser duplicado.";
                        break;

                    case 2://El registro no existe y se establece un error
                        mensaje = "El Turno no puede ser modificado porque el registro no existe.";
                        break;

                    case 3://El registro no puede ser borrado
                        mensaje = "El Turno no puede ser borrado porque el registro no existe."; 
                        break;
                }//switch

                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // After a failed call the form is cleared and the grid reloaded, so the values
                // entered are discarded.
                Generar_nuevo();
                Cargar_consulta();
            }


        }//Botones_Boton_Salvar_click

        /// <summary>
        /// Cambiar a registro anterior controlando la salida donde hayan datos sin guardar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Botones_Boton_Anterior_click(object sender, EventArgs e)
        {
            // The target row is computed from the current focus before any prompt; for example,
            // focus on row 4 gives 3.
            int indice = dgrid_consulta.FocusedRowHandle - 1;
            if (Botones.Hay_Cambios == true)
            {
                DialogResult DR = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (DR == DialogResult.Yes)
                {
                    // Setting FocusedRowHandle raises FocusedRowChanged, which stores the new
                    // row's code in codigo_seleccionado before Cargar_datos reads it.
                    dgrid_consulta.FocusedRowHandle = indice;
                    Cargar_datos(codigo_seleccionado);
                }

            }
            else
            {
                dgrid_consulta.FocusedRowHandle = indice;
                Cargar_datos(codigo_seleccionado);
            }
        }//Botones_Boton_Anterior_click

        /// <summary>
        /// Cambiar a registro proximo controlando la salida donde hayan datos sin guardar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Botones_Boton_Proximo_click(object sender, EventArgs e)
        {
            // Mirror of the previous-record handler, one row forward: focus on row 4 gives 5, and
            // the focus change updates codigo_seleccionado before the load.
            int indice = dgrid_consulta.FocusedRowHandle + 1;

            if (Botones.Hay_Cambios == true)
            {
                DialogResult DR = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (DR == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = indice;
                    Cargar_datos(codigo_seleccionado);
                }

            }
            else
            {
                dgrid_consulta.FocusedRowHandle = indice;
                Cargar_datos(codigo_seleccionado);
            }
        }//Botones_Boton_Proximo_click

        private void Botones_Boton_Imprimir_click(object sender, EventArgs e)
        {
            // The report is built from the query grid view by the ReporteGenerico extension, with
            // the given title.
            dgrid_consulta.ReporteGenerico("Informe de Turnos");
        }

        private void Botones_Boton_Borrar_click(object sender, EventArgs e)
        {
            // Both branches ask before deleting; only the wording changes when edits would be
            // lost. The record sent is the one whose code is in the text box.
            if (Botones.Hay_Cambios == true)
            {
                DialogResult DR = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Eliminarlo?", "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (DR == DialogResult.Yes)
                {
                    Eliminar_registro();
                }
            }
            else
            {
                DialogResult DR = XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar el Registro?", "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (DR == DialogResult.Yes)
                {
                    Eliminar_registro();
                }
            }

        }//Botones_Boton_Borrar_click

        /// <summary>
        /// Cerrar y salir del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Botones_Boton_Salir_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios == true)
            {
                DialogResult DR = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (DR == DialogResult.Yes)
                {
                    // The flag is cleared before Close so FormClosing does not ask a second time.
                    Botones.Hay_Cambios = false;
                    this.Close();
                }
            }
            else
            {
                // With no pending changes this is the only prompt, because FormClosing then skips
                // its own.
                DialogResult DR = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (DR == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }//Botones_Boton_Salir_click
        #endregion
        #region Consultas SQL
        /// <summary>
        /// Carga los datos del grid
        /// </summary>
        private void Cargar_consulta()
        {
            DataSet ds = new DataSet();
            string sql = string.Empty;

            try
            {
                // The inner join only lists shifts whose tipo_turno has a TIPOTURNO row, and the
                // joined type description comes back as "turno" for the grid's type column.
                sql = @"select p.codigo_programa,p.descripcion,p.rotativo,p.tipo_turno,inactivar,t.descripcion as turno
                            from PROGRAMA p inner join TIPOTURNO t on p.tipo_turno=t.tipo_turno";
                ds = sql.EjecutarSQLDS();

                dgridControl_consulta.DataSource = ds.Tables[0];
                // TotalRegistros counts every row of the table, while the label below uses the
                // view's RowCount, which follows any active filter.
                Botones.TotalRegistros = ds.Tables[0].Rows.Count;
                // The label has AllowHtmlString enabled, so the colour and bold tags are rendered
                // instead of being shown as text.
                lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>",dgrid_consulta.RowCount);
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//Cargar_consulta

        #endregion
        #region Eventos del Grid_Consulta

        /// <summary>
        /// Carga los datos a modificar desde el grid de consulta
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            GridView dgrd = sender as GridView;
            // Returns early when the focused row has no code, for example when no data row is
            // focused.
            if (dgrd.GetRowCellValue(dgrd.FocusedRowHandle, "codigo_programa") == null) { return; }

            if (dgrd.IsGroupRow(dgrd.FocusedRowHandle)) return;

            // Removes column filters when the filter panel is shown, so the whole list is visible
            // again after a pick.
            if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();

            if (!externo)
            {
                if (Botones.Hay_Cambios == true)
                {
                    DialogResult DR = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?", "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (DR == DialogResult.No) return;
                }
                indice_seleccionado = dgrd.FocusedRowHandle;
                codigo_seleccionado = dgrd.GetRowCellValue(dgrd.FocusedRowHandle, "codigo_programa").ToString();
                // Set before loading; if the code no longer exists, Cargar_datos switches back to
                // add mode through Generar_nuevo(false).
                Botones.ModoRegistro = "UPD";
                Cargar_datos(codigo_seleccionado);
                // Index 0 is the edit tab, so the loaded record is shown right away.
                tabPane_principal.SelectedPageIndex = 0;
            }
            else
            {
                // In selection mode nothing is loaded: the code and description are handed back
                // through the public fields and the form closes.
                indice_seleccionado = dgrd.FocusedRowHandle;
                codigo_turno = dgrd.GetRowCellValue(dgrd.FocusedRowHandle, "codigo_programa").ToString();
                descripcion = dgrd.GetRowCellValue(dgrd.FocusedRowHandle, "descripcion").ToString();
                seleccionado = true;
                this.Close();
            }

           
        }

        /// <summary>
        /// Selecciona el registro para poder moverse y visualizar los datos en la botonera 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dgrid_consulta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView dgrd = sender as GridView;
            // Same guards as the double-click handler, so only real data rows update the shared
            // selection fields.
            if (dgrd.GetRowCellValue(dgrd.FocusedRowHandle, "codigo_programa") == null) { return; }

            if (dgrd.IsGroupRow(dgrd.FocusedRowHandle)) return;

            if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();

            // Keeps the row handle and code in step with the focus; the previous/next handlers
            // rely on this after they move the focus.
            indice_seleccionado = dgrd.FocusedRowHandle;
            codigo_seleccionado = dgrd.GetRowCellValue(dgrd.FocusedRowHandle, "codigo_programa").ToString();
        }

        /// <summary>
        /// Busca y muestra cuantos registros han sido encontrados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Recounts the visible rows after each filter change, using the same markup as
            // Cargar_consulta.
            lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>",dgrid_consulta.RowCount);
        }


        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the double-click logic. The arguments are passed as null because
                // that handler reads only the sender.
                Dgrid_consulta_DoubleClick(sender,null);
            }
        }

        private void Dgrid_consulta_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The shared helper decides which popup menu the grid shows.
            funciones.PopupMenuShowing(sender, e);
        }

        #endregion
        #endregion




    }
}
