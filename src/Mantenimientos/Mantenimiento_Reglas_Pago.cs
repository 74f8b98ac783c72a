/*
 * Maintains TIPOHORA records (hour types) through a two-tab DevExpress form: an edit tab with the
 * controls and a ControlBotones bar, and a consulta tab with a read-only grid of every record. On
 * load the grid is filled and the controls are cleared for a new record. A double click or Enter
 * in the grid copies the row's code into codigo_seleccionado, and Cargar_datos reads that row back
 * into the controls. Saving and deleting both go through Validar_valores, which copies the
 * controls into fields and builds lista_parametros, then run sp_MantenimientoTipoHora with
 * Botones.ModoRegistro (ADD, UPD or DEL) choosing the operation. Botones.Hay_Cambios is the shared
 * dirty flag: every Modified handler raises it, and each new, navigation, load, delete and close
 * path asks before discarding input.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Funciones_Comunes.Clases;
using System.Linq;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;

namespace Reloj.Mantenimientos
{
    public partial class Mantenimiento_Reglas_Pago : DevExpress.XtraEditors.XtraForm
    {
        #region VARIABLES GENERALES
        //::::::: VARIABLES GENERALES :::::::::::::
        FuncionesComunes funciones = new FuncionesComunes();
        SqlParameter[] lista_parametros;
        /// <summary>
        /// Code of the record being edited or of the grid row last focused. The focus handler, the
        /// double click and a successful ADD save all overwrite it, and the previous/next buttons
        /// reload whatever it holds.
        /// </summary>
        private string codigo_seleccionado = "";
        private string descripcion = "";
        /// <summary>
        /// These string fields hold "S" or "N", converted from the check boxes by Validar_valores
        /// to match the ValueChecked and ValueUnchecked values the designer gives each check box.
        /// </summary>
        private string inactivar = "";
        private string omitir_incentivos = "";
        private string considerar_ausencia = "";
        private string totalizar_horas_nomina = "";
        private string tomar_horas_extras = "";
        private string necesita_autorizar = "";
        /// <summary>
        /// One-letter hour type code taken from the radio group's EditValue; when picked in the
        /// form it is N, C, E or X.
        /// </summary>
        private string tipo_hora = "";
        private string codigo_externo = "";
        private string mostrar_importacion = "";
        private string mostrar_parametros = "";
        private string descontar_horas = "";
        private string usar_pfs = "";
        private string pagar_octavo_dia = "";
        /// <summary>
        /// Parsed with Convert.ToDecimal from the masked text boxes. Generar_nuevo seeds those
        /// boxes with "0.00" or "0", so a new record converts to 0.
        /// </summary>
        private decimal porciento_pago = 0;
        private decimal precio_hora_fijo = 0;
        private decimal margen_horas_diarias = 0;
        private decimal orden = 0;
        /// <summary>
        /// Grid row handle recorded by the grid handlers and copied into Botones.IndiceSeleccionado
        /// after a load, save or delete.
        /// </summary>
        private int indice_seleccionado = 0;
        /// <summary>
        /// Holds the result of the single-record query in Cargar_datos; only row 0 is read.
        /// </summary>
        private DataTable tabla_datos = new DataTable();
        /// <summary>
        /// Cleared by Validar_valores and filled from the stored procedure's return code to give
        /// the error dialog its detail text.
        /// </summary>
        private String mensaje = "";
        /// <summary>
        /// error is passed by ref to EjecutarSPDS and tested afterwards; valor_retornado is read
        /// only when error is set, where 1 to 4 each select a message.
        /// </summary>
        private Int32 valor_retornado = 0;
        private Boolean error = false;

        //:::::::::::::::::::::::::::::: CONSTRUCTOR ::::::::::::::::::::::::::::::::
        public Mantenimiento_Reglas_Pago()
        {
            InitializeComponent();
            // Hooked here rather than in InitializeComponent, so the unsaved-changes prompt covers
            // the window's close box as well as this.Close() from the Salir button.
            this.FormClosing += new FormClosingEventHandler(Formulario_FormClosing);
        }
        #endregion
        #region FUNCIONES/PROCEDIMIENTOS
        // EVENTO DE CARGA DEL FORMULARIO
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        private void Mantenimiento_Reglas_Pago_Load(object sender, EventArgs e)
        {
            // Every button of the shared bar is made visible before any data is loaded.
            Botones.NuevoVisible = true;
            Botones.SalvarVisible = true;
            Botones.AnteriorVisible = true;
            Botones.ProximoVisible = true;
            Botones.ImprimirVisible = true;
            Botones.BorrarVisible = true;
            Botones.SalirVisible = true;
            // Cargar_consulta runs before Generar_nuevo, so Botones.TotalRegistros already holds
            // the row count when Generar_nuevo calls Botones.InicializarValores.
            Cargar_consulta();
            Generar_nuevo();
            Txt_descripcion.Focus();
        }

        // MÉTODO PARA LIMPIAR LOS CONTROLES PARA UN NUEVO REGISTRO
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        private void Generar_nuevo()
        {
            // Txt_codigo is disabled in the designer, so it is filled only from the database: by
            // Cargar_datos or after an ADD save. It stays blank for a new record.
            Txt_codigo.Text = "";
            Txt_descripcion.Text = "";
            // The numeric boxes get "0.00" or "0" instead of blank text because Validar_valores
            // passes their text straight to Convert.ToDecimal, which throws on blank text.
            Txt_porciento_pago_hora.Text = "0.00";
            Chk_inactivar.Checked = false;
            Chk_omitir_incentivos.Checked = false;
            Chk_considerar_ausencia.Checked = false;
            Chk_totalizar_horas_nomina.Checked = false;
            Chk_HorasExtras.Checked = false;
            Chk_necesita_autorizar.Checked = false;
            // Index 0 is the N item (Normales), so a new record defaults to that hour type.
            Radiog_tipos_horas.SelectedIndex = 0;
            Txt_codigo_externo.Text = "";
            Txt_precio_hora_fijo.Text = "0.00";
            Txt_margen_horas_diarias.Text = "0.00";
            Txt_orden.Text = "0";
            Chk_mostrar_importacion.Checked = false;
            Chk_mostrar_parametros.Checked = false;
            Chk_descontar_horas.Checked = false;
            Chk_usar_pfs.Checked = false;
            Chk_pagar_octavo_dia.Checked = false;
            // ADD makes Validar_valores send 0 as @Codigo_Tipo_Hora and makes the save handler
            // look up the generated code afterwards.
            Botones.ModoRegistro = "ADD";
            error = false;
            // Cleared after every control has been reset, so a new record starts with no pending
            // changes even if any reset above raised the flag.
            Botones.Hay_Cambios = false;
            Botones.CambiarNuevoCancelar = false;
            Botones.InicializarValores();
            Txt_descripcion.Focus();
        }

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // MÉTODO PARA CARGAR LOS DATOS A LOS CONTROLES DE LOS FORMULARIOS
        private void Cargar_datos(string codigo)
        {
            string sql = "";
            string cadena_conexion = "";
            string mensaje = "";
            try
            {
                // The code, passed through Comillas, is appended to the WHERE clause. select *
                // returns every TIPOHORA column, and the lines below read the needed ones by name.
                sql = "select * from TIPOHORA where codigo_tipo_hora = " + codigo.Comillas();
                // The DataTable returned by the query replaces the field's previous contents.
                tabla_datos = sql.EjecutarSQL();

                // When no row matches, for example because the code has since been deleted, the
                // form falls back to a blank new record instead of keeping stale values.
                if (tabla_datos.Rows.Count > 0)
                {
                    Txt_codigo.Text = codigo;
                    Txt_descripcion.Text = tabla_datos.Rows[0]["descripcion"].ToString().Trim();
                    // Each flag box is checked only when the stored value equals the string "S";
                    // N, DBNull or any other value leaves it unchecked. Column names differ from
                    // the captions: quitar_incentivo feeds Chk_omitir_incentivos, agrupar_extra
                    // feeds Chk_HorasExtras and mostrar feeds Chk_mostrar_parametros.
                    Chk_inactivar.Checked = tabla_datos.Rows[0]["inactivar"].Equals("S") ? true : false;
                    Chk_omitir_incentivos.Checked = tabla_datos.Rows[0]["quitar_incentivo"].Equals("S") ? true : false;
                    Chk_necesita_autorizar.Checked = tabla_datos.Rows[0]["necesita_autorizar"].Equals("S") ? true : false;
                    Chk_considerar_ausencia.Checked = tabla_datos.Rows[0]["considerar_ausencia"].Equals("S") ? true : false;
                    Chk_totalizar_horas_nomina.Checked = tabla_datos.Rows[0]["totalizar_horas_nomina"].Equals("S") ? true : false;
                    Chk_HorasExtras.Checked = tabla_datos.Rows[0]["agrupar_extra"].Equals("S") ? true : false;
                    Chk_mostrar_importacion.Checked = tabla_datos.Rows[0]["mostrar_importacion"].Equals("S") ? true : false;
                    Chk_mostrar_parametros.Checked = tabla_datos.Rows[0]["mostrar"].Equals("S") ? true : false;
                    Chk_descontar_horas.Checked = tabla_datos.Rows[0]["descontar_horas"].Equals("S") ? true : false;
                    Chk_usar_pfs.Checked = tabla_datos.Rows[0]["usar_pfs"].Equals("S") ? true : false;
                    Chk_pagar_octavo_dia.Checked = tabla_datos.Rows[0]["pagar_octavo_dia"].Equals("S") ? true : false;
                    // The stored code goes into EditValue as text. If it is not N, C, E or X, no
                    // radio item is selected, but Validar_valores still reads that same code back
                    // on save.
                    Radiog_tipos_horas.EditValue = tabla_datos.Rows[0]["tipo_hora"].ToString();
                    Txt_porciento_pago_hora.Text = tabla_datos.Rows[0]["porciento_pago"].ToString();
                    // Replace strips a ".00" from the decimal text, so 15.00 becomes 15 and fits
                    // the whole-number n0 mask of the box. Txt_orden is handled the same way
                    // below.
                    Txt_codigo_externo.Text = tabla_datos.Rows[0]["codigo_externo"].ToString().Replace(".00", "");
                    Txt_precio_hora_fijo.Text = tabla_datos.Rows[0]["precio_hora_fijo"].ToString();
                    Txt_margen_horas_diarias.Text = tabla_datos.Rows[0]["margen_total_horas_diarias"].ToString();
                    Txt_orden.Text = tabla_datos.Rows[0]["orden"].ToString().Replace(".00", "");
                    // After a load the record is in update mode with no pending changes, and the
                    // grid index stored by the last focus change or double click is passed to the
                    // button bar.
                    Botones.ModoRegistro = "UPD";
                    Botones.Hay_Cambios = false;
                    Botones.CambiarNuevoCancelar = false;
                    Botones.IndiceSeleccionado = indice_seleccionado;
                }
                else
                {
                    // Generar_nuevo also resets ModoRegistro to ADD, so a later save inserts
                    // instead of updating the missing code.
                    Generar_nuevo();
                }
            }
            // EXCEPCIONES, ERRORES
            //:::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
            catch (SqlException Ex_sql)
            {
                // The local mensaje and cadena_conexion declared above hide the fields of the same
                // names, so the dialog carries the exception text. Both catches return without
                // resetting the controls, which keep whatever they held before the call.
                XtraMessageBox.Show(this, mensaje + Ex_sql.Message, cadena_conexion, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(this, mensaje + Ex.Message, cadena_conexion, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
        }

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // MÉTODO PARA VALIDAR CAMPOS EN BLANCO
        private bool Validar_campos_enblanco()
        {
            // The description box and its warning text go to ValidadorCampos.ValidarCampo, and its
            // true result is passed on. On true the save handler stops before any value is read or
            // sent.
            if (ValidadorCampos.ValidarCampo(Txt_descripcion, "La descripción del tipo de hora no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
            return false;
        }
        //:::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // MÉTODO PARA CAPTURAR LOS VALORES DE LOS CONTROLES DEL FORMULARIO
        private void Validar_valores()
        {
            // Copies every control into its matching field; the parameter array below is built
            // from these fields, not from the controls.
            codigo_seleccionado = Txt_codigo.Text;
            descripcion = Txt_descripcion.Text;
            inactivar = Chk_inactivar.Checked ? "S" : "N";
            omitir_incentivos = Chk_omitir_incentivos.Checked ? "S" : "N";
            necesita_autorizar = Chk_necesita_autorizar.Checked ? "S" : "N";
            considerar_ausencia = Chk_considerar_ausencia.Checked ? "S" : "N";
            totalizar_horas_nomina = Chk_totalizar_horas_nomina.Checked ? "S" : "N";
            tomar_horas_extras = Chk_HorasExtras.Checked ? "S" : "N";
            mostrar_importacion = Chk_mostrar_importacion.Checked ? "S" : "N";
            mostrar_parametros = Chk_mostrar_parametros.Checked ? "S" : "N";
            descontar_horas = Chk_descontar_horas.Checked ? "S" : "N";
            usar_pfs = Chk_usar_pfs.Checked ? "S" : "N";
            pagar_octavo_dia = Chk_pagar_octavo_dia.Checked ? "S" : "N";
            // The designer sets EditValue to "N" and Generar_nuevo selects index 0, so a new
            // record sends N unless the user picks another type.
            tipo_hora = Radiog_tipos_horas.EditValue.ToString();
            // Convert.ToDecimal parses with the current culture; for example "12.50" gives 12.50
            // where the decimal separator is a dot. It throws on blank text.
            porciento_pago = Convert.ToDecimal(Txt_porciento_pago_hora.Text);
            codigo_externo = Txt_codigo_externo.Text;
            precio_hora_fijo = Convert.ToDecimal(Txt_precio_hora_fijo.Text);
            margen_horas_diarias = Convert.ToDecimal(Txt_margen_horas_diarias.Text);
            orden = Convert.ToDecimal(Txt_orden.Text);

            // Both are reset on every call, so an unmapped return code later shows the error
            // dialog with no detail line.
            mensaje = "";
            valor_retornado = 0;
            // @Modo carries Botones.ModoRegistro, so one procedure inserts, updates or deletes. In
            // ADD mode the code is sent as 0 because Txt_codigo is blank and Convert.ToDecimal
            // would throw on it. In UPD or DEL mode the displayed code, for example "7", is sent
            // as 7.
            lista_parametros = new SqlParameter[] {
                           new SqlParameter("@Modo", Botones.ModoRegistro),
                           new SqlParameter("@Codigo_Tipo_Hora",  (Botones.ModoRegistro.Equals("ADD")) ? 0 : Convert.ToDecimal(codigo_seleccionado)),
                           new SqlParameter("@Descripcion", descripcion),
                           new SqlParameter("@Tipo_Hora", tipo_hora),
                           new SqlParameter("@Porciento_Pago", porciento_pago),
                           new SqlParameter("@agrupar_extra", tomar_horas_extras),
                           new SqlParameter("@quitar_incentivo", omitir_incentivos),
                           new SqlParameter("@necesita_autorizar", necesita_autorizar),
                           new SqlParameter("@considerar_ausencia",considerar_ausencia),
                           new SqlParameter("@mostrar", mostrar_parametros),
                           new SqlParameter("@descontar_horas", descontar_horas),
                           new SqlParameter("@totalizar_horas_nomina", totalizar_horas_nomina),
                           new SqlParameter("@pagar_octavo_dia", pagar_octavo_dia),
                           new SqlParameter("@mostrar_importacion", mostrar_importacion),
                           new SqlParameter("@usar_pfs", usar_pfs),
                           new SqlParameter("@precio_hora_fijo", precio_hora_fijo),
                           new SqlParameter("@orden", orden),
                           new SqlParameter("@inactivar", inactivar),
                           new SqlParameter("@margen_total_horas_diarias", margen_horas_diarias),
                           new SqlParameter("@codigo_externo", codigo_externo) };
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // MÉTODO PARA ELIMINAR UN REGISTRO
        private void Eliminar_registro()
        {
            // A blank code means the form holds an unsaved new record, so there is nothing to
            // delete.
            if (string.IsNullOrEmpty(Txt_codigo.Text.Trim())) return;
            // DEL must be set before Validar_valores runs, because @Modo is read from
            // Botones.ModoRegistro when the parameter array is built.
            Botones.ModoRegistro = "DEL";
            Validar_valores();
            // The return value comes back as valor_retornado and the error flag through the ref
            // argument; the flag decides the branch below.
            valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoTipoHora", lista_parametros, ref error, null, 0);

            if (!error)
            {
                // After a delete the controls are cleared, the grid is reloaded and focus moves to
                // row handle 0, the first row.
                Generar_nuevo();
                Cargar_consulta();
                indice_seleccionado = 0;
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;
                Botones.IndiceSeleccionado = indice_seleccionado;
                Botones.Hay_Cambios = false;
            }
            else
            {
                // A failed delete leaves the record on screen, so the mode returns to UPD for a
                // later save.
                Botones.ModoRegistro = "UPD";
                // The same four codes and texts are mapped in the save handler. Any other code
                // keeps the mensaje cleared by Validar_valores.
                switch (valor_retornado)
                {
                    case 1: mensaje = "El Tipo de Hora existe, el registro no puede ser duplicado."; break;
                    case 2: mensaje = "El Tipo de Hora no puede ser modificado porque el registro no existe."; break;
                    case 3: mensaje = "El Tipo de Hora no puede ser borrado porque el registro no existe."; break;
                    case 4: mensaje = "El Tipo de Hora normales ya está registrado."; break;
                }
                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        #endregion

        #region VIGILAR CAMPOS O CONTROLES
        //:::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE PRESION DE TECLA EN EL TEXTO CÓDIGO
        private void Txt_codigo_KeyDown(object sender, KeyEventArgs e)
        {
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO CHECKEAR INACTIVAR
        private void Chk_inactivar_Modified(object sender, EventArgs e)
        {
            // Every Modified handler in this region does only this: any user edit of a control
            // raises the shared flag that the new, navigation, load, delete and close paths check
            // before discarding input.
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS TEXTO DESCRIPCION
        private void Txt_descripcion_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS CHEQUEAR TOTALIZAR HORAS NOMINA
        private void Chk_totalizar_horas_nomina_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS CHEQUEAR TOMAR HORAS EXTRAS
        private void Chk_HorasExtras_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS TEXTO CÓDIGO EXTERNO
        private void Txt_codigo_externo_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS TEXTO PRECIO POR HORA FIJA
        private void Txt_precio_hora_fijo_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS TEXTO MARGEN HORAS DIARIAS
        private void Txt_margen_horas_diarias_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS TEXTO ORDEN
        private void Txt_orden_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS CHEQUEAR MOSTRAR IMPORTACIÓN
        private void Chk_mostrar_importacion_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS CHEQUEAR MOSTRAR PARAMETROS
        private void Chk_mostrar_parametros_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS CHEQUEAR DESCONTAR HORAS
        private void Chk_descontar_horas_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS CHEQUEAR USAR PFS
        private void Chk_usar_pfs_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS CHEQUEAR PAGAR OCTAVO DÍA
        private void Chk_pagar_octavo_dia_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS TEXTO PORCIENTO PAGO POR HORA
        private void Txt_porciento_pago_hora_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS CHEQUEAR OMITIR INCENTIVOS
        private void Chk_omitir_incentivos_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS CHEQUEAR NECESITA AUTORIZAR
        private void Chk_necesita_autorizar_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS CHEQUEAR CONSIDERAR AUSENCIA
        private void Chk_considerar_ausencia_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE VALORES MODIFICADOS CHEQUEAR TIPOS DE HORAS
        private void Radiog_tipos_horas_Modified(object sender, EventArgs e)
        {
            // A change in the radio group also counts as an edit, so changing only the hour type
            // is enough to trigger the unsaved-changes prompts.
            Botones.Hay_Cambios = true;
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO PARA CERRAR
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including this.Close() from the Salir button. That handler
            // clears Hay_Cambios after its own prompt, so the question is not asked twice.
            if (Botones.Hay_Cambios)
            {
                DialogResult dialogResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?",
                       "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                // Setting e.Cancel keeps the form open. The default button is No, so pressing
                // Enter on the prompt also keeps the form open.
                if (dialogResult == System.Windows.Forms.DialogResult.No)
                    e.Cancel = true;
            }
        }
        #endregion

        #region PROCESOS DE BOTONES
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE CLICK BOTON NUEVO
        private void Botones_Boton_Nuevo_click(object sender, EventArgs e)
        {
            // With pending edits this button acts as cancel. On Yes a new record is cleared again,
            // while an existing one is reread from TIPOHORA, dropping the edits; on No nothing
            // changes.
            if (Botones.Hay_Cambios)
            {
                DialogResult dialogResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cancelar los Cambios?",
                   "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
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
                // With no pending edits a blank record is started straight away.
                Generar_nuevo();
            }
        }

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE CLICK BOTON GUARDAR
        private void Botones_Boton_Salvar_click(object sender, EventArgs e)
        {
            // Stops when the description is blank; nothing is sent to the database.
            if (Validar_campos_enblanco()) return;
            Validar_valores();

            // Both branches make the same call. The operation is chosen by @Modo inside
            // lista_parametros, not by which branch runs.
            if (Botones.ModoRegistro.Equals("UPD"))
            {
                valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoTipoHora", lista_parametros, ref error, null, 0);
            }
            else
            {
                valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoTipoHora", lista_parametros, ref error, null, 0);
            }

            if (!error)
            {
                // The grid is reloaded first, so the saved record already appears in it.
                Cargar_consulta();

                if (Botones.ModoRegistro.Equals("ADD"))
                {
                    // In ADD mode the procedure received code 0, so the form reads the highest
                    // codigo_tipo_hora in TIPOHORA and shows it as the code of the new record.
                    string sql = "select max(codigo_tipo_hora) as codigo from TIPOHORA";
                    DataTable datos = sql.EjecutarSQL();
                    if (datos.Rows.Count > 0)
                    {
                        codigo_seleccionado = datos.Rows[0]["codigo"].ToString();
                        Txt_codigo.Text = codigo_seleccionado;
                    }
                }
                // After the save the record is edited in place: a second save sends UPD with the
                // code now shown in Txt_codigo.
                Botones.ModoRegistro = "UPD";
                dgrid_consulta.ObtenerIndice("codigo_tipo_hora", Txt_codigo.Text);
                // indice_seleccionado holds whatever the grid handlers last stored; it is not
                // recomputed from the saved code here.
                Botones.IndiceSeleccionado = indice_seleccionado;
                Botones.Hay_Cambios = false;
                Botones.CambiarNuevoCancelar = false;
            }
            else
            {
                // These are the same codes as in Eliminar_registro. For a save, 1 reports a
                // duplicate, 2 an update of a missing record and 4 a second Normales type.
                switch (valor_retornado)
                {
                    case 1: mensaje = "El Tipo de Hora existe, el registro no puede ser duplicado."; break;
                    case 2: mensaje = "El Tipo de Hora no puede ser modificado porque el registro no existe."; break;
                    case 3: mensaje = "El Tipo de Hora no puede ser borrado porque el registro no existe."; break;
                    case 4: mensaje = "El Tipo de Hora normales ya está registrado."; break;
                }
                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After a failed save the input is discarded and the grid reloaded, so the user
                // starts again from a blank record.
                Generar_nuevo();
                Cargar_consulta();
            }
        }

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE CLICK BOTON ANTERIOR
        private void Botones_Boton_Anterior_click(object sender, EventArgs e)
        {
            // The target handle is computed from the current focus before any prompt, so focus on
            // handle 3 gives 2.
            Int32 fila = (dgrid_consulta.FocusedRowHandle - 1);

            if (Botones.Hay_Cambios)
            {
                DialogResult dialogResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?",
                    "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    // Moving the focus runs Dgrid_consulta_FocusedRowChanged, which updates
                    // codigo_seleccionado, and Cargar_datos then loads that code. When the new
                    // handle holds no data row, for example one before the first row,
                    // codigo_seleccionado keeps its value and the same record is reloaded.
                    dgrid_consulta.FocusedRowHandle = fila;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = fila;
                Cargar_datos(codigo_seleccionado);
            }
        }

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE CLICK BOTON SIGUIENTE
        private void Botones_Boton_Proximo_click(object sender, EventArgs e)
        {
            // Same as the previous-record handler but one handle forward, so 3 becomes 4. Past the
            // last row codigo_seleccionado keeps its value and the current record is reloaded.
            Int32 fila = (dgrid_consulta.FocusedRowHandle + 1);

            if (Botones.Hay_Cambios)
            {
                DialogResult dialogResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?",
                    "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = fila;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = fila;
                Cargar_datos(codigo_seleccionado);
            }
        }

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE CLICK BOTON IMPRIMIR
        private void Botones_Boton_Imprimir_click(object sender, EventArgs e)
        {
            dgrid_consulta.ReporteGenerico("Informe de Tipos de Horas", "", "");
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        private void Botones_Boton_Borrar_click(object sender, EventArgs e)
        {
            // Both branches confirm with No as the default button and end in Eliminar_registro.
            // Only the wording differs: it warns about unsaved edits when Hay_Cambios is set.
            if (Botones.Hay_Cambios)
            {
                DialogResult dialogResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Eliminarlo?",
                    "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    Eliminar_registro();
                }
            }
            else
            {
                DialogResult dialogResult = XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar el Registro?",
                "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    Eliminar_registro();
                }
            }
        }

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE CLICK BOTON SALIR
        private void Botones_Boton_Salir_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult dialogResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?",
                   "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    // Cleared before Close, because Close runs Formulario_FormClosing, which would
                    // otherwise ask the same question again.
                    Botones.Hay_Cambios = false;
                    this.Close();
                }
            }
            else
            {
                // Even without pending edits the user must confirm leaving.
                DialogResult dialogResult = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?",
                 "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        #endregion

        #region CONSULTA
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // MÉTODO PARA CARGAR LA CONSULTA PRINCIPAL
        private void Cargar_consulta()
        {
            DataTable datos = new DataTable();
            string sql = string.Empty;

            try
            {
                // The CASE turns the stored one-letter code into a label for the grid. It knows
                // six codes (N, C, H, B, E, X), while the radio group offers four; any other code
                // shows as NULL. The query selects exactly the eight fields the grid columns are
                // bound to.
                sql = @"select t.codigo_tipo_hora, t.descripcion,  
		                    case
			                    when t.tipo_hora = 'N' then 'Normales'
			                    when t.tipo_hora = 'C' then 'Casa'
			                    when t.tipo_hora = 'H' then 'Horario'
			                    when t.tipo_hora = 'B' then 'Almuerzo-Break'
			                    when t.tipo_hora = 'E' then 'Excepción'
			                    when t.tipo_hora = 'X' then 'Extra'
		                    end as tipo_hora, t.quitar_incentivo, t.necesita_autorizar, t.considerar_ausencia, t.agrupar_extra,
                            t.totalizar_horas_nomina from TIPOHORA t";
                datos = sql.EjecutarSQL();
                // Setting a new DataSource replaces the grid rows. The S/N flag columns show as
                // check boxes through repositoryItemCheckEdit1.
                dgridControl_consulta.DataSource = datos;
                // TotalRegistros gets the full row count, while the label uses
                // dgrid_consulta.RowCount, the rows visible after any filter. The label text uses
                // DevExpress HTML tags, which lbl_records renders because AllowHtmlString is on.
                Botones.TotalRegistros = datos.Rows.Count;
                lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=SteelBlue><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
            }
            catch (SqlException Ex_sql)
            {
                // Errors are only reported; the grid keeps its previous data source and counts.
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + Ex_sql.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + Ex.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE DOBLE CLICK DE LOS DATOS DE LA CONSULTA
        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            // The sender is the grid view. Dgrid_consulta_KeyDown also calls this method with null
            // event args, which are never read.
            var gridview = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Ignores the call when the focused handle has no code, such as on an empty grid, and
            // when it is a group row.
            if (gridview.GetRowCellValue(gridview.FocusedRowHandle, "codigo_tipo_hora") != null)
            {
                if (!gridview.IsGroupRow(gridview.FocusedRowHandle))
                {
                    // An open filter panel is cleared before the row is loaded.
                    if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();

                    if (Botones.Hay_Cambios)
                    {
                        DialogResult dialogResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?",
                           "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                        // On No the click is ignored and the pending edits stay on the edit tab.
                        if (dialogResult == System.Windows.Forms.DialogResult.No)
                            return;
                    }
                    // The row handle and code are stored before loading, so the button bar and
                    // later previous/next moves start from this row.
                    indice_seleccionado = gridview.FocusedRowHandle;
                    codigo_seleccionado = gridview.GetRowCellValue(gridview.FocusedRowHandle, "codigo_tipo_hora").ToString();
                    Botones.ModoRegistro = "UPD";
                    Cargar_datos(codigo_seleccionado);
                    // Switches back to the edit tab, page index 0, to show the loaded record.
                    tabPane_principal.SelectedPageIndex = 0;
                }
            }
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE FILA SELECCIONADA DE LA CONSULTA
        private void Dgrid_consulta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Tracks the focused row without loading it: only the index and code are updated. The
            // controls change only on a double click, Enter, or the previous/next buttons.
            var gridview = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridview.GetRowCellValue(gridview.FocusedRowHandle, "codigo_tipo_hora") != null)
            {
                if (!gridview.IsGroupRow(gridview.FocusedRowHandle))
                {
                    if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();
                    indice_seleccionado = gridview.FocusedRowHandle;
                    codigo_seleccionado = gridview.GetRowCellValue(gridview.FocusedRowHandle, "codigo_tipo_hora").ToString();
                }
            }
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE SE CAMBIA EL FILTRO DE LA VENTANA DE CONSULTA
        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Filtering changes the visible row count, so the label is rebuilt from RowCount; 12
            // rows filtered down to 3 show 3.
            lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=SteelBlue><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO DE PRESIONAR INTRO-ENTER EN LA VENTANA DE CONSULTA
        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid opens the focused row exactly as a double click does, including
            // the unsaved-changes prompt.
            if (e.KeyCode == Keys.Return)
                Dgrid_consulta_DoubleClick(sender, null);
        }
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // EVENTO AL PRESIONAR CLICK DERECHO EN LA VENTANA DE CONSULTA
        private void Dgrid_consulta_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The context menu is handled by the shared FuncionesComunes helper.
            funciones.PopupMenuShowing(sender, e);
        }
        #endregion
    }
}
