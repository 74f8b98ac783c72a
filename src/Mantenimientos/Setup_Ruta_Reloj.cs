/*
 * Runs the maintenance window for the SETUPRELOJ rows, which link a terminal to a clock, a path, a
 * format and optional external-database settings. The Mantenimiento tab edits one record at a time
 * and lists the records of the chosen terminal, and the Consulta tab lists every record. All state
 * sits in form fields. modo_registro ("ADD", "UPD" or "DEL"), hay_cambios and Copiando decide what
 * the Salvar, Borrar and Nuevo/Cancelar buttons do and when the user is asked to confirm. A save
 * goes Validar_campos_enblanco, then Validar_valores, then the stored procedure, then a reload of
 * both grids.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Funciones_Comunes.Clases;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Reloj.Mantenimientos
{
    public partial class Setup_Ruta_Reloj : XtraForm
    {
        // Crear una instancia de la Clase de Funciones Comunes
        FuncionesComunes funciones = new FuncionesComunes();

        // Declarar variables de uso común
        string modo_registro = "ADD";
        /// <summary>
        /// Validar_valores fills terminal, reloj, formato, ruta, comentario and computadora from
        /// the controls just before a save.
        /// </summary>
        string terminal = "";
        string reloj = "";
        string formato = "";
        string ruta = "";
        string comentario = "";
        /// <summary>
        /// Code of the record picked in a grid or just inserted, kept as a string; Generar_nuevo
        /// resets it to an empty string.
        /// </summary>
        object codigo_seleccionado;
        /// <summary>
        /// SQL text that each query method builds just before running it.
        /// </summary>
        string comando = "";
        string computadora;
        /// <summary>
        /// Every database method sets titulo and mensaje first, so its catch blocks show the
        /// caption and message of the operation that failed; Validar_valores clears mensaje so the
        /// save's error switch starts from an empty detail.
        /// </summary>
        string titulo = "";
        string mensaje = "";

        //Declarar variables de apollo
        SqlParameter[] lista_parametros;
        /// <summary>
        /// Row handle of the record last chosen or saved in the per-terminal grid; Generar_nuevo
        /// sets it back to 0.
        /// </summary>
        int indice_seleccionado = 0;
        /// <summary>
        /// Every Modified handler sets this flag to true; Verificar_cambios uses it to enable the
        /// buttons, and each navigation or close path uses it to decide whether to ask before
        /// discarding edits.
        /// </summary>
        bool hay_cambios = false;
        /// <summary>
        /// True from the Copiar click until a save succeeds or Generar_nuevo runs. While it is set,
        /// a terminal change does not prompt, does not reload the per-terminal grid and does not
        /// count as an edit, and Cargar_datos leaves the edit state untouched.
        /// </summary>
        bool Copiando = false;

        // Cargar Tablas de datos //
        DataTable tabla_datos = new DataTable();
        /// <summary>
        /// Rows of the selected terminal, bound to the grid on the Mantenimiento tab.
        /// </summary>
        DataTable tabla_consulta = new DataTable();
        /// <summary>
        /// Every record joined to its clock description, bound to the grid on the Consulta tab.
        /// </summary>
        DataTable tabla_consultaGeneral = new DataTable();
        /// <summary>
        /// Shared result table for the terminal and clock lookups and for the delete command.
        /// </summary>
        DataTable tabla = new DataTable();

        /// <summary>
        /// Code returned by sp_MantenimientoRutaRelojes; the save handler turns 1, 2 and 3 into
        /// messages.
        /// </summary>
        int valor_retornado = 0;
        /// <summary>
        /// Passed by reference to EjecutarSPDS; when it comes back true, the save takes its failure
        /// branch.
        /// </summary>
        bool error = false;
        Bitmap bitmap;
        /// <summary>
        /// The Nuevo/Cancelar setter reuses one tooltip and one set of setup arguments on every
        /// switch.
        /// </summary>
        SuperToolTip superTooltip = new SuperToolTip();
        SuperToolTipSetupArgs parametros = new SuperToolTipSetupArgs();

        /// <summary>
        /// Iconos del título del superTip (0 añadir, 1 cancelar), creados una sola vez.
        /// </summary>
        Icon[] iconos_titulo = new Icon[2];

        /// <summary>
        /// Builds the designer controls, then wires the close prompt and sets both lookups up with
        /// FiltrarDatosLookUpEdit before any data is bound to them.
        /// </summary>
        public Setup_Ruta_Reloj()
        {
            InitializeComponent();

            // Attached here, so closing from the title bar also goes through the unsaved-changes
            // prompt.
            this.FormClosing += Formulario_FormClosing;
            FiltrarDatosLookUpEdit.FiltrarDatosHabilitado(Combo_terminal, false);
            FiltrarDatosLookUpEdit.FiltrarDatosHabilitado(Combo_reloj, false);
        }

        #region Eventos del Formulario

        /// <summary>
        /// Resets the form first, so the buttons start in ADD state. It then binds both lookups,
        /// fills the general grid and leaves focus on the terminal lookup, which is the field every
        /// other step depends on.
        /// </summary>
        private void Setup_Ruta_Reloj_Load(object sender, EventArgs e)
        {
            Generar_nuevo();
            Llenar_combo_terminal();
            Llenar_combo_reloj();
            Cargar_ConsultaGeneral();
            Combo_terminal.Focus();
            Combo_terminal.Select();
        }

        #endregion

        #region Propiedades de Cambios de los Botones

        /// <summary>
        /// Reports and switches the dual role of the Nuevo button. The getter returns true only
        /// while the caption is "&amp;Cancelar". The setter swaps the caption, the tooltip title,
        /// text and icon, and the SVG image together, so these four never disagree.
        /// </summary>
        public bool CambiarNuevoCancelar
        {
            get
            {
                // The caption comparison includes the ampersand, so it has to stay in step with
                // the captions the setter writes.
                if (Btn_nuevo.Text == "&Cancelar") return true;
                else return false;
            }

            set
            {
                // true shows the Cancelar state, which Verificar_cambios asks for while an
                // existing record has unsaved edits.
                if (value)
                {
                    // Cambiando Texto
                    Btn_nuevo.Text = "&Cancelar";

                    // Cambiando superTip
                    parametros.Title.Text = "Cancelar Cambios";
                    parametros.Contents.Text = "Pulsar el botón para cancelar los cambios en el Registro.";

                    // The image collection needs index 1 for the reset icon and index 0 for the
                    // add icon. Each HICON is created on the first switch and reused after.
                    if (iconos_titulo[1] == null)
                    {
                        bitmap = new Bitmap(ColeccionImagenes2.Images[1]);
                        iconos_titulo[1] = Icon.FromHandle(bitmap.GetHicon());
                    }
                    parametros.Title.Icon = iconos_titulo[1];
                    superTooltip.Setup(parametros);
                    Btn_nuevo.SuperTip = superTooltip;

                    // Cambiando la Imagen
                    Btn_nuevo.ImageOptions.SvgImage = ColeccionImagenes[0];
                    // Sets the SVG size after assigning the image; the false branch only clears
                    // the image, so the size set here stays on the button.
                    Btn_nuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
                }
                else
                {
                    // Cambiando Texto
                    Btn_nuevo.Text = "&Nuevo";

                    // Cambiando superTip
                    parametros.Title.Text = "Añadie Registro";
                    parametros.Contents.Text = "Añade un registro Nuevo.";

                    // Fills the empty cache slot once; later switches back to Nuevo reuse the
                    // stored icon.
                    if (iconos_titulo[0] == null)
                    {
                        bitmap = new Bitmap(ColeccionImagenes2.Images[0]);
                        iconos_titulo[0] = Icon.FromHandle(bitmap.GetHicon());
                    }
                    parametros.Title.Icon = iconos_titulo[0];
                    superTooltip.Setup(parametros);
                    Btn_nuevo.SuperTip = superTooltip;

                    // Cambiando la Imagen
                    Btn_nuevo.ImageOptions.SvgImage = null;
                }
            }
        }

        #endregion

        #region Creacion de Funciones Generales del Formulario

        /// <summary>
        /// Puts the form into ADD mode with empty fields, clean flags, a hidden Copiar button, an
        /// empty per-terminal grid and both grids focused at row 0, then refreshes the buttons.
        /// LimpiarTerminal false keeps the chosen terminal, which the terminal-change handlers need
        /// so the value the user just picked survives the reset.
        /// </summary>
        private void Generar_nuevo(bool LimpiarTerminal = true)
        {
            // ADD is set before the controls are cleared. Clearing the terminal fires its changing
            // and changed events, and both check for a mode other than ADD, so neither one prompts
            // or calls this method again.
            modo_registro = "ADD";

            if (LimpiarTerminal) Combo_terminal.EditValue = null;
            Combo_reloj.EditValue = null;
            chk_computadora.Checked = false;
            Txt_formato.Text = "";
            Txt_ruta_reloj.Text = "";
            Txt_comentario.Text = "";
            // "N" matches ValueUnchecked in the designer, so the external-database panel hides
            // through CheckedChanged.
            Chk_BaseDatosExterna.EditValue = "N";
            Txt_NombreServidorExt.EditValue = null;
            Txt_NombreBaseDatosExt.EditValue = null;
            Txt_UsuarioExt.EditValue = null;
            Txt_ClaveExt.EditValue = null;

            hay_cambios = false;
            CambiarNuevoCancelar = false;
            Btn_Copiar.Visible = false;
            error = false;
            Copiando = false;

            codigo_seleccionado = "";
            txt_codigo_registro.EditValue = "";

            indice_seleccionado = 0;

            dgridControl_consulta.DataSource = null;
            Dgrid_consulta.FocusedRowHandle = indice_seleccionado;
            Dgrid_ConsultaGeneral.FocusedRowHandle = indice_seleccionado;

            // In ADD mode with hay_cambios false, this leaves Salvar and Borrar disabled.
            Verificar_cambios();

            Combo_terminal.Focus();
            Combo_terminal.Select();
        }

        /// <summary>
        /// Reads one SETUPRELOJ row by code and copies each column into its control. It then shows
        /// the Mantenimiento tab. If no row matches, the form is reset instead. When the form is
        /// not in copy mode, it also clears the edit state and shows Copiar. In copy mode the mode,
        /// flags and button stay as they are, so the loaded values act as the source for a new
        /// record.
        /// </summary>
        private void Cargar_datos(string codigo)
        {
            try
            {
                titulo = "ERROR CARGANDO DATOS";
                mensaje = "Ha ocurrido un error cargando los datos.\n\nDetalles del Error:\n\n";

                // Comillas quotes the code for the literal in the WHERE clause.
                comando = "select * from SETUPRELOJ where codigo_registro = " + codigo.Comillas();
                tabla_datos = comando.EjecutarSQL();

                if (tabla_datos.Rows.Count > 0)
                {
                    txt_codigo_registro.EditValue = codigo;
                    Combo_terminal.EditValue = tabla_datos.Rows[0]["terminal"];
                    Combo_reloj.EditValue = tabla_datos.Rows[0]["codigo_reloj"];
                    // tipo_reloj holds "S" or "N", which the toggle's ValueChecked and
                    // ValueUnchecked turn into its state.
                    chk_computadora.EditValue = tabla_datos.Rows[0]["tipo_reloj"];
                    Txt_formato.Text = tabla_datos.Rows[0]["formato"].ToString().Trim();
                    Txt_ruta_reloj.Text = tabla_datos.Rows[0]["ruta_reloj"].ToString().Trim();
                    Txt_comentario.Text = tabla_datos.Rows[0]["comentario"].ToString().Trim();
                    Chk_BaseDatosExterna.EditValue = tabla_datos.Rows[0]["base_datos_externa"];
                    Txt_NombreServidorExt.EditValue = tabla_datos.Rows[0]["nombre_servidor_externo"];
                    Txt_NombreBaseDatosExt.EditValue = tabla_datos.Rows[0]["nombre_base_datos_externa"];
                    Txt_UsuarioExt.EditValue = tabla_datos.Rows[0]["usuario_externo"];
                    Txt_ClaveExt.EditValue = tabla_datos.Rows[0]["password_externo"];


                    // Switches to the editing tab, because records can also be opened from the
                    // Consulta tab.
                    TabPane_Pincipal.SelectedPageIndex = 0;

                    if (!Copiando)
                    {
                        Copiando = false;
                        hay_cambios = false;
                        CambiarNuevoCancelar = false;
                        Btn_Copiar.Visible = true;
                    }
                }
                else
                {
                    Generar_nuevo();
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
        /// Does nothing unless a record code is present, so a form in ADD mode with no code never
        /// issues a delete. After deleting, it resets to ADD and reloads the general grid. The
        /// per-terminal grid is cleared by Generar_nuevo, not reloaded.
        /// </summary>
        private void Eliminar_registro()
        {
            try
            {
                if (!string.IsNullOrEmpty(txt_codigo_registro.Text.Trim()))
                {
                    modo_registro = "DEL";

                    titulo = "ERROR ELIMINANDO REGISTRO";
                    mensaje = "Ha ocurrido un error eliminando el registro.\n\nDetalles del Error:\n\n";

                    comando = "delete from SETUPRELOJ where codigo_registro = " + txt_codigo_registro.Text.Trim().Comillas();
                    tabla = comando.EjecutarSQL();

                    Generar_nuevo();
                    Cargar_ConsultaGeneral();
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
        /// Maps mode and hay_cambios onto the buttons. In ADD mode Salvar follows hay_cambios and
        /// Borrar stays off. In any other mode Borrar is on, and both Salvar and the Nuevo/Cancelar
        /// toggle follow hay_cambios. For example, an edit to a loaded record (UPD, true) shows
        /// Cancelar and enables Salvar.
        /// </summary>
        private void Verificar_cambios()
        {
            if (modo_registro.Equals("ADD"))
            {
                Btn_salvar.Enabled = hay_cambios;
                Btn_borrar.Enabled = false;
            }
            else
            {
                CambiarNuevoCancelar = hay_cambios;
                Btn_salvar.Enabled = hay_cambios;
                Btn_borrar.Enabled = true;
            }
        }

        /// <summary>
        /// Binds every TERMINAL row to the terminal lookup, using the terminal column as both
        /// display text and value. An empty result leaves any earlier binding in place.
        /// </summary>
        private void Llenar_combo_terminal()
        {
            try
            {
                titulo = "ERROR CARGANDO TERMINALES";
                mensaje = "Ha ocurrido un error cargado las terminales.\n\nDetalles del Error:\n\n";

                comando = "select * from TERMINAL";
                tabla = comando.EjecutarSQL();

                if (tabla.Rows.Count > 0)
                {
                    Combo_terminal.Properties.DataSource = tabla;
                    Combo_terminal.Properties.DisplayMember = "terminal";
                    Combo_terminal.Properties.ValueMember = "terminal";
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
        /// Binds the RELOJ rows, sorted by description, showing the description and storing
        /// codigo_reloj. An empty result leaves any earlier binding in place.
        /// </summary>
        private void Llenar_combo_reloj()
        {
            try
            {
                titulo = "ERROR CARGANDO TERMINALES";
                mensaje = "Ha ocurrido un error cargado las terminales.\n\nDetalles del Error:\n\n";

                comando = "select * from RELOJ order by descripcion asc";
                tabla = comando.EjecutarSQL();

                if (tabla.Rows.Count > 0)
                {
                    Combo_reloj.Properties.DataSource = tabla;
                    Combo_reloj.Properties.DisplayMember = "descripcion";
                    Combo_reloj.Properties.ValueMember = "codigo_reloj";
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
        /// Returns true as soon as a required field fails, so the caller stops the save. The order
        /// is terminal, clock, path, format. The server and database names are checked only when
        /// the external-database toggle is on, and the external user and password are never
        /// required.
        /// </summary>
        private bool Validar_campos_enblanco()
        {
            if (ValidadorCampos.ValidarCampo(Combo_terminal, "Debe seleccionar la Terminal.\nComplete la información para continuar.", "SELECCIONAR TERMINAL", false)) return true;
            else if (ValidadorCampos.ValidarCampo(Combo_reloj, "Debe seleccionar el Reloj.\nComplete la información para continuar.", "SELECCIONAR RELOJ", false)) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_ruta_reloj, "La Ruta del Reloj no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_formato, "El Formato no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
            else
            {
                if (Chk_BaseDatosExterna.Checked)
                {
                    if (ValidadorCampos.ValidarCampo(Txt_NombreServidorExt, "El nombre del servidor externo no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
                    if (ValidadorCampos.ValidarCampo(Txt_NombreBaseDatosExt, "El nombre de la base de datos externa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
                }
            } 
            return false;
        }

        /// <summary>
        /// Copies the control values into the fields and builds the stored-procedure parameters.
        /// Btn_salvar calls it only after Validar_campos_enblanco returns false, so the lookups are
        /// expected to hold values here.
        /// </summary>
        private void Validar_valores()
        {
            // With the external option off, the four external fields are blanked, so their
            // parameters carry empty strings and not values left over from a loaded record.
            if(!Chk_BaseDatosExterna.Checked)
            {
                Txt_NombreServidorExt.EditValue = "";
                Txt_NombreBaseDatosExt.EditValue = "";
                Txt_UsuarioExt.EditValue = "";
                Txt_ClaveExt.EditValue = ""; 
            }

            terminal = Combo_terminal.EditValue.ToString();
            reloj = Combo_reloj.EditValue.ToString();
            // "S"/"N" is the same pair the grid queries turn into "Computadora"/"No".
            computadora = chk_computadora.Checked ? "S" : "N";
            formato = Txt_formato.Text;
            ruta = Txt_ruta_reloj.Text;
            comentario = Txt_comentario.Text;

            // Asignando Valores para salvar //
            mensaje = "";
            valor_retornado = 0;

            // @Codigo_Registro is DBNull for an insert and the loaded code otherwise. @formato
            // comes from Txt_formato, whose mask allows up to three digits, so "12" is sent as
            // 12m. @Modo is always passed empty.
            lista_parametros = new SqlParameter[]
            {
                new SqlParameter("@Modo",""),
                new SqlParameter("@Codigo_Registro",modo_registro.Equals("ADD") ? DBNull.Value : (object)txt_codigo_registro.EditValue),
                new SqlParameter("@Terminal",terminal),
                new SqlParameter("@Comentario",comentario),
                new SqlParameter("@Ruta_Reloj",ruta),
                new SqlParameter("@Tipo_Reloj",computadora),
                new SqlParameter("@formato",Convert.ToDecimal(formato)),
                new SqlParameter("@codigo_reloj",reloj),
                new SqlParameter("@base_datos_externa",Chk_BaseDatosExterna.EditValue),
                new SqlParameter("@nombre_servidor_externo",Txt_NombreServidorExt.Text),
                new SqlParameter("@nombre_base_datos_externa",Txt_NombreBaseDatosExt.Text),
                new SqlParameter("@usuario_externo",Txt_UsuarioExt.Text),
                new SqlParameter("@password_externo",Txt_ClaveExt.Text),       
            };
        }

        #endregion

        #region Eventos de los Controles del Formulario

        #region Combo box

        /// <summary>
        /// A terminal pick the user made (IsModified) reloads that terminal's records, unless a
        /// copy is under way. Before that, if an existing record still has edits, the form is reset
        /// while the new terminal is kept.
        /// </summary>
        private void Combo_terminal_EditValueChanged(object sender, EventArgs e)
        {
            if (hay_cambios && modo_registro.Equals("UPD")) Generar_nuevo(false); 
            if (Combo_terminal.IsModified && !Copiando) Cargar_consulta();
        }

        /// <summary>
        /// Runs before the value changes. When an existing record has unsaved edits, Yes resets the
        /// form while keeping the terminal, and No cancels the change so the old terminal stays.
        /// Copy mode skips the prompt because Copiar clears the terminal on purpose.
        /// </summary>
        private void Combo_terminal_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!Copiando)
            {
                if (hay_cambios && !modo_registro.Equals("ADD"))
                {
                    DialogResult Resultado = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea continuar?",
                        "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (Resultado == System.Windows.Forms.DialogResult.Yes)
                    {
                        hay_cambios = false;
                        Generar_nuevo(false);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Picking a terminal counts as an edit only for an existing record. In ADD or copy mode,
        /// choosing a terminal alone does not enable Salvar.
        /// </summary>
        private void Combo_terminal_Modified(object sender, EventArgs e)
        {
            if (!Copiando && !modo_registro.Equals("ADD"))
            {
                hay_cambios = true;
                Verificar_cambios();
            }
        }

        /// <summary>
        /// This and the Modified handlers below all mark the form dirty and refresh the buttons.
        /// Modified fires for user edits, so values set from code do not trigger them.
        /// </summary>
        private void Combo_reloj_Modified(object sender, EventArgs e)
        {
            hay_cambios = true;
            Verificar_cambios();
        }

        #endregion

        #region CheckBox

        private void Chk_computadora_Modified(object sender, EventArgs e)
        {
            hay_cambios = true;
            Verificar_cambios();
        }

        #endregion

        #region Text Box

        private void Txt_formato_Modified(object sender, EventArgs e)
        {
            hay_cambios = true;
            Verificar_cambios();
        }

        private void Txt_ruta_reloj_Modified(object sender, EventArgs e)
        {
            hay_cambios = true;
            Verificar_cambios();
        }

        private void Txt_comentario_Modified(object sender, EventArgs e)
        {
            hay_cambios = true;
            Verificar_cambios();
        }

        #endregion

        #region Base de Datos Externa

        private void Chk_BaseDatosExterna_Modified(object sender, EventArgs e)
        {
            hay_cambios = true;
            Verificar_cambios();
        }

        /// <summary>
        /// Panel1 holds the external server, database, user and password fields. Showing both
        /// panels reveals them, and Panel2 alone keeps only the per-terminal grid.
        /// </summary>
        private void Chk_BaseDatosExterna_CheckedChanged(object sender, EventArgs e)
        {
            splitContenedorPrincipal.PanelVisibility = Chk_BaseDatosExterna.Checked ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel2; 
        }

        private void Txt_NombreServidorExt_Modified(object sender, EventArgs e)
        {
            hay_cambios = true;
            Verificar_cambios();
        }

        private void Txt_NombreBaseDatosExt_Modified(object sender, EventArgs e)
        {
            hay_cambios = true;
            Verificar_cambios();
        }

        private void Txt_UsuarioExt_Modified(object sender, EventArgs e)
        {
            hay_cambios = true;
            Verificar_cambios();
        }

        private void Txt_ClaveExt_Modified(object sender, EventArgs e)
        {
            hay_cambios = true;
            Verificar_cambios();
        }

        #endregion

        #region Botones

        /// <summary>
        /// Asks before closing while edits are pending, and No cancels the close. Btn_salir clears
        /// hay_cambios before it calls Close, so this prompt does not appear a second time.
        /// </summary>
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Aquí Verificamos si hay algo que guardar, etc 
            if (hay_cambios)
            {
                // Mostrar un mensaje de confirmacion
                DialogResult Resultado = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?",
                    "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (Resultado == DialogResult.No) e.Cancel = true;
            }
        }

        /// <summary>
        /// Turns the loaded record into the template for a new one. It switches to ADD, enables
        /// Salvar at once and clears the terminal so the user picks the target terminal. The other
        /// fields keep the copied values, and Copiando stops the terminal handlers from prompting
        /// or reloading.
        /// </summary>
        private void Btn_Copiar_Click(object sender, EventArgs e)
        {
            modo_registro = "ADD";
            Copiando = true;
            Btn_salvar.Enabled = true;
            // Limpiar la terminal
            Combo_terminal.EditValue = null;
            Combo_terminal.Focus();
        }

        /// <summary>
        /// Opens terminal maintenance modally, then rebinds the lookup so terminals added or
        /// removed there appear. The local variable hides the field of the same name.
        /// </summary>
        private void Btn_terminal_Click(object sender, EventArgs e)
        {
            Mantenimiento_Terminales terminal = new Mantenimiento_Terminales();
            terminal.ShowDialog();

            // Recargar las terminales
            Llenar_combo_terminal();
        }

        /// <summary>
        /// Opens clock maintenance modally, then rebinds the clock lookup.
        /// </summary>
        private void Btn_reloj_Click(object sender, EventArgs e)
        {
            Mantenimiento_Reloj mant_reloj = new Mantenimiento_Reloj();
            mant_reloj.ShowDialog();

            // Recargar el combobox
            Llenar_combo_reloj();
        }

        /// <summary>
        /// In its Cancelar role with pending edits, it asks first. A new record is then cleared,
        /// while an existing one is re-read from the database, which discards the edits and resets
        /// the flags through Cargar_datos. Without edits it simply starts a new record.
        /// </summary>
        private void Btn_nuevo_Click(object sender, EventArgs e)
        {
            if (hay_cambios)
            {
                // Mostrar un mensaje de confirmacion
                DialogResult Resultado = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cancelar los Cambios?",
                    "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                
                if (Resultado == System.Windows.Forms.DialogResult.Yes)
                {
                    if (modo_registro.Equals("ADD"))
                    {
                        hay_cambios = false;
                        Generar_nuevo();
                    }
                    else Cargar_datos(txt_codigo_registro.Text.Trim());
                }
            }
            else
            {
                Generar_nuevo();
            }
        }

        /// <summary>
        /// Validates, builds the parameters and runs the stored procedure. On success it finds the
        /// code of an insert, switches to UPD, reloads both grids and focuses the saved row. On a
        /// reported failure it keeps the input and explains the return code.
        /// </summary>
        private void Btn_salvar_Click(object sender, EventArgs e)
        {
            // Validar campos en blanco //
            if (Validar_campos_enblanco()) return;

            // Validar Valores
            Validar_valores();

            try
            {
                valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoRutaRelojes", lista_parametros, ref error);

                if (!error)
                {
                    #region Actualizar datos Post Guardado //
                    if (modo_registro.Equals("ADD"))
                    {
                        // After an insert, the new code is taken as the highest codigo_registro of
                        // that terminal.
                        string codigo_pres = "select max(codigo_registro) as codigo_registro from SETUPRELOJ where terminal = " + Combo_terminal.EditValue.ToString().Comillas();

                        DataTable temp = codigo_pres.EjecutarSQL();
                        if (temp.Rows.Count > 0)
                        {
                            codigo_seleccionado = temp.Rows[0]["codigo_registro"].ToString();
                            txt_codigo_registro.EditValue = codigo_seleccionado;
                        }
                    }

                    // From here on the saved record is edited in place, so Borrar turns on in
                    // Verificar_cambios.
                    modo_registro = "UPD";

                    // Cargar la Consulta
                    Cargar_consulta();

                    // Cargar Consulta General
                    Cargar_ConsultaGeneral();

                    // Seleccionar un registro de la lista
                    indice_seleccionado = Dgrid_consulta.ObtenerIndice("codigo_registro", txt_codigo_registro.EditValue);

                    // Enviar el indice_seleccionado
                    Dgrid_consulta.FocusedRowHandle = indice_seleccionado;

                    Copiando = false;
                    hay_cambios = false;
                    Verificar_cambios();
                    #endregion
                }
                else
                {
                    // Codes 1 to 3 set the detail text. Any other code leaves mensaje empty, as
                    // Validar_valores cleared it.
                    switch (valor_retornado)
                    {
                        case 1: mensaje = "El Registro existe, el registro no puede ser duplicado."; break;
                        case 2: mensaje = "El Registro no puede ser modificado porque el registro no existe."; break;
                        case 3: mensaje = "El Registro no puede ser borrado porque el registro no existe."; break;
                    }

                    // Mensaje del Error //
                    XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // After a rejected save the user's input is kept so it can be corrected,
                    // and the terminal stays selected for Cargar_consulta.
                    Verificar_cambios();
                    Cargar_consulta();
                    Cargar_ConsultaGeneral();
                }
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error salvando el registro.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR SALVANDO REGISTRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error salvando el registro.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR SALVANDO REGISTRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Confirms the delete with a stronger warning when there are unsaved edits. Either Yes
        /// goes to Eliminar_registro, which checks for a record code itself.
        /// </summary>
        private void Btn_borrar_Click(object sender, EventArgs e)
        {
            DialogResult Resultado;
            if (hay_cambios)
            {
                // Mostrar un mensaje de confirmacion //
                Resultado = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Eliminarlo?",
                    "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (Resultado == System.Windows.Forms.DialogResult.Yes) Eliminar_registro();
            }
            else
            {
                // Mostrar un mensaje de confirmacion //
                Resultado = XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar el Registro?",
                    "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (Resultado == System.Windows.Forms.DialogResult.Yes) Eliminar_registro();
            }
        }

        /// <summary>
        /// Always asks before leaving. With pending edits it clears hay_cambios on Yes, so the
        /// FormClosing prompt is skipped.
        /// </summary>
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            DialogResult Resultado;
            if (hay_cambios)
            {
                // Mostrar un mensaje de confirmacion //
                Resultado = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?",
                    "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (Resultado == System.Windows.Forms.DialogResult.Yes)
                {
                    hay_cambios = false;
                    Close();
                }
            }
            else
            {
                // Mostrar un mensaje de confirmacion //
                Resultado = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "AVISO CERRAR",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (Resultado == System.Windows.Forms.DialogResult.Yes)
                {
                    Close();
                }
            }
        }

        #endregion

        #endregion

        #region Eventos del Grid Control

        /// <summary>
        /// Fills the per-terminal grid for the terminal in the lookup. The CASE turns tipo_reloj
        /// "S"/"N" into "Computadora"/"No" for display and also returns the raw value as
        /// valor_tipo_reloj. The inner join drops records whose clock code has no RELOJ row.
        /// </summary>
        private void Cargar_consulta()
        {
            try
            {
                titulo = "ERROR CARGANDO CONSULTA";
                mensaje = "Ha ocurrido un error cargando la consulta.\n\nDetalles del error:\n\n";

                #region consulta SQL
                comando = @"select sr.codigo_registro,sr.ruta_reloj, 
                            case when sr.tipo_reloj = 'S' then 'Computadora' when sr.tipo_reloj = 'N' then 'No'
                            end as tipo_reloj, sr.tipo_reloj as valor_tipo_reloj,
                            sr.comentario, sr.formato, sr.codigo_reloj, rj.descripcion as reloj, sr.terminal 
                            from SETUPRELOJ sr inner join RELOJ rj on sr.codigo_reloj = rj.codigo_reloj
                            where sr.terminal = " + Combo_terminal.EditValue.ToString().Comillas();
                #endregion

                tabla_consulta = comando.EjecutarSQL();
                dgridControl_consulta.DataSource = tabla_consulta;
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
        /// Opens the focused record of the per-terminal grid. It skips empty and group rows, clears
        /// any column filter and asks first when edits are pending. In copy mode it only pulls the
        /// record's values into the form. Otherwise it loads the record in UPD mode with a clean
        /// state.
        /// </summary>
        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (View.GetRowCellValue(View.FocusedRowHandle, "codigo_registro") != null)
            {
                if (!View.IsGroupRow(View.FocusedRowHandle))
                {
                    // The filter is cleared only when the filter panel is showing.
                    if (Dgrid_consulta.IsShowFilterPanel) Dgrid_consulta.ClearColumnsFilter();

                    if (hay_cambios)
                    {
                        DialogResult Resultado = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?",
                        "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        if (Resultado == System.Windows.Forms.DialogResult.No) return;
                    }

                    indice_seleccionado = View.FocusedRowHandle;
                    codigo_seleccionado = View.GetRowCellValue(View.FocusedRowHandle, "codigo_registro").ToString();

                    if (Copiando) Cargar_datos(codigo_seleccionado.ToString());
                    else
                    {
                        modo_registro = "UPD";
                        Cargar_datos(codigo_seleccionado.ToString());
                        hay_cambios = false;
                        Verificar_cambios();
                    }
                }
            }
        }

        /// <summary>
        /// Enter does the same as a double-click; the handler ignores its EventArgs, so null is
        /// passed.
        /// </summary>
        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Dgrid_consulta_DoubleClick(sender, null);
        }

        #endregion

        #region Eventos del Grid Control General

        /// <summary>
        /// Fills the Consulta grid with every record, using the same columns and CASE mapping as
        /// Cargar_consulta, then writes the visible row count into the HTML-enabled label.
        /// </summary>
        private void Cargar_ConsultaGeneral()
        {
            try
            {
                titulo = "ERROR CARGANDO CONSULTA GENERAL";
                mensaje = "Ha ocurrido un error cargando la consulta general.\n\nDetalles del error:\n\n";

                comando = @"select sr.codigo_registro,sr.ruta_reloj, 
                            case when sr.tipo_reloj = 'S' then 'Computadora' when sr.tipo_reloj = 'N' then 'No'
                            end as tipo_reloj, sr.tipo_reloj as valor_tipo_reloj,
                            sr.comentario, sr.formato, sr.codigo_reloj, rj.descripcion as reloj, sr.terminal 
                            from SETUPRELOJ sr inner join RELOJ rj on sr.codigo_reloj = rj.codigo_reloj";

                tabla_consultaGeneral = comando.EjecutarSQL();
                DgridControl_ConsultaGeneral.DataSource = tabla_consultaGeneral;
                // RowCount counts the rows the view currently shows, so it matches the grid after
                // binding.
                lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", Dgrid_ConsultaGeneral.RowCount);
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
        /// Does the same as the per-terminal double-click, but for the general list. The record may
        /// belong to any terminal, so after loading it the per-terminal grid is reloaded explicitly
        /// for the terminal that was just set. It does not depend on the IsModified check in the
        /// terminal's changed handler.
        /// </summary>
        private void Dgrid_ConsultaGeneral_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (View.GetRowCellValue(View.FocusedRowHandle, "codigo_registro") != null)
            {
                if (!View.IsGroupRow(View.FocusedRowHandle))
                {
                    if (Dgrid_consulta.IsShowFilterPanel) Dgrid_consulta.ClearColumnsFilter();

                    if (hay_cambios)
                    {
                        DialogResult Resultado = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?",
                        "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        if (Resultado == System.Windows.Forms.DialogResult.No) return;
                    }

                    indice_seleccionado = View.FocusedRowHandle;
                    codigo_seleccionado = View.GetRowCellValue(View.FocusedRowHandle, "codigo_registro").ToString();

                    if (Copiando) Cargar_datos(codigo_seleccionado.ToString());
                    else
                    {
                        modo_registro = "UPD";
                        Cargar_datos(codigo_seleccionado.ToString());
                        Cargar_consulta();
                        hay_cambios = false;
                        Verificar_cambios();
                    }
                }
            }
        }

        /// <summary>
        /// Enter opens the focused record as a double-click would.
        /// </summary>
        private void Dgrid_ConsultaGeneral_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Dgrid_ConsultaGeneral_DoubleClick(sender, null);
        }

        /// <summary>
        /// The shared helper in FuncionesComunes handles the grid's context menu.
        /// </summary>
        private void Dgrid_ConsultaGeneral_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            funciones.PopupMenuShowing(sender, e);
        }

        /// <summary>
        /// Recounts after filtering, so the label shows how many rows pass the current filter.
        /// </summary>
        private void Dgrid_ConsultaGeneral_ColumnFilterChanged(object sender, EventArgs e)
        {
            lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", Dgrid_ConsultaGeneral.RowCount);
        }

        #endregion
    }
}
