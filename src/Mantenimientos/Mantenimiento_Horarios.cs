/*
 * Maintains work shifts: a TURNO header (description, lateness margin, inactive, lunch window,
 * night flag, incentive, limit hour) and one HORAXDIATURNO row per weekday. Cargar_datos fills the
 * form from the database, or Generar_horarios_vacios supplies a default week. The grid's
 * ValidatingEditor handler checks each cell edit, and the save button runs
 * Validar_campos_enblanco, Validar_valores, sp_MantenimientoTurno and then Salvar_detalles, in
 * that order. A second tab lists the shifts; a double-click, Enter or previous/next loads one.
 * Botones carries the shared state: ModoRegistro (ADD, UPD, DEL) selects the procedure mode, and
 * Hay_Cambios makes navigation, new, delete and closing ask first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Funciones_Comunes.Clases;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Reloj.Mantenimientos
{
    public partial class Mantenimiento_Horarios : DevExpress.XtraEditors.XtraForm
    {
        #region Declaraciones
        /// <summary>
        /// Helper instance that runs the stored procedures through EjecutarSPDS and builds the
        /// consult grid's context menu.
        /// </summary>
        FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Shared grid view reference. Salvar_detalles, Validar_campos_enblanco and the grid's
        /// ValidatingEditor handler each assign it before reading cells, so its value from an
        /// earlier call is never relied on.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView vista;
        /// <summary>
        /// Rebuilt before every stored-procedure call. The header procedure and each per-day call
        /// get a fresh array.
        /// </summary>
        private SqlParameter[] lista_parametros;

        /// <summary>
        /// Code of the shift to load. The consult grid's focus and double-click handlers set it,
        /// and so does Validar_valores from the code box. The previous and next buttons load
        /// whatever it holds after they move the grid focus.
        /// </summary>
        private string codigo_seleccionado = "";
        /// <summary>
        /// Header values as text, filled by Validar_valores. Flags hold "S" or "N". margen_tardanza
        /// and incentivo are later turned into decimals for the stored procedure.
        /// </summary>
        private string descripcion = "";
        private string margen_tardanza = "";
        private string inactivar = "";
        private string almuerzo = "";
        private string nocturno = "";
        private string incentivo = "";
        
        /// <summary>
        /// comando, mensaje and titulo are shared by every query method. titulo and mensaje are set
        /// before the query runs, so a catch block can show them together with the exception text.
        /// </summary>
        private string comando = "";
        private string mensaje = "";
        private string titulo = "";
        /// <summary>
        /// Lunch and limit times are kept as objects so each can carry either the editor value or
        /// DBNull.Value straight into a SqlParameter.
        /// </summary>
        private object entrada = null;
        private object salida = null;
        private object limite = null;

        /// <summary>
        /// Last rows Cargar_datos read for the header and the days. Generar_nuevo sets both to null
        /// when it clears the code.
        /// </summary>
        private DataTable tabla_turnos = new DataTable();
        private DataTable tabla_detalles = new DataTable();
        /// <summary>
        /// Row handle in the consult grid of the loaded shift, passed on to
        /// Botones.IndiceSeleccionado.
        /// </summary>
        private int indice_seleccionado = 0;
        /// <summary>
        /// Status code returned by sp_MantenimientoTurno. On failure, 1, 2 and 3 choose the message
        /// text shown to the user.
        /// </summary>
        private int valor_retornado = 0;
        /// <summary>
        /// Set through the ref argument of each EjecutarSPDS call. Salvar_detalles overwrites it
        /// with the combined result of all days, and the save handler then reads that result.
        /// </summary>
        private bool error = false;
        /// <summary>
        /// Scratch values for one grid row in Salvar_detalles. dia is the stored day number: 1 for
        /// Sunday, 2 for Monday, through 7 for Saturday.
        /// </summary>
        private int dia = 0;
        private string planeadas = "";
        private string dalmuerzo = "";
        private string requerido = "";
        private string completar = "";
        private string dlimite = "";
        private string horas_agregar = "";
        private object dentrada = null;
        private object dsalida = null;
        private object entrada_nocturna = null;
        #endregion

        /// <summary>
        /// FormClosing is wired here, so every way of closing goes through the unsaved-changes
        /// prompt, including the window's close box and the Salir button's Close().
        /// </summary>
        public Mantenimiento_Horarios() {

            InitializeComponent();
            FormClosing += Formulario_FormClosing;
        }

        /// <summary>
        /// Shows all navigation buttons and fills the day grid with defaults, so a new shift can be
        /// typed at once. It then loads the shift list and focuses the code box.
        /// </summary>
        private void Mantenimiento_Horarios_Load(object sender, EventArgs e) {

            Botones.NuevoVisible = true;
            Botones.SalvarVisible = true;
            Botones.AnteriorVisible = true;
            Botones.ProximoVisible = true;
            Botones.ImprimirVisible = true;
            Botones.BorrarVisible = true;
            Botones.SalirVisible = true;

            Generar_horarios_vacios();
            Hora_salida.EditValue = DateTime.Now;
            Hora_entrada.EditValue = DateTime.Now;
            Hora_limite.EditValue = null;

            // Only Columna_Hora2 gets the popup hook that closes its touch time picker on
            // double-click.
            Columna_Hora2.Popup += new EventHandler(Columna_hora_Popup);

            Cargar_consulta();
            Txt_codigo.Focus();
        }

        /// <summary>
        /// Resets the form for a new shift in ADD mode. With limpiar_codigo false the typed code
        /// stays in the box; Cargar_datos uses this to start a new record when a code is not found.
        /// Either way the header controls, lunch times (now), limit hour (null) and day grid are
        /// reset, and Hay_Cambios ends false.
        /// </summary>
        private void Generar_nuevo(bool limpiar_codigo = true) {

            if (limpiar_codigo) {
                Txt_codigo.Enabled = true;
                Txt_codigo.Text = "";
                // The loaded tables are dropped together with the cleared code. The next
                // Cargar_datos replaces them.
                tabla_turnos = null;
                tabla_detalles = null;
                Txt_codigo.Focus();
            }

            Txt_descripcion.Text = "";
            Txt_margen_tardanza.Text = "";
            Chk_inactivar.Checked = false;

            Chk_almuerzo.Checked = false;
            Chk_nocturno.Checked = false;
            Hora_salida.EditValue = DateTime.Now;
            Hora_entrada.EditValue = DateTime.Now;
            Txt_incentivo.Text = "";
            // The incentive stays disabled until the night-shift box is checked, the same rule
            // Chk_nocturno_CheckedChanged applies.
            Txt_incentivo.Enabled = false;
            Hora_limite.EditValue = null;
            // Rebuilding the seven default days discards any edits made in the grid.
            Generar_horarios_vacios();
            Botones.ModoRegistro = "ADD";
            error = false;
            Botones.Hay_Cambios = false;
            Botones.CambiarNuevoCancelar = false;
            Botones.InicializarValores();
        }

        /// <summary>
        /// Builds the default week for the day grid. It queries HORAXDIATURNO with top 0 to get an
        /// empty table carrying the real column types. It then adds Monday to Saturday from the
        /// loop and Sunday after it, so the grid shows Monday first and Sunday last.
        /// </summary>
        private void Generar_horarios_vacios() {
            DataTable tabla = new DataTable();
            try {
                titulo = "ERROR GENERANDO HORARIOS";
                mensaje = "Ha ocurrido un error generando los horarios.\n\n" +
                          "Detalles del Error:\n\n";
                // dia is converted to varchar(10) so the column can hold day names instead of the
                // stored numbers.
                comando = "select top 0 convert(varchar(10), dia) as dia," +
                          "planeada,requerido,entrada,salida,\r\n" +
                          "                               almuerzo,completar,limite_completar,horas_Agregar,entrada_nocturna from HORAXDIATURNO";

                tabla = comando.EjecutarSQL();

                // With top 0 the count is always zero, so the defaults are built whenever the
                // query succeeds. A failing query leaves the grid as it was and shows the message.
                if (tabla.Rows.Count == 0) {
                    //Generacion de los horarios
                    for (int i = 2; i <= 7; i++) {
                        DataRow fila = tabla.NewRow();
                        switch (i) {
                            case 2:
                                fila["dia"] = "Lunes";
                                fila["planeada"] = "9.00";
                                fila["requerido"] = "S";
                                fila["almuerzo"] = "0.00";
                                fila["completar"] = "N";
                                fila["entrada_nocturna"] = "21:00";
                                break;
                            case 3:
                                fila["dia"] = "Martes";
                                fila["planeada"] = "9.00";
                                fila["requerido"] = "S";
                                fila["almuerzo"] = "0.00";
                                fila["completar"] = "N";
                                fila["entrada_nocturna"] = "21:00";
                                break;
                            case 4:
                                fila["dia"] = "Miércoles";
                                fila["planeada"] = "9.00";
                                fila["requerido"] = "S";
                                fila["almuerzo"] = "0.00";
                                fila["completar"] = "N";
                                fila["entrada_nocturna"] = "21:00";
                                break;
                            case 5:
                                fila["dia"] = "Jueves";
                                fila["planeada"] = "9.00";
                                fila["requerido"] = "S";
                                fila["almuerzo"] = "0.00";
                                fila["completar"] = "N";
                                fila["entrada_nocturna"] = "21:00";
                                break;
                            case 6:
                                fila["dia"] = "Viernes";
                                fila["planeada"] = "8.00";
                                fila["requerido"] = "S";
                                fila["almuerzo"] = "0.00";
                                fila["completar"] = "N";
                                fila["entrada_nocturna"] = "21:00";
                                break;
                            case 7:
                                fila["dia"] = "Sábado";
                                fila["planeada"] = "0.00";
                                fila["requerido"] = "N";
                                fila["almuerzo"] = "0.00";
                                fila["completar"] = "N";
                                fila["entrada_nocturna"] = "21:00";
                                break;
                        }

                        tabla.Rows.Add(fila);
                    }
                    // Sunday, stored as 1, is added last to keep the Monday-first order that
                    // Cargar_datos also uses. Entry, exit and the other unset columns stay empty,
                    // so required weekdays must get times before Validar_campos_enblanco allows a
                    // save.
                    DataRow final = tabla.NewRow();
                    final["dia"] = "Domingo";
                    final["planeada"] = "0.00";
                    final["requerido"] = "N";
                    final["almuerzo"] = "0.00";
                    final["completar"] = "N";
                    final["entrada_nocturna"] = "21:00";
                    tabla.Rows.Add(final);
                    
                    //Asignacion de la tabla al grid
                    dgridControl_horarios.DataSource = tabla;
                }
            }
            catch (SqlException ex) {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex) {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the header controls into the fields used as stored-procedure parameters. Flags
        /// become "S" or "N". Lunch times are sent only when the lunch box is checked, and the
        /// limit hour only when the night box is checked; otherwise each is DBNull.Value. A blank
        /// incentive becomes "0.00". margen_tardanza is copied as typed and later goes through
        /// Convert.ToDecimal, so it must hold numeric text.
        /// </summary>
        private void Validar_valores() {

            // This also overwrites codigo_seleccionado with the text of the code box.
            codigo_seleccionado = Txt_codigo.Text;
            descripcion = Txt_descripcion.Text;
            margen_tardanza = Txt_margen_tardanza.Text;
            inactivar = Chk_inactivar.Checked ? "S" : "N";

            almuerzo = Chk_almuerzo.Checked ? "S" : "N";
            if (Chk_almuerzo.Checked) {

                entrada = Hora_entrada.EditValue == null ? DBNull.Value : Hora_entrada.EditValue;
                salida = Hora_salida.EditValue == null ? DBNull.Value : Hora_salida.EditValue;

            } else {
                entrada = DBNull.Value;
                salida = DBNull.Value;
            }

            nocturno = Chk_nocturno.Checked ? "S" : "N";
            incentivo = string.IsNullOrWhiteSpace(Txt_incentivo.Text) ? "0.00" : Txt_incentivo.Text;

            if (Chk_nocturno.Checked)
                limite = Hora_limite.EditValue == null ? DBNull.Value : Hora_limite.EditValue;
            else
                limite = DBNull.Value;

        }

        /// <summary>
        /// Sends every row of the day grid to sp_MantenimientoDiaTurno, one call per day, under the
        /// code in the box. It must run after the header is saved, which is the order the save
        /// handler uses. Each call resets error through its ref argument, so a local flag gathers
        /// failures. If any day fails, error ends true even when later days succeed, and all days
        /// are still sent.
        /// </summary>
        private void Salvar_detalles() {

            //Obtener lo valores del grid
            vista = dgrid_horarios;
            bool error_detalles = false;

            for (int i = 0; i < vista.RowCount; i++) {

                // Turns day names back into stored numbers, the reverse of Cargar_datos: Lunes 2
                // through Sábado 7, and Domingo 1. A name outside the list keeps dia from the
                // previous row.
                switch (vista.GetRowCellValue(i, "dia").ToString()) {
                    case "Lunes":
                        dia = 2;
                        break;
                    case "Martes":
                        dia = 3;
                        break;
                    case "Miércoles":
                        dia = 4;
                        break;
                    case "Jueves":
                        dia = 5;
                        break;
                    case "Viernes":
                        dia = 6;
                        break;
                    case "Sábado":
                        dia = 7;
                        break;
                    case "Domingo":
                        dia = 1;
                        break;
                }

                // Anything other than "S" is stored as "N".
                requerido = vista.GetRowCellValue(i, "requerido").ToString() == "S" ? "S" : "N";
                completar = vista.GetRowCellValue(i, "completar").ToString() == "S" ? "S" : "N";

                // Blank numeric cells become "0.00" so Convert.ToDecimal below always gets a
                // number. Blank times become DBNull.Value, and filled ones are reformatted to
                // hours and minutes by FormatoFecha.
                planeadas = vista.GetRowCellValue(i, "planeada").ToString() == "" ? "0.00" : vista.GetRowCellValue(i, "planeada").ToString();
                dalmuerzo = vista.GetRowCellValue(i, "almuerzo").ToString() == "" ? "0.00" : vista.GetRowCellValue(i, "almuerzo").ToString();

                if (vista.GetRowCellValue(i, "entrada").ToString() == "")
                    dentrada = DBNull.Value;
                else {
                    dentrada = vista.GetRowCellValue(i, "entrada").ToString().FormatoFecha(Enumerados.Enum_Formatos_Fecha.Hora_Minutos);
                }
                if (vista.GetRowCellValue(i, "salida").ToString() == "")
                    dsalida = DBNull.Value;
                else {
                    dsalida = vista.GetRowCellValue(i, "salida").ToString().FormatoFecha(Enumerados.Enum_Formatos_Fecha.Hora_Minutos);
                }

                dlimite = vista.GetRowCellValue(i, "limite_completar").ToString() == "" ? "0.00" : vista.GetRowCellValue(i, "limite_completar").ToString();
                horas_agregar = vista.GetRowCellValue(i, "horas_Agregar").ToString() == "" ? "0.00" : vista.GetRowCellValue(i, "horas_Agregar").ToString();

                if (vista.GetRowCellValue(i, "entrada_nocturna").ToString() == "")
                    entrada_nocturna = DBNull.Value;
                else {
                    entrada_nocturna = vista.GetRowCellValue(i, "entrada_nocturna").ToString().FormatoFecha(Enumerados.Enum_Formatos_Fecha.Hora_Minutos);
                }
                //Relacionar Parametros SP
                lista_parametros = new[] {
                    new SqlParameter("codigo_turno", Txt_codigo.Text.Trim()),
                    new SqlParameter("@dia", dia),
                    new SqlParameter("@Planeadas", Convert.ToDecimal(planeadas)),
                    new SqlParameter("@Almuerzo", Convert.ToDecimal(dalmuerzo)),
                    new SqlParameter("@requerido", requerido),
                    new SqlParameter("@completar", completar),
                    new SqlParameter("@entrada", dentrada),
                    new SqlParameter("@salida", dsalida),
                    new SqlParameter("@limite_completar", Convert.ToDecimal(dlimite)),
                    new SqlParameter("@horas_Agregar", Convert.ToDecimal(horas_agregar)),
                    new SqlParameter("@entrada_nocturna", entrada_nocturna),
                };
                //Ejecutar SP
                funciones.EjecutarSPDS("sp_MantenimientoDiaTurno", lista_parametros, ref error, null, 0);
                // Remembering failures here keeps one failed day from being hidden by a later
                // success.
                if (error) error_detalles = true;
            }
            error = error_detalles;
        }

        /// <summary>
        /// Returns true when saving must stop, after showing the reason, and false when every check
        /// passes. Code and description must not be blank. Each day marked required needs an entry
        /// and an exit, and the entry must not be later than the exit unless the shift is
        /// nocturnal. Its span must not exceed the planned hours, plus the lunch deduction when
        /// lunch is considered, and the deduction must fit in the header's lunch window. Days not
        /// marked required are not checked.
        /// </summary>
        private bool Validar_campos_enblanco() {

            if (Txt_codigo.ValidarCampo("El código del turno no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido"))
                return true;

            if (Txt_descripcion.ValidarCampo("La descripción del turno no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido"))
                return true;

            vista = dgrid_horarios;
            double total = 0;
            double tplaneadas = 0;
            DateTime dsalida;
            DateTime dentrada;

            for (int i = 0; i < vista.RowCount; i++) {
                if (vista.GetRowCellValue(i, "requerido").ToString() == "S") {
                    if (vista.GetRowCellValue(i, "entrada").ToString() == "" || vista.GetRowCellValue(i, "salida").ToString() == "") {
                        GbDetalles.ValidarCampo(string.Format("El día [{0}] está marcado como requerido,\n" + "debe especificar la Entrada y Salida.\n\nPor favor verifique...", vista.GetRowCellValue(i, "dia")), "AVISO - COMPLETAR ENTRADA Y SALIDA");
                        return true;
                    } else {

                        // Both times are placed on today's date so their difference is a plain
                        // number of hours. Because both share one date, an overnight pair such as
                        // 22:00 in and 06:00 out gives -16 here.
                        dsalida = Convert.ToDateTime(DateTime.Now.FormatoFecha(Enumerados.Enum_Formatos_Fecha.fecha_dmy) + " " + Convert.ToDateTime(vista.GetRowCellValue(i, "salida")).ToString("HH:mm"));
                        dentrada = Convert.ToDateTime(DateTime.Now.FormatoFecha(Enumerados.Enum_Formatos_Fecha.fecha_dmy) + " " + Convert.ToDateTime(vista.GetRowCellValue(i, "entrada")).ToString("HH:mm"));

                        if (!Chk_nocturno.Checked) { //Para el turno no nocturno
                            // Comparing HH:mm text works as a time comparison because both strings
                            // are zero-padded 24-hour values: "08:00" sorts before "17:00".
                            if (dentrada.ToString("HH:mm").CompareTo(dsalida.ToString("HH:mm")) == 1) {
                                GbDetalles.ValidarCampo("La Hora de Entrada no debe ser mayor a la Hora de Salida.", "AVISO - CORREGIR HORA ENTRADA");
                                return true;
                            }
                            if (dsalida.ToString("HH:mm").CompareTo(dentrada.ToString("HH:mm")) < 0) {
                                GbDetalles.ValidarCampo("La Hora de Salida no debe ser menor a la Hora de Entrada.", "AVISO - CORREGIR HORA SALIDA");
                                return true;
                            }
                        }

                        // Example: entry 08:00 and exit 17:00 give 9.00. Monday's default plan of
                        // 9.00 accepts this. Friday's 8.00 rejects it, unless lunch is considered
                        // with a deduction of at least 1.00, which raises the limit to 9.00.
                        total = (dsalida - dentrada).TotalHours;
                        tplaneadas = Chk_almuerzo.Checked ? Convert.ToDouble(vista.GetRowCellValue(i, "planeada")) + Convert.ToDouble(vista.GetRowCellValue(i, "almuerzo")) : Convert.ToDouble(vista.GetRowCellValue(i, "planeada"));

                        if (total > tplaneadas)
                        {
                            GbDetalles.ValidarCampo(string.Format("Para el día [ {0} ] la cantidad de horas entre la Entrada y Salida [{1}]\n" + "sobrepasan el total de horas ", vista.GetRowCellValue(i, "dia"), total.ToString("N2")) + string.Format("[Planeada {0}] {1}", vista.GetRowCellValue(i, "planeada"), !Chk_almuerzo.Checked ? "" : string.Format("+ [Desc. Almuerzo {0}] = {1}.", vista.GetRowCellValue(i, "almuerzo"), tplaneadas.ToString("N2"))) + "\n\nPor favor V E R I F I Q U E...", "AVISO - VERIFICAR ENTRADA Y SALIDA");
                            return true;
                        }

                        // The variables are reused here: tplaneadas becomes the header's lunch
                        // window and total the day's lunch deduction. Example: a window from 12:00
                        // to 13:00 gives 1.00, so a deduction of 1.50 is rejected. The check
                        // applies only when lunch is considered and both lunch times are set.
                        tplaneadas = (Hora_salida.Time - Hora_entrada.Time).TotalHours;
                        total = vista.GetRowCellValue(i, "almuerzo") != null ? Convert.ToDouble(vista.GetRowCellValue(i, "almuerzo")) : 0;

                        if (Chk_almuerzo.Checked && Hora_entrada.EditValue != null && Hora_salida.EditValue != null && total > tplaneadas) {
                            GbDetalles.ValidarCampo(string.Format("Para el día [ {0} ] el Descuento de Almuerzo [{1}] sobrepasa\n" + "la cantidad de horas ", vista.GetRowCellValue(i, "dia"), total.ToString("N2")) + "especificada entre la Hora Entrada y Salida de Almuerzo [" + tplaneadas.ToString("N2") + "].\n\nPor favor V E R I F I Q U E...", "AVISO - VERIFICAR DESCUENTO ALMUERZO");
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Loads one shift by code into the form. If TURNO has the code, it fills the header, locks
        /// the code box and focuses the same row in the consult grid. It then reads the days from
        /// HORAXDIATURNO, or generates defaults when there are none, and enters UPD mode with no
        /// pending changes. If the code is not found, Generar_nuevo(false) keeps the typed code and
        /// prepares a new record in ADD mode. A query error shows a message and leaves the form as
        /// it was.
        /// </summary>
        private void Cargar_datos(string codigo_turno) {

            try {
                titulo = "ERROR CARGANDO DATOS DEL TURNO";
                mensaje = "Ha ocurrido un error cargando los datos el turno.\n\n" +
                           "Detalles del Error:\n\n";

                // The code, after passing through Comillas, is concatenated into the statement
                // text.
                comando = "select * from TURNO where codigo_turno = " + codigo_turno.Comillas();
                tabla_turnos = comando.EjecutarSQL();

                if (tabla_turnos.Rows.Count > 0) {
                    Txt_codigo.Enabled = false;
                    Botones.Hay_Cambios = false;
                    Txt_codigo.Text = tabla_turnos.Rows[0]["codigo_turno"].ToString().Trim();

                    if (dgrid_consulta.RowCount > 0) {
                        // Keeps the consult grid's focus on the loaded shift, so previous and next
                        // move on from this row.
                        dgrid_consulta.ObtenerIndice("codigo_turno", Txt_codigo.EditValue);
                    }

                    Txt_descripcion.Text = tabla_turnos.Rows[0]["descripcion"].ToString().Trim();
                    Txt_margen_tardanza.Text = tabla_turnos.Rows[0]["margen_tardanza"].ToString().Trim();
                    Chk_inactivar.Checked = tabla_turnos.Rows[0]["inactivar"].ToString().Equals("S");

                    Chk_almuerzo.Checked = tabla_turnos.Rows[0]["considerar_almuerzo"].ToString().Equals("S");
                    Hora_salida.EditValue = tabla_turnos.Rows[0]["Hora_Salida_Almorzar"];
                    Hora_entrada.EditValue = tabla_turnos.Rows[0]["hora_entrada_almorzar"];

                    //Nocturno
                    Chk_nocturno.Checked = tabla_turnos.Rows[0]["nocturno"].ToString().Equals("S");
                    // The incentive is editable only for night shifts, the same rule
                    // Chk_nocturno_CheckedChanged applies.
                    Txt_incentivo.Enabled = Chk_nocturno.Checked;
                    Txt_incentivo.Text = tabla_turnos.Rows[0]["incentivo"].ToString().Trim();
                    Hora_limite.EditValue = tabla_turnos.Rows[0]["hora_limite"];

                    //cargar los detalles del turno
                    comando = "select convert(varchar(10), dia) as dia, planeada, requerido, entrada, salida,\r\n" +
                              "                              almuerzo,completar,limite_completar,horas_Agregar,entrada_nocturna\r\n" +
                              "                                 from HORAXDIATURNO where codigo_turno = " + codigo_turno.Comillas() + "\r\n" +
                              "                                 order by (dia + 5) % 7";//ORDER POR EL LUNES

                    // Ordering by (dia + 5) % 7 puts Monday first: Monday 2 gives 0 and Tuesday 3
                    // gives 1, through Saturday 7 giving 5, while Sunday 1 gives 6. This matches
                    // the default week's order.
                    tabla_detalles = comando.EjecutarSQL();


                    // A shift with no stored days shows the default week instead.
                    if (tabla_detalles.Rows.Count > 0) {
                        //colocar el día
                        for (int i = 0; i < tabla_detalles.Rows.Count; i++) {
                            // Replaces each stored day number with its name, the form the grid and
                            // Salvar_detalles expect. This is possible because the query converted
                            // dia to varchar.
                            switch (Convert.ToInt32(tabla_detalles.Rows[i]["dia"])) {
                                case 2:
                                    tabla_detalles.Rows[i]["dia"] = "Lunes";
                                    break;
                                case 3:
                                    tabla_detalles.Rows[i]["dia"] = "Martes";
                                    break;
                                case 4:
                                    tabla_detalles.Rows[i]["dia"] = "Miércoles";
                                    break;
                                case 5:
                                    tabla_detalles.Rows[i]["dia"] = "Jueves";
                                    break;
                                case 6:
                                    tabla_detalles.Rows[i]["dia"] = "Viernes";
                                    break;
                                case 7:
                                    tabla_detalles.Rows[i]["dia"] = "Sábado";
                                    break;
                                case 1:
                                    tabla_detalles.Rows[i]["dia"] = "Domingo";
                                    break;
                            }
                        }

                        dgridControl_horarios.DataSource = tabla_detalles;
                    }else
                        Generar_horarios_vacios();
               

                    Botones.ModoRegistro = "UPD";
                    Botones.Hay_Cambios = false;
                    Botones.CambiarNuevoCancelar = false;
                    Botones.IndiceSeleccionado = indice_seleccionado;
                }
                else {
                    // Code not found: keep the typed code and start a new record with it.
                    Generar_nuevo(false);
                }
            }
            catch (SqlException ex) {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex) {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the shown shift in two steps. First sp_MantenimientoTurno runs in DEL mode for
        /// the header; only if that succeeds is a direct delete run on its HORAXDIATURNO rows. On
        /// success the form is cleared, the list reloaded and focus set to the first row. On
        /// failure the previous mode is restored and a message chosen by the returned code is
        /// shown.
        /// </summary>
        private void Eliminar_registro() {
            string modo_anterior = Botones.ModoRegistro;
            Botones.ModoRegistro = "DEL";
            // The procedure receives every header parameter even for a delete, so the fields are
            // filled first. margen_tardanza must therefore hold numeric text for Convert.ToDecimal
            // here too.
            Validar_valores();

            mensaje = "";
            valor_retornado = 0;
            //Relacionar Parametros SP
            lista_parametros = new[] {
                new SqlParameter("@Modo", Botones.ModoRegistro),
                new SqlParameter("@codigo_turno", Txt_codigo.Text.Trim()),
                new SqlParameter("@descripcion", Txt_descripcion.Text.Trim()),
                new SqlParameter("@margen_tardanza", Convert.ToDecimal(margen_tardanza)),
                new SqlParameter("@hora_limite", limite),
                new SqlParameter("@incentivo", Convert.ToDecimal(incentivo)),
                new SqlParameter("@nocturno", nocturno),
                new SqlParameter("@Hora_Salida_Almorzar", salida),
                new SqlParameter("@inactivar", inactivar),
                new SqlParameter("@hora_entrada_almorzar", entrada),
                new SqlParameter("@considerar_almuerzo", almuerzo)
            };
            //Ejecutar SP
            valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoTurno", lista_parametros, ref error, null, 0);
            if (!error) {
                DataTable tabla = new DataTable();
                try {
                    titulo = "ERROR ELIMINANDO TURNO";
                    mensaje = "Ha ocurrido un error eliminando el turno.\n\n" +
                              "Detalles del Error:\n\n";
                    // The code, after Comillas, is concatenated into the statement. A failure here
                    // is only reported, and the form is still reset below.
                    comando = "delete from HORAXDIATURNO where codigo_turno = " + Txt_codigo.Text.Trim().Comillas();

                    tabla = comando.EjecutarSQL();
                }
                catch (SqlException ex) {
                    XtraMessageBox.Show(mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex) {
                    XtraMessageBox.Show(mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // A full reset that also clears the code, followed by a list refresh so the
                // deleted shift disappears from the consult tab.
                Generar_nuevo();
                Cargar_consulta();
                indice_seleccionado = 0;
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;
                Botones.IndiceSeleccionado = 0;
                Botones.Hay_Cambios = false;

            }
            else {
                Botones.ModoRegistro = modo_anterior;
                // Codes 1 to 3 map to messages. Any other code leaves mensaje empty, so the box
                // shows only the generic header text.
                switch (valor_retornado) {
                    case 1: /*REGISTRO EXISTE*/
                        mensaje = "El Turno (" + Txt_codigo.Text + ") " + Txt_descripcion.Text.ToUpper() + " existe, el registro no puede ser duplicado.";
                        break;
                    case 2: /*REGISTRO NO EXISTE, NO SE PUEDE ACTUALIZAR*/
                        mensaje = "El Turno (" + Txt_codigo.Text + ") " + Txt_descripcion.Text.ToUpper() + " no puede ser modificado porque el registro no existe.";
                        break;
                    case 3: /*REGISTRO NO EXISTE, NO SE PUEDE BORRAR*/
                        mensaje = "El Turno (" + Txt_codigo.Text + ") " + Txt_descripcion.Text.ToUpper() + " no puede ser borrado porque el registro no existe.";
                        break;
                }
                XtraMessageBox.Show("Ha ocurrido un error en la operación:\n\n" +
                                    "Detalles del error:\n\n" +
                                    mensaje,
                    "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Control

        private void Txt_codigo_EditValueChanged(object sender, EventArgs e) {
            // Any change to the code clears the rest of the form, unless edits are pending: then
            // Txt_codigo_Validating asks first. A non-empty code is kept so Txt_codigo_Validating
            // can load it.
            if (!Txt_codigo.EditValue.Equals(Txt_codigo.OldEditValue) && !Botones.Hay_Cambios) {
                if (string.IsNullOrEmpty(Txt_codigo.Text))
                    Generar_nuevo(true);
                else
                    Generar_nuevo(false);
            }
        }

        /// <summary>
        /// Runs when focus leaves the code box after the user changed it. With pending edits the
        /// user confirms first; answering No puts the old code back and loads nothing. Otherwise a
        /// non-blank code goes to Cargar_datos, which either fills the saved shift or starts a new
        /// one with that code.
        /// </summary>
        private void Txt_codigo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (Txt_codigo.IsModified) {
                if (Botones.Hay_Cambios) {
                    object codigo_oldvalue = Txt_codigo.OldEditValue;

                    DialogResult decision = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\n" +
                        "Si continúa los datos en proceso se perderán.\n\n" +
                        "¿Esta seguro que desea Cambiar el Código?", "AVISO CAMBIAR CÓDIGO",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (decision == DialogResult.No) {
                        Txt_codigo.EditValue = codigo_oldvalue;
                        return;
                    }
                }
                if (!string.IsNullOrEmpty(Txt_codigo.Text.Trim())) {
                    Cargar_datos(Txt_codigo.Text.Trim());
                }
            }
        }

        private void Txt_codigo_KeyDown(object sender, KeyEventArgs e) {
        }

        private void Chk_almuerzo_CheckedChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// The incentive box follows the night-shift check, matching what Cargar_datos sets on
        /// load.
        /// </summary>
        private void Chk_nocturno_CheckedChanged(object sender, EventArgs e) {
            Txt_incentivo.Enabled = Chk_nocturno.Checked;
        }

        /// <summary>
        /// The editor's Left-kind button clears the time. Validar_valores then sends the empty time
        /// as DBNull.Value.
        /// </summary>
        private void Hora_salida_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Left)
                Hora_salida.EditValue = null;
        }

        private void Hora_entrada_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Left)
                Hora_entrada.EditValue = null;
        }

        private void Hora_limite_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Left)
                Hora_limite.EditValue = null;
        }

        /// <summary>
        /// Keeps the lunch window ordered while lunch is considered: if the new Hora_entrada is
        /// later than Hora_salida, Hora_salida is raised to match. Example: with Hora_salida at
        /// 12:00, setting Hora_entrada to 13:00 moves Hora_salida to 13:00, a window of 0.00 hours.
        /// </summary>
        private void Hora_entrada_EditValueChanged(object sender, EventArgs e) {
            if (Chk_almuerzo.Checked) {
                if (Hora_salida.EditValue != null && Hora_entrada.EditValue != null) {
                    if (Hora_entrada.Time.ToString("HH:mm").CompareTo(Hora_salida.Time.ToString("HH:mm")) > 0) {
                        Hora_salida.EditValue = Hora_entrada.EditValue;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the entry handler: an earlier Hora_salida pulls Hora_entrada down to it. This
        /// keeps Hora_salida minus Hora_entrada, which the checks use as the lunch window, from
        /// going negative.
        /// </summary>
        private void Hora_salida_EditValueChanged(object sender, EventArgs e) {
            if (Chk_almuerzo.Checked) {
                if (Hora_entrada.EditValue != null && Hora_salida.EditValue != null) {
                    if (Hora_salida.Time.ToString("HH:mm").CompareTo(Hora_entrada.Time.ToString("HH:mm")) < 0) {
                        Hora_entrada.EditValue = Hora_salida.EditValue;
                    }
                }
            }
        }

        #endregion

        #region EventsKeyDown_Control

        /// <summary>
        /// Backspace is swallowed and replaced by a Left arrow key press sent to the focused
        /// control. In this time editor it moves the cursor back instead of deleting.
        /// </summary>
        private void Hora_entrada_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Back) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SendKeys.SendWait("{LEFT}");
            }
        }

        /// <summary>
        /// Same Backspace-to-Left behaviour as Hora_entrada_KeyDown.
        /// </summary>
        private void Hora_salida_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Back) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SendKeys.SendWait("{LEFT}");
            }
        }

        /// <summary>
        /// Same Backspace-to-Left behaviour as Hora_entrada_KeyDown.
        /// </summary>
        private void Hora_limite_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Back) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SendKeys.SendWait("{LEFT}");
            }
        }

        /// <summary>
        /// Same Backspace-to-Left behaviour, for the grid's time column editor.
        /// </summary>
        private void Columna_Hora2_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Back) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SendKeys.SendWait("{LEFT}");
            }
        }

        #endregion

        #region EventoModificado_Control

        /// <summary>
        /// Changing the code does not set Hay_Cambios. The code box's EditValueChanged and
        /// Validating handlers decide what a new code does.
        /// </summary>
        private void Txt_codigo_Modified(object sender, EventArgs e) {
        }

        /// <summary>
        /// Each Modified handler sets Hay_Cambios. That flag makes new, delete, navigation, code
        /// change and closing ask before discarding edits; saving and loading reset it.
        /// </summary>
        private void Chk_inactivar_Modified(object sender, EventArgs e) {
            Botones.Hay_Cambios = true;
        }

        private void Txt_descripcion_Modified(object sender, EventArgs e) {
            Botones.Hay_Cambios = true;
        }

        private void Txt_margen_tardanza_Modified(object sender, EventArgs e) {
            Botones.Hay_Cambios = true;
        }

        private void Chk_almuerzo_Modified(object sender, EventArgs e) {
            Botones.Hay_Cambios = true;
        }

        private void Hora_salida_Modified(object sender, EventArgs e) {
            Botones.Hay_Cambios = true;
        }

        private void Hora_entrada_Modified(object sender, EventArgs e) {
            Botones.Hay_Cambios = true;
        }

        private void Chk_nocturno_Modified(object sender, EventArgs e) {
            Botones.Hay_Cambios = true;
        }

        private void Txt_incentivo_Modified(object sender, EventArgs e) {
            Botones.Hay_Cambios = true;
        }

        private void Hora_limite_Modified(object sender, EventArgs e) {
            Botones.Hay_Cambios = true;
        }

        #endregion

        #region COLUMNA_HORA

        /// <summary>
        /// The Delete button on a grid time cell sets the focused cell to null, redraws the row and
        /// marks the form as changed.
        /// </summary>
        private void Columna_hora_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            DevExpress.XtraGrid.Views.Grid.GridView vista = dgrid_horarios;

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
                vista.SetRowCellValue(vista.FocusedRowHandle, vista.FocusedColumn, null);
                vista.RefreshRow(vista.FocusedRowHandle);
                Botones.Hay_Cambios = true;
            }
        }

        private void Columna_hora_BeforePopup(object sender, EventArgs e) {
        }

        /// <summary>
        /// Hooked to Columna_Hora2's popup in Load. It finds the touch calendar inside the time
        /// editor's popup form. A double-click on it then closes the popup with IsCancel false, so
        /// the picked time is kept rather than discarded.
        /// </summary>
        private void Columna_hora_Popup(object sender, EventArgs e) {

            DevExpress.XtraEditors.TimeEdit timeEdit = sender as DevExpress.XtraEditors.TimeEdit;
            DevExpress.XtraEditors.Popup.TouchPopupTimeEditForm touchPopup = timeEdit.GetPopupEditForm();
            DevExpress.XtraEditors.Popup.TimeEditTouchCalendar calendar = touchPopup.Controls.OfType<DevExpress.XtraEditors.Popup.TimeEditTouchCalendar>().FirstOrDefault();
            EventHandler handler = new EventHandler((s, ee) => {
                touchPopup.IsCancel = false;
                timeEdit.ClosePopup();
            });

            calendar.DoubleClick -= handler;
            calendar.DoubleClick += handler;
        }

        #endregion

        #region eventos_gridconsulta

        /// <summary>
        /// Checks a grid cell edit before it is committed; setting e.Valid false refuses it. The
        /// focused column's field name chooses the check: entrada and salida against the row's
        /// other time, almuerzo against the header lunch window, limite_completar against the
        /// planned hours, and hora_nocturna for format only. Any edit that gets through sets
        /// Hay_Cambios.
        /// </summary>
        private void Dgrid_horarios_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {
            vista = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            object valor = "";

            double total = 0;
            double thplaneadas = 0;

            valor = vista.ActiveEditor.EditValue;

            #region Columna_entrada
            // An entry cell that already had a value (editing) is always format-checked. A cell
            // that was empty (new) is checked only once the row's exit is set. In both cases an
            // entry later than the exit is refused unless the shift is nocturnal, and the span may
            // not exceed the planned hours plus the lunch deduction when lunch is considered.
            if (vista.FocusedColumn.FieldName.Equals("entrada")) {
                if (!string.IsNullOrEmpty(vista.ActiveEditor.OldEditValue.ToString())) { //editando
                    if (valor != null) {
                        DateTime dhentrada, dhsalida;
                        string message;
                        // On success ValidarHora returns the normalised time in message. Placed on
                        // today's date, that text becomes the DateTime used in the comparisons.
                        if (valor.ToString().ValidarHora(out message)) {
                            valor = message;
                            dhentrada = Convert.ToDateTime(DateTime.Now.FormatoFecha(Enumerados.Enum_Formatos_Fecha.fecha_dmy) + " " + message);
                        }
                        else {
                            valor = message;
                            XtraMessageBox.Show("La Hora de Entrada tiene un formato incorrecto.\n" +
                              "Por favor V E R I F I Q U E.", "AVISO - HORA ENTRADA INCORRECTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Valid = false;
                            vista.ActiveEditor.Focus();
                            vista.Focus();
                            vista.ShowEditor();
                            return;
                        }
                        // The stored exit also goes through FormatoFecha and ValidarHora before it
                        // is compared. An exit that fails is reported and the edit is refused.
                        if (!string.IsNullOrEmpty(vista.GetRowCellValue(vista.FocusedRowHandle, "salida").ToString())) {
                            if (vista.GetRowCellValue(vista.FocusedRowHandle, "salida").ToString().FormatoFecha().ValidarHora(out message)) dhsalida = Convert.ToDateTime(DateTime.Now.FormatoFecha(Enumerados.Enum_Formatos_Fecha.fecha_dmy) + " " + message);
                            else {
                                XtraMessageBox.Show("La Hora de Salida tiene un formato incorrecto.\n" +
                                    "Por favor V E R I F I Q U E.", "AVISO - HORA SALIDA INCORRECTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Valid = false;
                                vista.ActiveEditor.Focus();
                                vista.Focus();
                                vista.ShowEditor();
                                return;
                            }

                            if (!Chk_nocturno.Checked) { //Para el turno no nocturno
                                if (dhentrada.ToString("HH:mm").CompareTo(dhsalida.ToString("HH:mm")) == 1) {
                                    XtraMessageBox.Show("La Hora de Entrada no debe ser mayor a la Hora de Salida.", "AVISO - CORREGIR HORA ENTRADA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    e.Valid = false;
                                    return;
                                }
                            }

                            // Example: entry 07:00 against a stored exit of 17:00 gives 10.00.
                            // With 9.00 planned and lunch considered with a 1.00 deduction, the
                            // limit is 10.00 and the edit passes. With a 0.50 deduction the limit
                            // is 9.50 and the edit is refused.
                            total = (dhsalida - dhentrada).TotalHours;

                            thplaneadas = Chk_almuerzo.Checked ? Convert.ToDouble(vista.GetRowCellValue(vista.FocusedRowHandle, "planeada")) + Convert.ToDouble(vista.GetRowCellValue(vista.FocusedRowHandle, "almuerzo")) : Convert.ToDouble(vista.GetRowCellValue(vista.FocusedRowHandle, "planeada"));

                            if (total > thplaneadas) {
                                XtraMessageBox.Show(string.Format("Para el día [ {0} ] la cantidad de horas entre la Entrada y Salida [{1}]\n" + "sobrepasan el total de horas ", vista.GetRowCellValue(vista.FocusedRowHandle, "dia"), total.ToString("N2")) + string.Format("[Planeada {0}] {1}", vista.GetRowCellValue(vista.FocusedRowHandle, "planeada"), !Chk_almuerzo.Checked ? "" : string.Format("+ [Desc. Almuerzo {0}] = {1}.", vista.GetRowCellValue(vista.FocusedRowHandle, "almuerzo"), thplaneadas.ToString("N2"))) + "\n\nPor favor V E R I F I Q U E...", "AVISO - VERIFICAR ENTRADA Y SALIDA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Valid = false;
                                return;
                            }
                        }
                    }
                }
                else { //nuevo
                    if (valor != null) {
                        // For a previously empty entry nothing is checked until the row's exit is
                        // filled.
                        if (!string.IsNullOrEmpty(vista.GetRowCellValue(vista.FocusedRowHandle, "salida").ToString())) {
                            DateTime dhentrada, dhsalida;
                            string message;
                            if (valor.ToString().ValidarHora(out message)) {
                                valor = message;
                                dhentrada = Convert.ToDateTime(DateTime.Now.FormatoFecha(Enumerados.Enum_Formatos_Fecha.fecha_dmy) + " " + message);
                            }
                            else {
                                valor = message;
                                XtraMessageBox.Show("La Hora de Entrada tiene un formato incorrecto.\n" +
                                  "Por favor V E R I F I Q U E.", "AVISO - HORA ENTRADA INCORRECTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Valid = false;
                                vista.ActiveEditor.Focus();
                                vista.Focus();
                                vista.ShowEditor();
                                return;
                            }
                            if (vista.GetRowCellValue(vista.FocusedRowHandle, "salida").ToString().FormatoFecha().ValidarHora(out message)) dhsalida = Convert.ToDateTime(DateTime.Now.FormatoFecha(Enumerados.Enum_Formatos_Fecha.fecha_dmy) + " " + message);
                            else {
                                XtraMessageBox.Show("La Hora de Salida tiene un formato incorrecto.\n" +
                                    "Por favor V E R I F I Q U E.", "AVISO - HORA SALIDA INCORRECTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Valid = false;
                                vista.ActiveEditor.Focus();
                                vista.Focus();
                                vista.ShowEditor();
                                return;
                            }

                            if (!Chk_nocturno.Checked) { //Para el turno no nocturno
                                if (dhentrada.ToString("HH:mm").CompareTo(dhsalida.ToString("HH:mm")) == 1) {
                                    XtraMessageBox.Show("La Hora de Entrada no debe ser mayor a la Hora de Salida.", "AVISO - CORREGIR HORA ENTRADA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    e.Valid = false;
                                    return;
                                }
                            }

                            total = (dhsalida - dhentrada).TotalHours;
                            thplaneadas = Chk_almuerzo.Checked ? Convert.ToDouble(vista.GetRowCellValue(vista.FocusedRowHandle, "planeada")) + Convert.ToDouble(vista.GetRowCellValue(vista.FocusedRowHandle, "almuerzo")) : Convert.ToDouble(vista.GetRowCellValue(vista.FocusedRowHandle, "planeada"));
                            if (total > thplaneadas)
                            {
                                XtraMessageBox.Show(string.Format("Para el día [ {0} ] la cantidad de horas entre la Entrada y Salida [{1}]\n" + "sobrepasan el total de horas ", vista.GetRowCellValue(vista.FocusedRowHandle, "dia"), total.ToString("N2")) + string.Format("[Planeada {0}] {1}", vista.GetRowCellValue(vista.FocusedRowHandle, "planeada"), !Chk_almuerzo.Checked ? "" : string.Format("+ [Desc. Almuerzo {0}] = {1}.", vista.GetRowCellValue(vista.FocusedRowHandle, "almuerzo"), thplaneadas.ToString("N2"))) + "\n\nPor favor V E R I F I Q U E...", "AVISO - VERIFICAR ENTRADA Y SALIDA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Valid = false;
                                return;
                            }
                        }
                    }
                }
            }
            #endregion

            #region Columna_salida
            // Same checks as the entry column with the roles swapped. The new exit must not be
            // earlier than the stored entry unless the shift is nocturnal, and the span may not
            // exceed the planned limit.
            if (vista.FocusedColumn.FieldName.Equals("salida")) {
                if (!string.IsNullOrEmpty(vista.ActiveEditor.OldEditValue.ToString())) { //editando
                    if (valor != null) {
                        if (!string.IsNullOrEmpty(vista.GetRowCellValue(vista.FocusedRowHandle, "entrada").ToString())) {
                            DateTime dhentrada, dhsalida;
                            string message;
                            if (vista.GetRowCellValue(vista.FocusedRowHandle, "entrada").ToString().FormatoFecha().ValidarHora(out message)) dhentrada = Convert.ToDateTime(DateTime.Now.FormatoFecha(Enumerados.Enum_Formatos_Fecha.fecha_dmy) + " " + message);
                            else {
                                XtraMessageBox.Show("La Hora de Entrada tiene un formato incorrecto.\n" +
                                  "Por favor V E R I F I Q U E.", "AVISO - HORA ENTRADA INCORRECTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Valid = false;
                                vista.ActiveEditor.Focus();
                                vista.Focus();
                                vista.ShowEditor();
                                return;
                            }
                            if (valor.ToString().ValidarHora(out message)) {
                                valor = message;
                                dhsalida = Convert.ToDateTime(DateTime.Now.FormatoFecha(Enumerados.Enum_Formatos_Fecha.fecha_dmy) + " " + message);
                            }
                            else {
                                valor = message;
                                XtraMessageBox.Show("La Hora de Salida tiene un formato incorrecto.\n" +
                                    "Por favor V E R I F I Q U E.", "AVISO - HORA SALIDA INCORRECTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Valid = false;
                                vista.ActiveEditor.Focus();
                                vista.Focus();
                                vista.ShowEditor();
                                return;
                            }

                            if (!Chk_nocturno.Checked) { //Para el turno no nocturno
                                if (dhsalida.ToString("HH:mm").CompareTo(dhentrada.ToString("HH:mm")) < 0) {
                                    XtraMessageBox.Show("La Hora de Salida no debe ser menor a la Hora de Entrada.", "AVISO - CORREGIR HORA SALIDA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    e.Valid = false;
                                    return;
                                }
                            }

                            total = (dhsalida - dhentrada).TotalHours;
                            thplaneadas = Chk_almuerzo.Checked ? Convert.ToDouble(vista.GetRowCellValue(vista.FocusedRowHandle, "planeada")) + Convert.ToDouble(vista.GetRowCellValue(vista.FocusedRowHandle, "almuerzo")) : Convert.ToDouble(vista.GetRowCellValue(vista.FocusedRowHandle, "planeada"));
                            if (total > thplaneadas)
                            {
                                XtraMessageBox.Show(string.Format("Para el día [ {0} ] la cantidad de horas entre la Entrada y Salida [{1}]\n" + "sobrepasan el total de horas ", vista.GetRowCellValue(vista.FocusedRowHandle, "dia"), total.ToString("N2")) + string.Format("[Planeada {0}] {1}", vista.GetRowCellValue(vista.FocusedRowHandle, "planeada"), !Chk_almuerzo.Checked ? "" : string.Format("+ [Desc. Almuerzo {0}] = {1}.", vista.GetRowCellValue(vista.FocusedRowHandle, "almuerzo"), thplaneadas.ToString("N2"))) + "\n\nPor favor V E R I F I Q U E...", "AVISO - VERIFICAR ENTRADA Y SALIDA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Valid = false;
                                return;
                            }
                        }
                    }
                }
                else { //nuevo
                    if (valor != null) {
                        // A new exit is checked only when the row already has an entry.
                        if (!string.IsNullOrEmpty(vista.GetRowCellValue(vista.FocusedRowHandle, "entrada").ToString())) {
                            DateTime dhentrada, dhsalida;
                            string message;
                            if (vista.GetRowCellValue(vista.FocusedRowHandle, "entrada").ToString().FormatoFecha().ValidarHora(out message)) dhentrada = Convert.ToDateTime(DateTime.Now.FormatoFecha(Enumerados.Enum_Formatos_Fecha.fecha_dmy) + " " + message);
                            else {
                                XtraMessageBox.Show("La Hora de Entrada tiene un formato incorrecto.\n" +
                                  "Por favor V E R I F I Q U E.", "AVISO - HORA ENTRADA INCORRECTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Valid = false;
                                vista.ActiveEditor.Focus();
                                vista.Focus();
                                vista.ShowEditor();
                                return;
                            }
                            if (valor.ToString().ValidarHora(out message)) {
                                valor = message;
                                dhsalida = Convert.ToDateTime(DateTime.Now.FormatoFecha(Enumerados.Enum_Formatos_Fecha.fecha_dmy) + " " + message);
                            }
                            else {
                                valor = message;
                                XtraMessageBox.Show("La Hora de Salida tiene un formato incorrecto.\n" +
                                    "Por favor V E R I F I Q U E.", "AVISO - HORA SALIDA INCORRECTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Valid = false;
                                vista.ActiveEditor.Focus();
                                vista.Focus();
                                vista.ShowEditor();
                                return;
                            }

                            if (!Chk_nocturno.Checked) { //Para el turno no nocturno
                                if (dhsalida.ToString("HH:mm").CompareTo(dhentrada.ToString("HH:mm")) < 0) {
                                    XtraMessageBox.Show("La Hora de Salida no debe ser menor a la Hora de Entrada.", "AVISO - CORREGIR HORA SALIDA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    e.Valid = false;
                                    return;
                                }
                            }
                            total = (dhsalida - dhentrada).TotalHours;
                            thplaneadas = Chk_almuerzo.Checked ? Convert.ToDouble(vista.GetRowCellValue(vista.FocusedRowHandle, "planeada")) + Convert.ToDouble(vista.GetRowCellValue(vista.FocusedRowHandle, "almuerzo")) : Convert.ToDouble(vista.GetRowCellValue(vista.FocusedRowHandle, "planeada"));
                            if (total > thplaneadas)
                            {
                                XtraMessageBox.Show(string.Format("Para el día [ {0} ] la cantidad de horas entre la Entrada y Salida [{1}]\n" + "sobrepasan el total de horas ", vista.GetRowCellValue(vista.FocusedRowHandle, "dia"), total.ToString("N2")) + string.Format("[Planeada {0}] {1}", vista.GetRowCellValue(vista.FocusedRowHandle, "planeada"), !Chk_almuerzo.Checked ? "" : string.Format("+ [Desc. Almuerzo {0}] = {1}.", vista.GetRowCellValue(vista.FocusedRowHandle, "almuerzo"), thplaneadas.ToString("N2"))) + "\n\nPor favor V E R I F I Q U E...", "AVISO - VERIFICAR ENTRADA Y SALIDA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Valid = false;
                                return;
                            }
                        }
                    }
                }
            }
            #endregion

            #region Columna_almuerzo
            // The typed deduction is compared with the header lunch window, only while lunch is
            // considered and both lunch times are set. Example: a window from 12:30 to 13:30 is
            // 1.00, so 1.25 is refused and 1.00 accepted.
            if (vista.FocusedColumn.FieldName.Equals("almuerzo")) {

                if (Chk_almuerzo.Checked && Hora_entrada.EditValue != null && Hora_salida.EditValue != null) {

                    thplaneadas = (Hora_salida.Time - Hora_entrada.Time).TotalHours;
                    total = valor != null ? Convert.ToDouble(valor) : 0;

                    if (total > thplaneadas) {
                        XtraMessageBox.Show(string.Format("Para el día [ {0} ] el Descuento de Almuerzo [{1}] sobrepasa\n" + "la cantidad de horas ", vista.GetRowCellValue(vista.FocusedRowHandle, "dia"), total.ToString("N2")) + "especificada entre la Hora Entrada y Salida de Almuerzo [" + thplaneadas.ToString("N2") + "].\n\nPor favor V E R I F I Q U E...", "AVISO - VERIFICAR DESCUENTO ALMUERZO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Valid = false;
                        return;
                    }
                }
            }
            #endregion

            #region Limite_Completar
            // A blank limit counts as 0.00, and the limit may not exceed the row's planned hours.
            // With planeada 8.00, 8.50 is refused and 8.00 accepted.
            if (vista.FocusedColumn.FieldName.Equals("limite_completar")) {

                string ValorEntrada = vista.ActiveEditor.EditValue == null ? "0.00" : vista.ActiveEditor.EditValue.ToString();
                string ValorPlaneada = vista.GetRowCellValue(vista.FocusedRowHandle, "planeada").ToString();

                if (Convert.ToDecimal(ValorEntrada) > Convert.ToDecimal(ValorPlaneada)) {
                    XtraMessageBox.Show(
                        this,
                        "El limite a completar " + Convert.ToDecimal(ValorEntrada).ToString("n2") + " no debe ser mayor que el valor de las Horas Planeadas: " +
                        ValorPlaneada + "\n\nPor favor corrija el valor.",
                        "AVISO - VALOR INCORRECTO",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    e.Valid = false;
                    vista.ActiveEditor.Focus();
                    vista.ActiveEditor.Select();
                    return;
                }
            }
            #endregion
            #region Hora_nocturna
            // Format check only. A failing value is refused and the editor is shown again.
            if (vista.FocusedColumn.FieldName.Equals("hora_nocturna")) {
                string message;
                if (valor.ToString().ValidarHora(out message)) valor = message;
                else {
                    valor = message;
                    XtraMessageBox.Show("La Hora Noctuarna tiene un formato incorrecto.\n" +
                        "Por favor V E R I F I Q U E.", "AVISO - HORA NOCTURNA INCORRECTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Valid = false;
                    vista.ActiveEditor.Focus();
                    vista.Focus();
                    vista.ShowEditor();
                    return;
                }
            }
            #endregion

            // A changed editor redraws the row and is accepted explicitly. Hay_Cambios is set
            // after every edit that reaches this point, even an unchanged one.
            if (vista.ActiveEditor.IsModified) {
                vista.RefreshRow(vista.FocusedRowHandle);
                e.Valid = true;
            }

            Botones.Hay_Cambios = true;
        }

        /// <summary>
        /// Setting ExceptionMode to Ignore suppresses the grid's default error display for a
        /// refused value. ValidatingEditor has already shown its own message box.
        /// </summary>
        private void Dgrid_horarios_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e) {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }
        #endregion

        #region Botones

        /// <summary>
        /// Runs for every close, including the Salir button's Close(); answering No cancels it.
        /// Salir clears Hay_Cambios first so the user is not asked twice.
        /// </summary>
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e) {
            if (Botones.Hay_Cambios) {

                DialogResult decision = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\n" +
                    "Si sale los datos en proceso se perderán.\n\n" +
                    "¿Esta seguro que desea Salir?", "AVISO CERRAR",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (decision == DialogResult.No)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Acts as New or Cancel depending on Hay_Cambios. With no edits it clears the form for a
        /// new shift. With edits the user confirms: an unsaved new shift (ADD) is then cleared,
        /// while a saved one is reloaded from the database so its edits are dropped. Answering No
        /// changes nothing.
        /// </summary>
        private void Botones_Boton_Nuevo_click(object sender, EventArgs e) {
            if (Botones.Hay_Cambios) {
                DialogResult decision = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\n" +
                    "Si continúa los datos en proceso se perderán.\n\n" +
                    "¿Esta seguro que desea Cancelar los Cambios?", "AVISO CANCELAR CAMBIOS",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (decision == DialogResult.Yes) {
                    if (Botones.ModoRegistro.Equals("ADD")) {
                        Generar_nuevo(true);
                    }
                    else
                        Cargar_datos(Txt_codigo.Text.Trim());
                }
            }
            else {
                Generar_nuevo(true);
            }
        }

        /// <summary>
        /// Saves the header, then the days. Validar_campos_enblanco must pass first, and
        /// Validar_valores fills the parameters. sp_MantenimientoTurno then runs in the current
        /// mode, ADD for a new shift and UPD for a loaded one, and its returned code explains any
        /// refusal. The days are saved only after the header succeeds.
        /// </summary>
        private void Botones_Boton_Salvar_click(object sender, EventArgs e) {

            if (Validar_campos_enblanco()) return;

            Validar_valores();

            mensaje = "";
            valor_retornado = 0;
            //Relacionar Parametros SP
            lista_parametros = new[] {
                new SqlParameter("@Modo", Botones.ModoRegistro),
                new SqlParameter("@codigo_turno", Txt_codigo.Text.Trim()),
                new SqlParameter("@descripcion", Txt_descripcion.Text.Trim()),
                new SqlParameter("@margen_tardanza", Convert.ToDecimal(margen_tardanza)),
                new SqlParameter("@hora_limite", limite),
                new SqlParameter("@incentivo", Convert.ToDecimal(incentivo)),
                new SqlParameter("@nocturno", nocturno),
                new SqlParameter("@Hora_Salida_Almorzar", salida),
                new SqlParameter("@inactivar", inactivar),
                new SqlParameter("@hora_entrada_almorzar", entrada),
                new SqlParameter("@considerar_almuerzo", almuerzo)
            };
            //Ejecutar SP
            valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoTurno", lista_parametros, ref error, null, 0);
            if (!error) {
                // Salvar_detalles leaves error true if any day failed. Below, that value becomes
                // Hay_Cambios, so the user is still asked before leaving a shift whose days were
                // not all stored.
                Salvar_detalles();
                Txt_codigo.Enabled = false;
                // After the first save the record exists, so later saves update it.
                Botones.ModoRegistro = "UPD";
                Cargar_consulta();
                // Reloading the list and locating the code keeps the consult grid focused on the
                // saved shift.
                dgrid_consulta.ObtenerIndice("codigo_turno", Txt_codigo.Text);
                Botones.IndiceSeleccionado = indice_seleccionado;
                Botones.Hay_Cambios = error;
                if (error)
                    XtraMessageBox.Show("Ha ocurrido un error guardando los horarios del turno.", "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Botones.CambiarNuevoCancelar = false;
            }
            else {
                switch (valor_retornado) {
                    case 1: /*REGISTRO EXISTE*/
                        mensaje = "El Turno (" + Txt_codigo.Text + ") " + Txt_descripcion.Text.ToUpper() + " existe, el registro no puede ser duplicado.";
                        break;
                    case 2: /*REGISTRO NO EXISTE, NO SE PUEDE ACTUALIZAR*/
                        mensaje = "El Turno (" + Txt_codigo.Text + ") " + Txt_descripcion.Text.ToUpper() + " no puede ser modificado porque el registro no existe.";
                        break;
                    case 3: /*REGISTRO NO EXISTE, NO SE PUEDE BORRAR*/
                        mensaje = "El Turno (" + Txt_codigo.Text + ") " + Txt_descripcion.Text.ToUpper() + " no puede ser borrado porque el registro no existe.";
                        break;
                }
                XtraMessageBox.Show("Ha ocurrido un error en la operación:\n\n" +
                                    "Detalles del error:\n\n" +
                                    mensaje,
                    "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // A refused header clears the whole form, code included, and reloads the list.
                Generar_nuevo();
                Cargar_consulta();
            }
        }

        /// <summary>
        /// Moves one row up in the consult grid and loads that shift. Setting FocusedRowHandle
        /// first matters: the grid's FocusedRowChanged handler updates codigo_seleccionado, which
        /// Cargar_datos then reads. With edits pending, the user must confirm before focus moves.
        /// </summary>
        private void Botones_Boton_Anterior_click(object sender, EventArgs e) {

            int NewIndex = dgrid_consulta.FocusedRowHandle - 1;

            if (Botones.Hay_Cambios) {
                DialogResult decision = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\n" +
                   "Si continúa los datos en proceso se perderán.\n\n" +
                   "¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (decision == DialogResult.Yes) {

                    dgrid_consulta.FocusedRowHandle = NewIndex;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else {
                dgrid_consulta.FocusedRowHandle = NewIndex;
                Cargar_datos(codigo_seleccionado);
            }
        }

        /// <summary>
        /// Same as the previous button, one row down. The consult grid's current row order and
        /// filter decide which shift comes next.
        /// </summary>
        private void Botones_Boton_Proximo_click(object sender, EventArgs e) {
            int NewIndex = dgrid_consulta.FocusedRowHandle + 1;

            if (Botones.Hay_Cambios) {
                DialogResult decision = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\n" +
                   "Si continúa los datos en proceso se perderán.\n\n" +
                   "¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (decision == DialogResult.Yes) {

                    dgrid_consulta.FocusedRowHandle = NewIndex;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else {
                dgrid_consulta.FocusedRowHandle = NewIndex;
                Cargar_datos(codigo_seleccionado);
            }
        }

        /// <summary>
        /// Prints two generic reports in turn: first the shown shift's day grid, then the shift
        /// list.
        /// </summary>
        private void Botones_Boton_Imprimir_click(object sender, EventArgs e) {
            dgrid_horarios.ReporteGenerico("Informe de Horarios");
            dgrid_consulta.ReporteGenerico("Informe Consulta de Horarios");
        }

        /// <summary>
        /// Both branches confirm before calling Eliminar_registro. Only the wording differs: it
        /// warns about lost edits when Hay_Cambios is set.
        /// </summary>
        private void Botones_Boton_Borrar_click(object sender, EventArgs e) {

            if (Botones.Hay_Cambios) {

                DialogResult decision = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\n" +
                    "Si continúa los datos en proceso se perderán.\n\n" +
                    "¿Esta seguro que desea Eliminarlo?", "AVISO ELIMINAR REGISTRO",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (decision == DialogResult.Yes) {
                    Eliminar_registro();
                }
            }
            else {
                DialogResult decision = XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar el Registro?",
                    "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (decision == DialogResult.Yes) {
                    Eliminar_registro();
                }
            }
        }

        /// <summary>
        /// Hay_Cambios is cleared before Close so Formulario_FormClosing does not ask a second
        /// time. Without edits, a plain confirmation is still shown.
        /// </summary>
        private void Botones_Boton_Salir_click(object sender, EventArgs e) {

            if (Botones.Hay_Cambios) {

                DialogResult decision = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\n" +
                    "Si sale los datos en proceso se perderán.\n\n" +
                    "¿Esta seguro que desea Salir?", "AVISO CERRAR",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (decision == DialogResult.Yes) {
                    Botones.Hay_Cambios = false;
                    Close();
                }
            }
            else {
                DialogResult decision = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "AVISO CERRAR",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (decision == DialogResult.Yes) {
                    Close();
                }
            }
        }

        #endregion

        #region Tab - Consulta

        /// <summary>
        /// Fills the consult tab with every shift's code and description. TotalRegistros gets the
        /// full row count for Botones. The label shows the grid's RowCount, which counts only
        /// visible rows once a filter applies; Dgrid_consulta_ColumnFilterChanged refreshes it.
        /// </summary>
        private void Cargar_consulta() {
            DataTable tabla = new DataTable();
            try {
                titulo = "ERROR CARGANDO CONSULTA";
                mensaje = "Ha ocurrido un error cargando los datos de la consulta.\n\n" +
                          "Detalles del Error:\n\n";
                comando = "select codigo_turno,descripcion from TURNO";

                tabla = comando.EjecutarSQL();

                dgridControl_consulta.DataSource = tabla;

                Botones.TotalRegistros = tabla.Rows.Count;
                lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
            }
            catch (SqlException ex) {
                XtraMessageBox.Show(mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex) {
                XtraMessageBox.Show(mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the focused shift from the list into the form and switches to the first tab. Group
        /// rows and rows without a code are ignored, and an active column filter is cleared first.
        /// With pending edits the user confirms, and No leaves everything as it was. The event args
        /// are never read, which lets the Enter key handler call this with null.
        /// </summary>
        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e) {

            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.GetRowCellValue(view.FocusedRowHandle, "codigo_turno") != null) {
                if (!view.IsGroupRow(view.FocusedRowHandle)) {
                    if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();

                    if (Botones.Hay_Cambios) {

                        DialogResult decision = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\n" +
                            "Si sale los datos en proceso se perderán.\n\n" +
                            "¿Esta seguro que desea Cargar el Registro?", "AVISO CARGAR REGISTRO",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                        if (decision == DialogResult.No)
                            return;
                    }

                    indice_seleccionado = view.FocusedRowHandle;
                    codigo_seleccionado = view.GetRowCellValue(view.FocusedRowHandle, "codigo_turno").ToString();
                    Botones.ModoRegistro = "UPD";
                    Cargar_datos(codigo_seleccionado);
                    tabPane_principal.SelectedPageIndex = 0;
                }
            }
        }

        /// <summary>
        /// Only records the focused row's handle and code. Nothing is loaded until a double-click,
        /// Enter, or the previous or next button.
        /// </summary>
        private void Dgrid_consulta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view.GetRowCellValue(view.FocusedRowHandle, "codigo_turno") != null) {
                if (!view.IsGroupRow(view.FocusedRowHandle)) {
                    if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();

                    indice_seleccionado = view.FocusedRowHandle;
                    codigo_seleccionado = view.GetRowCellValue(view.FocusedRowHandle, "codigo_turno").ToString();
                }
            }
        }

        /// <summary>
        /// Recounts the visible rows after a filter change, because RowCount leaves out rows the
        /// filter hides.
        /// </summary>
        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e) {
            lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
        }

        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e) {
            // Enter behaves like a double-click on the list.
            if (e.KeyCode == Keys.Return) Dgrid_consulta_DoubleClick(sender, null);
        }

        /// <summary>
        /// The shared helper builds the list's context menu.
        /// </summary>
        private void Dgrid_consulta_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            funciones.PopupMenuShowing(sender, e);
        }

        #endregion
    }
}
