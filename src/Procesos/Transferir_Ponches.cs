/*
 * Imports employee time-clock punches for a range of days from the clocks ticked in a grid, and
 * posts each punch to the main database. Load fills the grid from SETUPRELOJ and reads the
 * numerobatch parameter. The Aceptar button checks the input and calls Iniciarlizar_valores, which
 * runs Transferir on a worker thread and turns its result into a status through
 * Mostrar_mensaje_estatus. Transferir walks every day and every ticked clock, works out a file
 * path, folder or table name from the clock's format number, and hands it to LeerArchivo, which
 * parses text lines or query rows and calls GrabarPonches once per punch. The parser and
 * GrabarPonches share values only through instance fields such as CodigoEmpleado, Fecha_Ponche,
 * Hora_Ponche, TipoHora and Terminal, so every one of them must be set before each save call.
 * Pausing goes through a PausarTokenFuente, stopping goes through a CancellationTokenSource plus
 * the cancelado flag, and the worker reaches the controls through ModificarUI.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Linq;
using System.Data;
using System.Drawing;
using Funciones_Comunes.Clases;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;

namespace Reloj.Procesos
{
    /// <summary>
    /// The form runs in two modes. On its own, it takes an optional employee code typed on screen.
    /// With forma_externa set, only the employees listed in Dataset_empleados are posted, and the
    /// employee group is not re-enabled after a run. Callers of the external mode must set
    /// forma_externa and cantidad_empleados before the form loads, because Load reads both to
    /// decide whether the transfer button starts enabled.
    /// </summary>
    public class Transferir_Ponches : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Helper instance used for the stored procedure call in GrabarPonches and for every
        /// progress bar update made from the worker.
        /// </summary>
        private FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Handle of the wait overlay shown while the file dialog is open. Btn_Buscar_Archivo_Click
        /// sets it and closes it.
        /// </summary>
        private IOverlaySplashScreenHandle Espera = null;
        /// <summary>
        /// The day Transferir is processing. It also appears in the pause, resume and cancel status
        /// texts, so it still holds the last day reached after a run ends.
        /// </summary>
        private DateTime FechaTransferir = default(DateTime);
        /// <summary>
        /// Scratch date used when a format 13 exit has to move to the next day, and when a format
        /// 31 line is read.
        /// </summary>
        DateTime FechaTemporal = default(DateTime);
        /// <summary>
        /// Format number of the clock being handled. MostrarOcultar_SeleccionArchivo and Transferir
        /// both overwrite it as they scan the grid, and Transferir passes its current value to
        /// LeerArchivo as an argument.
        /// </summary>
        private int formato = 0;
        /// <summary>
        /// Divisor for the progress percentage. It holds the line count of the text file, or the
        /// row count of the query, for the clock being read.
        /// </summary>
        long TotalDatos = 0;
        /// <summary>
        /// Rows of SETUPRELOJ for this terminal. They are bound to the clock grid, and every
        /// per-clock setting is read back from the grid cells.
        /// </summary>
        private DataTable tablaReloj = new DataTable();
        /// <summary>
        /// In-memory table with six string columns, built once by Generar_columnas_dataset_salvar.
        /// </summary>
        DataSet dataset_salvar = new DataSet();
        /// <summary>
        /// Shared SQL text buffer. Load, ValidarFecha, LeerArchivo and the employee validation each
        /// overwrite it, so it holds only the query of whichever method ran last.
        /// </summary>
        private string comando = "";
        /// <summary>
        /// Second SQL buffer for lookups that run while comando is still being built. Format 39
        /// builds comando, looks up the numerobatch with this buffer, and then appends to comando.
        /// </summary>
        private string comandoTemporal = "";
        private DateTime fecha_del_anterior;
        /// <summary>
        /// Input location for the clock being read. Depending on the format, it is a full file
        /// path, the user-picked file, or a folder, table or database name that LeerArchivo puts
        /// into a query.
        /// </summary>
        private string ruta_archivo = "";
        private string fecha_procesada = "";
        /// <summary>
        /// Holds "S" when the codes in the clock data are batch numbers that must be translated to
        /// codigo_empleado through EMPLEADO. Load reads it and falls back to "N" when the parameter
        /// row is missing.
        /// </summary>
        private string importar_ponches_numerobatch = "";
        /// <summary>
        /// Connection string built by ConexionExterna for the current clock, and later handed to
        /// the external query helper by LeerArchivo.
        /// </summary>
        private string CadenaConexion = "";
        /// <summary>
        /// Rebuilt on every GrabarPonches call with the eight stored procedure arguments.
        /// </summary>
        private SqlParameter[] lista_parametros;
        private string mensaje = "";
        private string valor_lista = "";
        private int progreso = 0;
        private int porciento = 0;
        /// <summary>
        /// Counts clock visits, not distinct clocks. It goes up once per ticked clock per day, so 2
        /// ticked clocks over 3 days gives 6. Zero after the first day means nothing was ticked,
        /// which leads to status 5.
        /// </summary>
        private int contador_reloj = 0;
        /// <summary>
        /// Goes up once for each text file found and for each query run, even a query that returns
        /// no rows. Zero with clocks visited makes Transferir report the run as having found no
        /// punches.
        /// </summary>
        private int contador_archivo = 0;
        /// <summary>
        /// Return code of sp_Grabar_Ponches. GrabarPonches turns it into a report line.
        /// </summary>
        private int valor_devuelto = 0;
        /// <summary>
        /// One entry for each GrabarPonches call, including an empty entry for unknown return
        /// codes. It is shown in the results form at the end of a run and then cleared, so a
        /// non-zero count means at least one save was attempted.
        /// </summary>
        private List<String> lista_informe_resultados = new List<string>();

        /// <summary>
        /// Raw code handed to Buscar_CodigoEmpleado. LeerArchivo declares a local with the same
        /// name, so code inside LeerArchivo reaches this field only as this.NumeroBatch.
        /// </summary>
        private string NumeroBatch = "";
        private string linea = "";
        /// <summary>
        /// Employee code of the current punch. A parser sets it, Buscar_CodigoEmpleado may replace
        /// or blank it, and GrabarPonches converts it to decimal.
        /// </summary>
        private string CodigoEmpleado = "";
        private string CodigoEmpleadoExterno = "";
        private string Fecha_Ponche = "";
        private string Hora_Ponche = "";
        /// <summary>
        /// Hour type sent to the procedure. It is reset to "0" for each line or row; format 0 reads
        /// it from the file and format 38 sets "99". An empty value is sent as 0.
        /// </summary>
        private string TipoHora = "0";
        private string hora_salvar = "";
        /// <summary>
        /// Hora_Inicial, Hora_Final, Fecha_Inicial and Fecha_Final carry the start and end of a
        /// shift for formats 13, 14 and 35, whose lines produce an entry save and then an exit
        /// save.
        /// </summary>
        private string Hora_Inicial = "";
        private string Hora_Final = "";
        private string Fecha_Inicial = "";
        private string Fecha_Final = "";
        private string fecha = "";
        private string hora = "";
        private string minutos = "";
        private string reloj = "";
        private string ano = "";
        private string mes = "";
        private string dia = "";
        private string Terminal = "";
        /// <summary>
        /// Keep flag for the current line or row. False skips both the status update and the save.
        /// Buscar_CodigoEmpleado also sets it, and after a failed local-mode run
        /// Iniciarlizar_valores reads it to choose between status 6 and status 4.
        /// </summary>
        private bool continuar = true;
        /// <summary>
        /// True when a positive employee code is typed on screen. For query rows, it limits saves
        /// to that code.
        /// </summary>
        private bool ConCodigo = false;
        private bool seleccionado = false;
        /// <summary>
        /// Created fresh for each run in Iniciarlizar_valores. Btn_salir_Click and the closing
        /// handler touch it only while ejecutado is true, which implies that a run has already
        /// created it.
        /// </summary>
        private CancellationTokenSource FuenteCancelacion;
        /// <summary>
        /// Pause source for the run, created together with FuenteCancelacion. Setting EstaPausado
        /// is how the stop and close prompts hold the worker while the user answers.
        /// </summary>
        private PausarTokenFuente FuentePausa;
        private string ServidorExterno = "";
        /// <summary>
        /// Connection settings for an external clock database. They are copied from the clock's
        /// grid row by MostrarOcultar_SeleccionArchivo and again by Transferir.
        /// </summary>
        private string BaseDatosExterna = "", UsuarioExterno = "", ClaveExterna = "";
        /// <summary>
        /// Switches the form to external mode, in which saves are limited to the employees in
        /// Dataset_empleados.
        /// </summary>
        public bool forma_externa = false;
        private SqlConnection SQLConexion;
        /// <summary>
        /// Number of employees passed in for external mode. When it is zero, Load leaves the
        /// transfer button disabled, and the save path flags an error and stops.
        /// </summary>
        public int cantidad_empleados = 0;
        private bool desabilitar_empleado = false;
        /// <summary>
        /// Table 0 must contain a codigo_empleado column, because LeerArchivo filters it with
        /// DataTable.Select on that column for every punch in external mode.
        /// </summary>
        private DataSet dataset_empleados = new DataSet();
        /// <summary>
        /// True while a run is in progress. The exit button and the closing handler ask for
        /// confirmation only in that state.
        /// </summary>
        private bool ejecutado = false;
        /// <summary>
        /// Set by the worker to tell a failure apart from a user stop. It is also passed by ref to
        /// the stored procedure helper, which can change it.
        /// </summary>
        private bool error = false;
        private bool Estatus_conexion_externa = false;
        /// <summary>
        /// Set by Detener_proceso when the user confirms the stop. The worker polls it at every
        /// checkpoint and returns false when it is set.
        /// </summary>
        private bool cancelado = false;
        /// <summary>
        /// Grid row of the clock being read, so that LeerArchivo can read that row's cells while
        /// the format switch runs.
        /// </summary>
        private int indice_reloj = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Data loading waits for Load, so public fields set after
        /// construction and before the form is shown still take effect.
        /// </summary>
        public Transferir_Ponches()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler. It prepares the grid, the dates, the parameter and the button state before
        /// the user can start a run.
        /// </summary>
        private void Transferir_Ponches_Load(object sender, EventArgs e)
        {
            // Must run before MostrarOcultar_SeleccionArchivo at the end of Load, which scans the
            // grid rows this call binds.
            Llenar_grid_reloj();
            // Both pickers start on the same day and time, so a run started without changes covers
            // just that day.
            Fecha_del.EditValue = DateTime.Now;
            Fecha_al.EditValue = DateTime.Now;
            FechaTransferir = DateTime.Now;
            fecha_del_anterior = Fecha_del.DateTime;

            // obtener si el parametro importar ponches por numero batch esta activo
            comando = "select importar_ponches_numerobatch = isnull(importar_ponches_numerobatch,'N') " 
                         + "from PARAMETRO where codigo_empresa = " + FuncionesComunesExtension.Comillas(Variables.Codigo_empresa);
            // The isnull in the query turns a null parameter into "N". The row count check below
            // covers a company that has no PARAMETRO row at all.
            DataTable RsParametro = FuncionesComunesExtension.EjecutarSQL(comando);
            if (RsParametro.Rows.Count > 0) importar_ponches_numerobatch = RsParametro.Rows[0]["importar_ponches_numerobatch"].ToString();
            else importar_ponches_numerobatch = "N";

            // Called only here. A second call would try to add another table named salvar_datos,
            // which a DataSet rejects.
            Generar_columnas_dataset_salvar();
            // In external mode, the transfer button stays disabled unless the caller supplied at
            // least one employee.
            if(forma_externa)
            {
                Btn_transferir.Enabled = cantidad_empleados > 0;
            }
            else Btn_transferir.Enabled = true;

            // Shows the file picker group when a ticked clock needs a user-chosen file, and loads
            // external connection settings.
            MostrarOcultar_SeleccionArchivo();
        }

        /// <summary>
        /// Setting true disables the employee group. Setting false only stores the value and leaves
        /// the group as it is.
        /// </summary>
        public bool Desabilitar_empleado
        {
            get { return desabilitar_empleado; }
            set
            {
                desabilitar_empleado = value;
                if (desabilitar_empleado) gb_empleados.Enabled = false;
            }
        }

        /// <summary>
        /// Employee set used in external mode. The caller's DataSet is stored as given.
        /// </summary>
        public DataSet Dataset_empleados
        {
            get { return dataset_empleados; }
            set { dataset_empleados = value; }
        }

        /// <summary>
        /// Loads this terminal's clock setup rows into the grid. A failing query shows an error
        /// dialog, and the grid keeps whatever it had before.
        /// </summary>
        private void Llenar_grid_reloj()
        {
            try
            {
                // The constant seleccion = 1 makes every clock start ticked, in line with the
                // select-all box, which starts checked.
                comando = "select seleccion = 1, * from SETUPRELOJ where terminal = " + FuncionesComunesExtension.Comillas(Variables.Terminal);
                tablaReloj = FuncionesComunesExtension.EjecutarSQL(comando);
                DgridControl_Reloj.DataSource = tablaReloj;
            }
            catch (SqlException excepcion)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de los Relojes.\n\nDetalles del error:\n\n" + excepcion.Message,
                    "ERROR CARGANDO RELOJ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception excepcion)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de los Relojes.\n\nDetalles del error:\n\n" + excepcion.Message,
                    "ERROR CARGANDO RELOJ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on load and on every grid cell change. It shows Gb_Ruta when any ticked clock uses
        /// a user-picked file, and copies external connection settings from the first ticked
        /// external clock of format 24 or 30.
        /// </summary>
        private void MostrarOcultar_SeleccionArchivo()
        {
            // Hidden first, so that unticking the last file-based clock hides the group again.
            Gb_Ruta.Visible = false;
            for(int indice = 0; indice < Dgrid_Reloj.RowCount; indice++)
            {
                if (Convert.ToInt16(Dgrid_Reloj.GetRowCellValue(indice, "seleccion")) == 1)
                {
                    formato = Convert.ToInt16(Dgrid_Reloj.GetRowCellValue(indice, "formato"));
                    // The same format numbers for which Transferir reads the path from Txt_Ruta.
                    if (formato == 17 || formato == 18 || formato == 19 || formato == 29 ||
                        formato == 33 || formato == 35 || formato == 41 || formato == 46)
                    {
                        Gb_Ruta.Visible = true;
                        // One file-based clock is enough to show the group, so the scan stops
                        // there.
                        break;
                    }
                }
            }

            // Second pass over the same rows, kept apart because the first loop stops at the first
            // file-based clock.
            for (int indice = 0; indice < Dgrid_Reloj.RowCount; indice++)
            {
                if (Convert.ToInt16(Dgrid_Reloj.GetRowCellValue(indice, "seleccion")) == 1)
                {
                    formato = Convert.ToInt16(Dgrid_Reloj.GetRowCellValue(indice, "formato"));
                    // Needs both a format of 24 or 30 and base_datos_externa equal to "S". Other
                    // formats get their settings later, in Transferir.
                    if ((formato == 24 || formato == 30) && Dgrid_Reloj.GetRowCellValue(indice, "base_datos_externa").ToString() == "S")
                    {
                        ServidorExterno = Dgrid_Reloj.GetRowCellValue(indice, "nombre_servidor_externo").ToString();
                        BaseDatosExterna = Dgrid_Reloj.GetRowCellValue(indice, "nombre_base_datos_externa").ToString();
                        UsuarioExterno = Dgrid_Reloj.GetRowCellValue(indice, "usuario_externo").ToString();
                        ClaveExterna = Dgrid_Reloj.GetRowCellValue(indice, "password_externo").ToString();
                        // Only the first matching row is used. The return skips the remaining
                        // rows.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Sends the current punch to sp_Grabar_Ponches and adds a report line for it. All the
        /// values come from the shared fields the parser filled just before, so it must not be
        /// called until those are set for this punch.
        /// </summary>
        private void GrabarPonches()
        {
            mensaje = "";
            lista_parametros = new SqlParameter[8];
            // CodigoEmpleado must be numeric text. Convert.ToDecimal throws on anything else, and
            // the try blocks in LeerArchivo turn that into the error dialog and stop the run.
            lista_parametros[0] = new SqlParameter("@Codigo_empleado", Convert.ToDecimal(CodigoEmpleado));
            lista_parametros[1] = new SqlParameter("@Fecha_H", Hora_Ponche);
            // An empty hour type is sent as 0. Any other text must parse as a 16-bit integer.
            lista_parametros[2] = new SqlParameter("@tipo_hora", string.IsNullOrEmpty(TipoHora) ? 0 : Convert.ToInt16(TipoHora));
            lista_parametros[3] = new SqlParameter("@Reloj", reloj);
            lista_parametros[4] = new SqlParameter("@Terminal", Terminal);
            // The date is passed through FormatoFecha(0) here, while Hora_Ponche already carries
            // its date prefix.
            lista_parametros[5] = new SqlParameter("@fecha_proceso", Fecha_Ponche.FormatoFecha(0));
            lista_parametros[6] = new SqlParameter("@Razon_ponchado", DBNull.Value);
            lista_parametros[7] = new SqlParameter("@Usuario", "");
            // error is passed by ref, so this call can change the same flag the worker later uses
            // to report a failure.
            valor_devuelto = funciones.EjecutarSPDS("sp_Grabar_Ponches", lista_parametros, ref error, null, 0, null, true);
            // Return codes 0 to 3 each give their own message text. The messages show 0 as saved,
            // 1 as unknown employee, 2 as already registered and 3 as an unregistered hour type.
            switch (valor_devuelto)
            {
                case 0:
                    mensaje = "EL PONCHE SE REGISTRÓ CORRECTAMENTE: ";
                    valor_lista = mensaje + " Para el empleado: (" + CodigoEmpleado.Trim()
                        + "), en fecha y hora: " + Hora_Ponche
                        + (!string.IsNullOrEmpty(reloj) ? ", en el equipo: " + reloj : "");
                    break;
                // The unknown-employee text carries only the code, with no date or clock.
                case 1:
                    mensaje = "EL EMPLEADO (" + CodigoEmpleado.Trim() + ") NO EXISTE O NO ESTA REGISTRADO EN EL MAESTRO DE EMPLEADOS.";
                    valor_lista = mensaje;
                    break;
                case 2:
                    mensaje = "EL PONCHE YA ESTA REGISTRADO: ";
                    valor_lista = mensaje + " Para el empleado: (" + CodigoEmpleado.Trim() + "), en fecha y hora: " + Hora_Ponche
                        + (!string.IsNullOrEmpty(reloj) ? ", en el equipo: " + reloj : "");
                    break;
                // This message uses the punch date only, not the date and time.
                case 3:
                    mensaje = "EL TIPO DE HORA (" + TipoHora + ") NO ESTA REGISTRADO: ";
                    valor_lista = mensaje + " Para el empleado: (" 
                        + CodigoEmpleado.Trim() + "), en fecha: " + Fecha_Ponche 
                        + (!string.IsNullOrEmpty(reloj) ? ", en el equipo: " + reloj : "");
                    break;
                // Any other return code adds an empty line to the report. That still counts as an
                // entry when the end of the run checks whether anything was processed.
                default:
                    valor_lista = "";
                    break;
            }
            // Added for every call, whatever the outcome, so the report has one line per save
            // attempt.
            lista_informe_resultados.Add(valor_lista);
        }

        /// <summary>
        /// Builds a single table with six string columns. Load calls it once.
        /// </summary>
        private void Generar_columnas_dataset_salvar()
        {
            dataset_salvar.Tables.Add("salvar_datos");
            dataset_salvar.Tables[0].Columns.Add("codigo_empleado", typeof(String));
            dataset_salvar.Tables[0].Columns.Add("fecha", typeof(String));
            dataset_salvar.Tables[0].Columns.Add("hora", typeof(String));
            dataset_salvar.Tables[0].Columns.Add("codigo_reloj", typeof(String));
            dataset_salvar.Tables[0].Columns.Add("terminal", typeof(String));
            dataset_salvar.Tables[0].Columns.Add("nombre_archivo", typeof(String));
        }

        /// <summary>
        /// Checks that Fecha_del falls in an open payroll period of the calendar. It returns true
        /// at the first SETUP row whose period passes; otherwise it shows a message based on the
        /// last row examined and returns false.
        /// </summary>
        private bool ValidarFecha()
        {
            DataTable RsSetup = new DataTable();
            DataTable RsCalendario = new DataTable();
            string tipo_pago = "";
            int periodo_actual = 0, ano_actual = 0, tipo = 0;
            bool correcto = false;
            // Every SETUP row from the current year onward is tried in turn. If there are none,
            // the method falls through to the default message with period [0].
            comando = string.Format("select * from SETUP where ano >= {0}", DateTime.Now.Year);
            RsSetup = FuncionesComunesExtension.EjecutarSQL(comando);
            for (int s = 0; s < RsSetup.Rows.Count; s++)
            {
                tipo_pago = RsSetup.Rows[s]["tipo_pago"].ToString();
                periodo_actual = Convert.ToInt16(RsSetup.Rows[s]["periodo_actual"]);
                ano_actual = Convert.ToInt16(RsSetup.Rows[s]["ano"]);
                // Style 111 gives yyyy/mm/dd text, so these date tests compare strings and hold
                // chronologically only when FormatoFecha(0) yields the same layout.
                comando = string.Format(@"select periodo, ano, fecha_inicial, fecha_final from CALENDARIOPERIODOTRABAJO 
                             where tipo_pago = {0} and ano = {1} and periodo = {2} and 
                             {3} >= convert(varchar(10), fecha_inicial, 111)", tipo_pago.Comillas(), ano_actual, periodo_actual,
                                Fecha_del.DateTime.FormatoFecha(0).Comillas());
                RsCalendario = FuncionesComunesExtension.EjecutarSQL(comando);
                if (RsCalendario.Rows.Count > 0)
                {
                    // A row with estatus 'C' for this period, company and plant marks the period
                    // as closed, which gives message type 1.
                    comando = string.Format(@"select * from ESTATUSNOMINA where periodo = {0} and ano = {1} 
                                 and tipo_pago = {2} and estatus = 'C' and codigo_empresa = {3} 
                                 and codigo_planta = {4}", periodo_actual, ano_actual, tipo_pago.Comillas(),
                        Variables.Codigo_empresa.Comillas(), Variables.Codigo_planta.Comillas());
                    RsCalendario = FuncionesComunesExtension.EjecutarSQL(comando);
                    // A closed period does not end the loop; a later SETUP row can still succeed.
                    if (RsCalendario.Rows.Count > 0)
                    {
                        tipo = 1;
                        correcto = false;
                    }
                    else
                    {
                        // This second lookup ignores year and period and accepts any calendar
                        // period of this pay type that contains the date.
                        comando = @"select periodo, ano, fecha_inicial, fecha_final from CALENDARIOPERIODOTRABAJO 
                                     where tipo_pago = " + tipo_pago.Comillas() + @" and " +
                                Fecha_del.DateTime.FormatoFecha(0).Comillas() + @" between convert(varchar(10), fecha_inicial, 111) and convert(varchar(10), fecha_final, 111)";
                        RsCalendario = FuncionesComunesExtension.EjecutarSQL(comando);
                        // The first SETUP row that passes ends the scan with true.
                        if (RsCalendario.Rows.Count > 0)
                        {
                            correcto = true;
                            break;
                        }
                        tipo = 2;
                        correcto = false;
                    }
                }
                else
                {
                    // Type 0 means the date is earlier than the start of the current period, and
                    // it gives the default message.
                    tipo = 0;
                    correcto = false;
                }
            }
            // Only the tipo set by the last row processed chooses the message text.
            if (!correcto)
            {
                switch (tipo)
                {
                    case 1:
                        ValidadorCampos.ValidarCampo(this.Fecha_del, string.Format("La fecha inicial digitada se encuentra en el período [{0}] y está cerrado.\n\nPor favor Verifique...", periodo_actual), "AVISO - VERIFICAR FECHA INICIAL", true);
                        break;
                    case 2:
                        ValidadorCampos.ValidarCampo(this.Fecha_del, "La fecha inicial digitada no está configurada en el Calendario de Trabajo.\n\nPor favor Verifique...", "AVISO - VERIFICAR FECHA INICIAL", true);
                        break;
                    default:
                        ValidadorCampos.ValidarCampo(this.Fecha_del, string.Format("La fecha inicial digitada es menor a la fecha inicial del período actual [{0}].\n\nPor favor Verifique...", periodo_actual), "AVISO - VERIFICAR FECHA INICIAL", true);
                        break;
                }
            }

            return correcto;
        }

        /// <summary>
        /// Runs the action on the UI thread. From the worker it uses Invoke, which blocks until the
        /// UI thread has run the action, so values read inside the lambda are the ones current at
        /// the call.
        /// </summary>
        public void ModificarUI(Action accion)
        {
            if (InvokeRequired)
                Invoke(accion);
            else
                accion();
        }

        /// <summary>
        /// Run finished: the stop button goes off and the transfer button comes back on.
        /// </summary>
        private void Habilitar_boton()
        {
            Btn_detener.Enabled = false;
            Btn_transferir.Enabled = true;
        }

        /// <summary>
        /// Run started: only the stop button stays usable.
        /// </summary>
        private void Deshabilitar_boton()
        {
            Btn_detener.Enabled = true;
            Btn_transferir.Enabled = false;
        }

        /// <summary>
        /// Locks clock selection, dates and employee code while a run uses them from the worker.
        /// </summary>
        private void Deshabilitar_controles()
        {
            gb_reloj.Enabled = false;
            gb_rangos_fechas.Enabled = false;
            gb_empleados.Enabled = false;
        }

        private void Habilitar_controles()
        {
            gb_reloj.Enabled = true;
            gb_rangos_fechas.Enabled = true;
            // In external mode the employee group stays disabled, because the employees come from
            // the caller.
            if (!forma_externa) gb_empleados.Enabled = true;
        }

        /// <summary>
        /// Turns a status code into label text, colour, progress bar state and, for final outcomes,
        /// a dialog. It also keeps ejecutado in step. Codes: 0 running, 1 paused, 2 cancelled, 3
        /// finished, 4 unexpected error, 5 no clock, 6 no punches, 7 searching, 8 no employees. It
        /// touches controls directly, so it must run on the UI thread.
        /// </summary>
        private void Mostrar_mensaje_estatus(int mensaje,string fecha_procesada)
        {
            switch (mensaje)
            {
                // The worker calls this for every kept line or row, through ModificarUI.
                case 0:
                    {
                        ejecutado = true;
                        Label_mensaje.Text = "Transfiriendo ponches (" + fecha_procesada + ")...";
                        Label_mensaje.ForeColor = Color.RoyalBlue;
                    }
                    break;
                // Shown while a stop or exit prompt holds the worker paused.
                case 1:
                    {
                        ejecutado = true;
                        Label_mensaje.Text = "Transferencia pausada, esperando respuesta del usuario (" + fecha_procesada + ").";
                        Label_mensaje.ForeColor = Color.DarkOrange;
                    }
                    break;
                // Cancelling hides and resets the progress bar but leaves the buttons to the
                // caller.
                case 2:
                    {
                        ejecutado = false;
                        Label_mensaje.Text = "La transferencia fue cancelada por el usuario (" + fecha_procesada + ").";
                        Label_mensaje.ForeColor = Color.Red;
                        Barra_progreso.EditValue = 0;
                        Barra_progreso.Visible = false;
                    }
                    break;
                // Final state after a successful run. What it shows depends on whether any save
                // was attempted.
                case 3:
                    {
                        // A non-empty list means GrabarPonches ran at least once, even if every
                        // attempt was rejected.
                        if (lista_informe_resultados.Count > 0)
                        {
                            Label_mensaje.Text = "La transferencia se ha completado.";
                            Label_mensaje.ForeColor = Color.SeaGreen;
                            XtraMessageBox.Show(this, "La transferencia de ponches se ha completado.", "TRANSFERENCIA COMPLETA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Barra_progreso.EditValue = 0;
                            Barra_progreso.Visible = false;
                            ejecutado = false;
                            Habilitar_boton();
                            Habilitar_controles();
                            // The results form gets the date range typed on screen, not the last
                            // day processed.
                            Resultados_Transferencias frmres = new Resultados_Transferencias()
                            {
                                Text = @"Resultados - Transferencia de Ponches",
                                rango_fecha = "Desde: " + Fecha_del.DateTime.ToShortDateString() +
                                          "        Hasta: " + Fecha_al.DateTime.ToShortDateString()
                            };
                            frmres.lista_informe.Clear();
                            frmres.lista_informe = lista_informe_resultados;
                            frmres.ShowDialog();
                            frmres.Dispose();
                            // Cleared only after the dialog has closed, so the next run starts
                            // with an empty report.
                            lista_informe_resultados.Clear();
                        }
                        else
                        {
                            // No save attempted. The text depends on the mode and on whether an
                            // employee code filtered the run.
                            Barra_progreso.EditValue = 0;
                            Barra_progreso.Visible = false;
                            Label_mensaje.ForeColor = Color.DarkOrange;
                            if (forma_externa)
                            {
                                Label_mensaje.Text = "Proceso finalizado sin ponches transferidos\npara los empleados seleccionados...";
                                XtraMessageBox.Show(this, "Proceso finalizado sin ponches transferidos\npara los empleados seleccionados...", "TRANSFERENCIA FINALIZADA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                // The digits-only mask with at most six characters keeps
                                // Convert.ToInt32 from failing on this text.
                                if (!string.IsNullOrEmpty(Txt_codigo_empleado.Text.Trim()) && Convert.ToInt32(Txt_codigo_empleado.Text.Trim()) > 0)
                                {
                                    Label_mensaje.Text = "Proceso finalizado sin ponches transferidos\npara el empleado [" + Txt_codigo_empleado.Text + "] filtrado en pantalla...";
                                    XtraMessageBox.Show(this, "Proceso finalizado sin ponches transferidos\npara el empleado [" + Txt_codigo_empleado.Text + "] filtrado en pantalla...", "TRANSFERENCIA FINALIZADA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    Label_mensaje.Text = "Proceso finalizado sin ponches transferidos...";
                                    XtraMessageBox.Show(this, "Proceso finalizado sin ponches transferidos...", "TRANSFERENCIA FINALIZADA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }

                            ejecutado = false;
                            Habilitar_boton();
                            Habilitar_controles();
                        }
                    }
                    break;
                // Shown when a local-mode run failed without a cancel and with continuar false.
                case 4:
                    {
                        ejecutado = false;
                        Label_mensaje.Text = "Se encontró un error inesperado...";
                        Label_mensaje.ForeColor = Color.Red;
                        Barra_progreso.Visible = false;
                    }
                    break;
                // Shown when Transferir found no ticked clock.
                case 5:
                    {
                        ejecutado = false;
                        Label_mensaje.Text = "Debe seleccionar al menos un reloj para continuar...";
                        Label_mensaje.ForeColor = Color.DarkOrange;
                        Barra_progreso.Visible = false;
                        XtraMessageBox.Show(this, "Debe seleccionar al menos un reloj para continuar...", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                // Shown when clocks were visited but no file was found and no query was run.
                case 6:
                    {
                        ejecutado = false;
                        Label_mensaje.Text = "No se han encontrado ponches para transferir...";
                        Label_mensaje.ForeColor = Color.DarkOrange;
                        Barra_progreso.Visible = false;
                        XtraMessageBox.Show(this, "Para el reloj seleccionado y el rango de fecha indicado\nno se han encontrado ponches para transferir...", "AVISO - NO HAY PONCHES", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                // Resets the bar maximum and value and hides the bar while the search message is
                // shown.
                case 7:
                    {
                        ejecutado = true;
                        Label_mensaje.Text = "Buscando ponches...";
                        Label_mensaje.ForeColor = Color.DarkOrange;
                        Barra_progreso.Properties.Maximum = 0;
                        Barra_progreso.EditValue = 0;
                        Barra_progreso.Visible = false;
                    }
                    break;
                // External mode was started with no employees supplied.
                case 8:
                    {
                        ejecutado = false;
                        Label_mensaje.Text = "No se han seleccionado empleados para transferir los ponches...";
                        Label_mensaje.ForeColor = Color.DarkOrange;
                        Barra_progreso.Visible = false;
                        XtraMessageBox.Show(this, "No se han seleccionado empleados para transferir los ponches...", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Stop button. It pauses the worker while the user decides. Yes sets cancelado and
        /// releases the pause, so the worker sees the flag at its next checkpoint. No releases the
        /// pause and restores the running status.
        /// </summary>
        private void Detener_proceso()
        {
            // The pause is set before the dialog opens, so the worker stops at its next await
            // point instead of saving while the question is open.
            FuentePausa.EstaPausado = true;
            Mostrar_mensaje_estatus(1, FechaTransferir.FormatoFecha(2));
            DialogResult SeleccionaSalir = XtraMessageBox.Show(this, "¿Esta seguro que desea detener la Transferencia de Ponches?",
            "DETENER", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (SeleccionaSalir == DialogResult.Yes)
            {
                // The pause is lifted together with cancelado; otherwise the worker would stay
                // blocked and never read the flag.
                FuentePausa.EstaPausado = false;
                cancelado = true;
            }
            else
            {
                // cancelado is cleared so that an answer of No cannot leave an old stop request
                // behind.
                cancelado = false;
                FuentePausa.EstaPausado = false;
                Mostrar_mensaje_estatus(0, FechaTransferir.FormatoFecha(2));
            }
        }

        /// <summary>
        /// Starts a run from the UI thread. It creates fresh cancel and pause sources, locks the
        /// controls, awaits Transferir on a worker, then picks the status to show from the result
        /// and the shared flags. Being async void, it returns to the click handler at the first
        /// await.
        /// </summary>
        private async void Iniciarlizar_valores()
        {
            PausarToken tokenpausa;
            // A new source for each run, so a cancel from an earlier run cannot stop this one.
            FuenteCancelacion = new CancellationTokenSource();
            CancellationToken token = FuenteCancelacion.Token;
            FuentePausa = new PausarTokenFuente();
            tokenpausa = FuentePausa.Token;
            //Inicializarlizar Valores
            cancelado = false;
            error = false;
            ejecutado = true;
            // The controls are locked before the worker starts, so the dates, grid and employee
            // code cannot change while Transferir reads them.
            Deshabilitar_controles();
            Deshabilitar_boton();
            //Tarea Asincrona
            bool tarea = await Task.Run(() => Transferir(tokenpausa,token), token);
            // True only when every LeerArchivo call succeeded and there was no cancel.
            if (tarea)
            {
                Mostrar_mensaje_estatus(3, FechaTransferir.FormatoFecha(2));
            }
            else
            {
                // With error set, the checks below go from the most basic cause to the least: no
                // clock, then the external-mode checks, then the local-mode outcome, then no
                // files.
                if (error)
                {
                    bool validado = false;
                    //Cuando no se enviaron los relojes a transferir
                    if ( contador_reloj == 0 )
                    {
                        Mostrar_mensaje_estatus(5, "");
                        validado = true;
                    }
                    if (!validado)
                    {
                        // External mode: an empty employee set gives status 8, and a user stop
                        // gives status 2.
                        if (forma_externa)
                        {
                            if (cantidad_empleados == 0)
                            {
                                Mostrar_mensaje_estatus(8, "");
                                validado = true;
                            }
                            if (cancelado)
                            {
                                Mostrar_mensaje_estatus(2, FechaTransferir.FormatoFecha(2));
                                validado = true;
                            }
                        }
                        else
                        {
                            // Local mode always settles here: cancel gives 2, a parser that left
                            // continuar true gives 6, anything else gives 4.
                            if (cancelado) Mostrar_mensaje_estatus(2, FechaTransferir.FormatoFecha(2));
                            else
                            if (continuar) Mostrar_mensaje_estatus(6, "");
                            else Mostrar_mensaje_estatus(4, "");
                            validado = true;
                        }
                    }
                    if (!validado)
                    {
                        // Reached in external mode when neither earlier check matched and clocks
                        // were visited without any file or query.
                        if (contador_archivo == 0 && contador_reloj > 0)
                        {
                            Mostrar_mensaje_estatus(6, "");
                            validado = true;
                        }
                    }
                }
                else
                {
                    //CANCELADO POR EL USUARIO
                    Mostrar_mensaje_estatus(2, FechaTransferir.FormatoFecha(2));
                }
            }
            // Runs on every path so the form is usable again, even after
            // Mostrar_mensaje_estatus(3) has already done the same.
            ejecutado = false;
            Habilitar_boton();
            Habilitar_controles();
        }

        /// <summary>
        /// Builds the connection string for the current external clock and opens a new
        /// SqlConnection to check that the server answers. Missing server or database name, or a
        /// SqlException while opening, sets error and leaves Estatus_conexion_externa false, which
        /// Transferir treats as a failed run.
        /// </summary>
        private void ConexionExterna()
        {
            if (string.IsNullOrEmpty(ServidorExterno) || string.IsNullOrEmpty(BaseDatosExterna))
            {
                error = true;
                Estatus_conexion_externa = false;
            }
            else
            {
                // With a user name it builds a SQL login string; without one it uses Windows
                // integrated security. Both allow 200 seconds to connect.
                if (!string.IsNullOrEmpty(UsuarioExterno))
                {
                    CadenaConexion = string.Format("Data Source={0};Initial Catalog={1};User Id={2};Password={3};Connect Timeout={4}", ServidorExterno,
                        BaseDatosExterna, UsuarioExterno, ClaveExterna, 200);
                }
                else
                {
                    CadenaConexion = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=true;Connect Timeout={2}", ServidorExterno,
                                     BaseDatosExterna, 200);
                }
                // A new connection object is made on each call, one for each external clock per
                // day processed.
                SQLConexion = new SqlConnection();
                if (!(SQLConexion.State == ConnectionState.Open))
                {
                    try
                    {
                        SQLConexion.ConnectionString = CadenaConexion;
                        // Estatus_conexion_externa becomes true only after Open returns.
                        SQLConexion.Open();
                        Estatus_conexion_externa = true;
                    }
                    catch (SqlException excepcion)
                    {
                        // Runs on the worker, so the dialog goes through ModificarUI.
                        error = true;
                        Estatus_conexion_externa = false;
                        ModificarUI(() =>
                        {
                            XtraMessageBox.Show("Ha ocurrido un error Estableciendo la Conexón con el Ponchador,\n"
                            + "por favor consultar al administrador del sistema.\n\nDetalles del Error:\n\n" + excepcion.Message,
                            "ERROR ESTABLECIENDO CONEXIÓN CON PONCHADOR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Turns the raw code in CodigoEmpleado into an internal codigo_empleado, searching by
        /// batch number within the company or by the concatenated identity columns. Empty or "0"
        /// input, or no match, sets continuar false so the line is skipped. A match replaces
        /// CodigoEmpleado with the first row's code.
        /// </summary>
        private void Buscar_CodigoEmpleado(string TipoBusqueda)
        {
            DataTable tablaTemporal = new DataTable();
            comandoTemporal = "";
            // The raw value stays in the NumeroBatch field, where format 39 later checks it.
            NumeroBatch = CodigoEmpleado;
            // An empty or "0" code ends the lookup with continuar false and leaves CodigoEmpleado
            // as it was.
            if (string.IsNullOrEmpty(NumeroBatch) || NumeroBatch.Trim().Equals("0"))
            {
                continuar = false;
            }
            else
            {
                switch (TipoBusqueda)
                {
                    case "numerobatch":
                        // The batch number search is limited to the current company.
                        comandoTemporal = "select codigo_empleado from EMPLEADO where codigo_empresa = " + Variables.Codigo_empresa.Comillas()
                                                 + " and numerobatch = " + NumeroBatch.Comillas();
                        break;
                    case "cedula":
                        // Compares the joined serie_nueva, cedula_nueva and cedula_guion columns
                        // against the whole raw value.
                        comandoTemporal = "select codigo_empleado from EMPLEADO where serie_nueva+cedula_nueva+cedula_guion = " + NumeroBatch.Comillas();
                        break;
                    default:
                        break;
                }
                // Only the first matching row is used when several employees share the value.
                tablaTemporal = FuncionesComunesExtension.EjecutarSQL(comandoTemporal);
                if (tablaTemporal.Rows.Count > 0)
                {
                    continuar = true;
                    CodigoEmpleado = tablaTemporal.Rows[0]["codigo_empleado"].ToString();
                }
                else
                {
                    // CodigoEmpleado is blanked as well as continuar set false, so nothing further
                    // uses the unmatched raw value.
                    CodigoEmpleado = "";
                    continuar = false;
                }
            }
        }

        /// <summary>
        /// Worker loop over every day from Fecha_del to Fecha_al and every ticked clock. For each
        /// pair it resolves the format, opens an external connection when needed, works out the
        /// input location and awaits LeerArchivo. Any false result cancels the source and ends the
        /// run. It returns true only when clocks were visited, input was found and every read
        /// succeeded.
        /// </summary>
        private async Task<bool> Transferir(PausarToken EstaPausado, CancellationToken token)
        {
            contador_archivo = 0;
            contador_reloj = 0;
            string ruta_reloj = "";
            fecha_procesada = "";
            progreso = 0;
            porciento = 0;
            TotalDatos = 0;
            bool tareaActual = false;
            // The loop compares full DateTime values, so the time of day held by both pickers is
            // part of the range bounds.
            FechaTransferir = Fecha_del.DateTime;
            for (; FechaTransferir <= Fecha_al.DateTime; FechaTransferir = FechaTransferir.AddDays(1))
            {
                // The clocks are read in grid order, once for each day.
                for (int indice = 0; indice < Dgrid_Reloj.RowCount; indice++)
                {
                    if (Convert.ToInt32(Dgrid_Reloj.GetRowCellValue(indice, "seleccion")) == 1)
                    {
                        //**TOKEN Comprueba if esta cancelado o pausado **//
                        if (FuenteCancelacion.IsCancellationRequested) return false;
                        await EstaPausado.EsperarMientrasPausadaAsync();
                        //**fin de TOKEN **//
                        ruta_reloj = Dgrid_Reloj.GetRowCellValue(indice, "ruta_reloj").ToString().Trim();
                        // Counted before any read, so a clock whose file is missing still counts
                        // as visited.
                        contador_reloj++;
                        // The format is read from the same grid row as the path.
                        formato = Convert.ToInt32(Dgrid_Reloj.GetRowCellValue(indice, "formato").ToString().Trim());
                        // Saved so that LeerArchivo, which does not receive the row, reads this
                        // same clock's cells.
                        indice_reloj = indice;

                        // Only these formats can read from an external server. A failed connection
                        // ends the whole run with error set.
                        if ((formato == 15 || formato == 24 || formato == 28 || formato == 30 || formato == 34 || formato == 36 || formato == 37 || formato == 40 || formato == 42 || formato == 43 || formato == 44 || formato == 45) && Dgrid_Reloj.GetRowCellValue(indice, "base_datos_externa").ToString().Trim() == "S")
                        {
                            ServidorExterno = Dgrid_Reloj.GetRowCellValue(indice, "nombre_servidor_externo").ToString();
                            BaseDatosExterna = Dgrid_Reloj.GetRowCellValue(indice, "nombre_base_datos_externa").ToString();
                            UsuarioExterno = Dgrid_Reloj.GetRowCellValue(indice, "usuario_externo").ToString();
                            ClaveExterna = Dgrid_Reloj.GetRowCellValue(indice, "password_externo").ToString();
                            ConexionExterna();
                            if (!Estatus_conexion_externa)
                            {
                                error = true;
                                return false;
                            }
                        }

                        // Formats 0 to 14, 16, 20, 22, 27, 31 and 32 name a file in the clock's
                        // folder, most of them built from the current day. Formats 17 to 19, 29,
                        // 33, 35, 41 and 46 use the user-picked file, so that whole file is read
                        // again for each day in the range.
                        switch (formato)
                        {
                            case 0:
                                ruta_archivo = Path.Combine(ruta_reloj, FechaTransferir.FormatoFecha(19)) + ".dat";
                                break;
                            case 1:
                            case 38:
                                ruta_archivo = Path.Combine(ruta_reloj, FechaTransferir.FormatoFecha(20)) + ".dat";
                                break;
                            case 2:
                            case 22:
                                ruta_archivo = Path.Combine(ruta_reloj, FechaTransferir.FormatoFecha(16)) + "0001.buf";
                                break;
                            case 3:
                                ruta_archivo = Path.Combine(ruta_reloj, FechaTransferir.FormatoFecha(4)) + "_.txt";
                                break;
                            case 5:
                                // Fixed file names, such as data.dat here, are read in full on
                                // every day of the loop.
                                ruta_archivo = Path.Combine(ruta_reloj, "data.dat");
                                break;
                            case 6:
                                ruta_archivo = Path.Combine(ruta_reloj, FechaTransferir.FormatoFecha(20)) + ".log";
                                break;
                            case 7:
                                ruta_archivo = Path.Combine(ruta_reloj, FechaTransferir.FormatoFecha(16)) + "01.buf";
                                break;
                            case 8:
                                ruta_archivo = Path.Combine(ruta_reloj, FechaTransferir.FormatoFecha(19)) + ".R";
                                break;
                            case 9:
                                ruta_archivo = Path.Combine(ruta_reloj, FechaTransferir.FormatoFecha(4)) + ".log";
                                break;
                            case 10:
                                ruta_archivo = Path.Combine(ruta_reloj, FechaTransferir.FormatoFecha(16)) + "0001.buf";
                                break;
                            case 11:
                                ruta_archivo = Path.Combine(ruta_reloj, "lista" + FechaTransferir.FormatoFecha(21)) + "_1.csv";
                                break;
                            case 12:
                                ruta_archivo = Path.Combine(ruta_reloj, "Horas.csv");
                                break;
                            case 13:
                                ruta_archivo = Path.Combine(ruta_reloj, "Horas.txt");
                                break;
                            case 14:
                                ruta_archivo = Path.Combine(ruta_reloj, "Horas.txt");
                                break;
                            case 16:
                                ruta_archivo = Path.Combine(ruta_reloj, FechaTransferir.FormatoFecha(19)) + ".R";
                                break;
                            case 17:
                                ruta_archivo = Txt_Ruta.Text.Trim();
                                break;
                            case 18:
                                ruta_archivo = Txt_Ruta.Text.Trim();
                                break;
                            case 19:
                                ruta_archivo = Txt_Ruta.Text.Trim();
                                break;
                            case 20:
                                ruta_archivo = Path.Combine(ruta_reloj, FechaTransferir.FormatoFecha(20)) + ".da1";
                                break;
                            case 21:
                                ruta_archivo = Path.Combine(ruta_reloj, "ATT2000.MDB");
                                break;
                            case 23:
                                ruta_archivo = Path.Combine(ruta_reloj, "ATT2003.MDB");
                                break;
                            case 15:
                            case 24:
                            case 26:
                            case 28:
                            case 30:
                            case 34:
                            case 36:
                            case 37:
                            case 40:
                            case 42:
                            case 43:
                            case 44:
                            case 45:
                                // For these database formats the clock's path is not a file;
                                // LeerArchivo puts it into the query as a table or database name.
                                ruta_archivo = ruta_reloj;
                                break;
                            case 25:
                                ruta_archivo = Path.Combine(ruta_reloj, "BDBioAdmin.MDB");
                                break;
                            case 27:
                                ruta_archivo = Path.Combine(ruta_reloj, FechaTransferir.FormatoFecha(16)) + "0002.buf";
                                break;
                            case 29:
                            case 33:
                            case 35:
                            case 41:
                            case 46:
                                ruta_archivo = Txt_Ruta.Text.Trim();
                                break;
                            case 31:
                                ruta_archivo = Path.Combine(ruta_reloj, "ClkTxn.dat");
                                break;
                            case 32:
                                // The file extension comes from the clock's codigo_reloj rather
                                // than a fixed text.
                                ruta_archivo = Path.Combine(ruta_reloj, FechaTransferir.FormatoFecha(20)) + "." + Dgrid_Reloj.GetRowCellValue(indice, "codigo_reloj").ToString().Trim();
                                break;

                        }

                        // Runs on another worker thread. The current format is passed as an
                        // argument, while every other value travels through the shared fields.
                        tareaActual = await Task.Run(() => LeerArchivo(EstaPausado, formato), token);
                      
                        // False means LeerArchivo failed or saw a cancel. Cancelling the source
                        // makes every remaining check see the stop.
                        if (!tareaActual)
                        {
                            //Metodo para cancelar la tarea en curso
                            FuenteCancelacion.Cancel();
                            return false;
                        }
                        // Catches a stop confirmed after LeerArchivo had already returned true.
                        // The flag is cleared and the source cancelled.
                        if (cancelado)
                        {
                            cancelado = false;
                            FuenteCancelacion.Cancel();
                            return false;
                        }
                    }
                }
                // Checked after each day, but since the counter only grows, only the first day can
                // trip it.
                if (contador_reloj == 0)
                {
                    error = true;
                    return false;
                }
                // Catches a cancel made from the closing handler between days.
                if (FuenteCancelacion.IsCancellationRequested) return false;
            }
            // Clocks were visited but no file existed and no query ran, which Iniciarlizar_valores
            // reports as no punches found.
            if (contador_archivo == 0 && contador_reloj > 0)
            {
                error = true;
                return false;
            }
            // Reaching this line after at least one clock means every LeerArchivo call returned
            // true.
            return tareaActual;
        }

        /// <summary>
        /// Reads one clock for the current day. Database formats build a query, run it through SQL
        /// Server, ODBC or the MDB helper, and walk the rows; the other formats read the text file
        /// line by line with per-format layouts. Each kept punch goes through the on-screen,
        /// external or unfiltered rules to GrabarPonches. It returns false on any failure or
        /// cancel, and true otherwise, including when the file does not exist.
        /// </summary>
        private async Task<bool> LeerArchivo(PausarToken EstaPausado, int formato)
        {
            // Every shared parse field is reset so that nothing is carried over from the previous
            // clock.
            Fecha_Ponche = "";
            Hora_Ponche = "";
            hora_salvar = "";
            Hora_Inicial = "";
            Hora_Final = "";
            Fecha_Inicial = "";
            Fecha_Final = "";

            fecha = "";
            hora = "";
            minutos = "";
            reloj = "";
            ano = "";
            mes = "";
            dia = "";
            Terminal = "";
            ConCodigo = false;
            comando = "";
            // Local copy used by formats 7 and 39. It hides the field of the same name inside this
            // method.
            string NumeroBatch = "";
            DataTable RsPonches = new DataTable();
            DataTable RsEmpleado = new DataTable();
            bool Transferir_Ponche = true;
            // Starts true so that query rows and lines are kept unless a check below clears it.
            continuar = true;
            //**VALIDAR EL TOKEN **//
            await EstaPausado.EsperarMientrasPausadaAsync();

            // These formats read from a database instead of a text file. The same list, negated,
            // chooses the text branch further down.
            if (formato == 15 || formato == 21 || formato == 23 || formato == 24 || formato == 25 || formato == 26 || formato == 28 || formato == 30 || formato == 34 || formato == 36 || formato == 37 || formato == 39 || formato == 40 || formato == 42 || formato == 43 || formato == 44 || formato == 45)
            {
                switch (formato)
                {
                    case 15:
                    case 24:
                        // With an external database the table is qualified by that database's
                        // name; otherwise the clock path names a table in the main database.
                        if (Dgrid_Reloj.GetRowCellValue(indice_reloj, "base_datos_externa").ToString() == "S")
                        {
                            comando = "SELECT CONVERT(DATETIME, RTRIM(RECDATE)+' '+RTRIM(RECTIME),121) AS CHECKTIME, CARDNO AS CODIGO_EMPLEADO, EQUNO AS TERMINAL "
                                         + "FROM [" + BaseDatosExterna + "].dbo.ATDRECORD WHERE RECDATE = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(11));
                        }
                        else
                        {
                            comando = @"SELECT CONVERT(DATETIME, RTRIM(RECDATE)+' '+RTRIM(RECTIME),121) AS CHECKTIME, CARDNO AS CODIGO_EMPLEADO, EQUNO AS TERMINAL
                                         FROM " + ruta_archivo + " WHERE RECDATE = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(11));
                        }
                        break;
                    case 21:
                        // Formats 21, 23 and 25 are queried through the MDB helper, so their
                        // queries use backtick names and match the day through FORMAT text.
                        comando = @"SELECT CHECKINOUT.`CHECKTIME`, USERINFO.`BADGENUMBER` AS CODIGO_EMPLEADO, 'ATT2000' AS TERMINAL
                                         FROM CHECKINOUT INNER JOIN USERINFO on USERINFO.`USERID` = CHECKINOUT.`USERID` 
                                         WHERE FORMAT(CHECKINOUT.`CHECKTIME`,'D/M/YYYY') = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(18)) + @"
                                         ORDER BY CHECKINOUT.`CHECKTIME`, CHECKINOUT.`USERID`";
                        break;
                    case 23:
                        comando = @"SELECT CHECKINOUT.`CHECKTIME`, CHECKINOUT.`USERID` AS CODIGO_EMPLEADO, 'ATT2003' AS TERMINAL
                                         FROM CHECKINOUT WHERE FORMAT(CHECKINOUT.`CHECKTIME`,'D/M/YYYY') = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(18)) + @"
                                         ORDER BY CHECKINOUT.`CHECKTIME`, CHECKINOUT.`LOGID`";
                        break;
                    case 25:
                        comando = @"SELECT Record.`RecordTime` AS CHECKTIME, Record.`IdUser` AS CODIGO_EMPLEADO, 'BDBioAdmin' AS TERMINAL
                                         FROM Record WHERE FORMAT(Record.`RecordTime`,'D/M/YYYY') = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(18)) + @"
                                         ORDER BY Record.`RecordTime`, Record.`IdUser`";
                        break;
                    case 26:
                        // The day is matched with separate day, month and year integers, so
                        // FormatoFecha does not affect this query.
                        comando = string.Format(@"SELECT clkdata.datetime AS CHECKTIME, clkdata.badgeno AS CODIGO_EMPLEADO, clkdata.clkid AS TERMINAL
                                         FROM clkdata WHERE DAY(clkdata.datetime) = {0} 
                                         AND MONTH(clkdata.datetime) = {1}
                                         AND YEAR(clkdata.datetime) = {2}", FechaTransferir.Day, FechaTransferir.Month, FechaTransferir.Year);
                        break;
                    case 28:
                        // Only rows with estatus 'A' are read for this format.
                        comando = @"SELECT hora AS CHECKTIME, codigo_empleado, reloj as terminal
                                         FROM PONCHES_LINX WHERE estatus = 'A' and convert(varchar(10),hora,111) = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(0));
                        break;
                    case 30:
                        comando = @"SELECT A.RecordTime AS CHECKTIME, A.IdUser AS CODIGO_EMPLEADO, 'BDBioAdmin' AS TERMINAL 
                                         FROM [" + ruta_archivo + "].[dbo].[Record] A " + @"
                                         WHERE convert(varchar(10),A.RecordTime,111) = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(0)) + @"
                                         ORDER BY A.RecordTime, A.IdUser";
                        break;
                    case 34:
                        comando = "SELECT He.HDATE AS CHECKTIME, He.CODE AS CODIGO_EMPLEADO, He.[clock-name] AS TERMINAL " +
                                         "FROM " + ruta_archivo + " HE " + @"WHERE convert(varchar(10),He.HDATE,111) = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(0)) + @"
                                         --and upper(left(ltrim(HE.[clock-name]),5)) = " + FuncionesComunesExtension.Comillas(Dgrid_Reloj.GetRowCellValue(indice_reloj, "codigo_reloj").ToString().Trim()) + @" 
                                         ORDER BY He.HDATE, convert(varchar(10),He.CODE)";
                        break;
                    case 36:
                        comando = @"SELECT A.Date AS CHECKTIME, B.Code AS CODIGO_EMPLEADO, A.inf_devices_id AS TERMINAL 
                                         FROM " + ruta_archivo + @" A inner join TAM.dbo.inf_employee B on A.inf_employee_id = B.id 
                                         WHERE convert(varchar(10),A.Date,111) = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(0)) + @"
                                         ORDER BY A.Date, convert(numeric(10),B.Code)";
                        break;
                    case 37:
                        comando = "SELECT punchtime AS CHECKTIME, empno AS CODIGO_EMPLEADO, deviceid AS TERMINAL " +
                        "FROM " + ruta_archivo + @" where convert(varchar(10),punchtime,111) = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(0)) + @" order by empno";
                        break;
                    case 39:
                        comando = @"SELECT date as checktime, userid as codigo_empleado, ifnull(att_in,'') as ponche1, ifnull(att_break,'') as ponche2,
                                         ifnull(att_resume,'') as ponche3,ifnull(att_out,'') as ponche4,'hostname' as terminal FROM attendance 
                                         WHERE ((att_in is not null) or (att_break is not null) or (att_resume is not null) or (att_out is not null))
                                         and date_format(date,'%Y/%m/%d') = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(0));
                        // For format 39 the on-screen employee filter is added to the query
                        // itself, because its rows bypass the later code check.
                        if (!string.IsNullOrEmpty(Txt_codigo_empleado.Text.Trim()) && Convert.ToInt32(Txt_codigo_empleado.Text.Trim()) > 0)
                        {
                            if (importar_ponches_numerobatch.Equals("S"))
                            {
                                DataTable tablaTemporal = new DataTable();
                                comandoTemporal = "select top 1 rtrim(ltrim(numerobatch)) as numerobatch from EMPLEADO where codigo_empleado = " +
                                    Txt_codigo_empleado.Text.Trim();
                                tablaTemporal = FuncionesComunesExtension.EjecutarSQL(comandoTemporal);
                                if (tablaTemporal.Rows.Count > 0)
                                {
                                    NumeroBatch = tablaTemporal.Rows[0]["numerobatch"].ToString();
                                    // When the employee's stored number is empty or zero, no
                                    // userid condition is added.
                                    if (!string.IsNullOrEmpty(NumeroBatch) && Convert.ToDouble(NumeroBatch) > 0)
                                        comando = comando + " and userid = " + NumeroBatch;
                                }
                                else
                                {
                                    ModificarUI(() =>
                                    {
                                        XtraMessageBox.Show("El código empleado no tiene númerobatch asignado, está incorrecto.\n\nPor favor V E R I F I Q U E.",
                                        "AVISO - EMPLEADO NUMEROBATCH", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    });
                                    // An employee with no EMPLEADO row ends the read with false,
                                    // and Transferir then cancels the run.
                                    return false;
                                }
                            }
                            else
                            {
                                comando = comando + " and userid = " + Txt_codigo_empleado.Text.Trim();
                            }
                        }
                        break;
                    case 40:
                        comando = @"SELECT CONVERT(DATETIME, RTRIM(A.RECDATE)+' '+RTRIM(A.RECTIME),121) AS CHECKTIME, B.IdentityID AS CODIGO_EMPLEADO, A.EQUNO AS TERMINAL
                                         FROM " + ruta_archivo + @" A INNER JOIN ponche.dbo.HrEmployee B ON A.EmplID = B.EmplID
                                         WHERE A.RECDATE = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(11));
                        break;
                    case 42:
                        comando = @"SELECT clock AS CHECKTIME, din AS CODIGO_EMPLEADO, dn AS TERMINAL
                                         FROM " + ruta_archivo + @" where convert(varchar(10),clock,111) = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(0)) + @"
                                         and VerifyMode = 0 order by din";
                        break;
                    case 43:
                        comando = "SELECT CHECKINOUT.CHECKTIME, USERINFO.BADGENUMBER AS CODIGO_EMPLEADO, 'ZKTIME' AS TERMINAL " +
                                         @"FROM [" + ruta_archivo + "].[dbo].[CHECKINOUT] CHECKINOUT " +
                                         @"INNER JOIN [" + ruta_archivo + "].[dbo].[USERINFO] USERINFO on USERINFO.USERID = CHECKINOUT.USERID " +
                                         @"WHERE convert(varchar(10),CHECKINOUT.CHECKTIME,111) = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(0)) + @"
                                         ORDER BY CHECKINOUT.CHECKTIME, CHECKINOUT.USERID";
                        break;
                    case 44:
                        comando = @"SELECT A.RecordTime AS CHECKTIME, B.IdentificationNumber AS CODIGO_EMPLEADO, 'BDBioAdmin' AS TERMINAL
                                    FROM " + ruta_archivo + @".dbo.Record A inner join " + ruta_archivo + @".dbo.[USER] B on A.IdUser = B.IdUser
                                            WHERE isnull(B.IdentificationNumber,'') <> '' and convert(varchar(10),A.RecordTime,111) = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(0)) + @"
                                         ORDER BY A.RecordTime, A.IdUser";
                        break;
                    case 45:
                        comando = @"SELECT iclock_transaction.punch_time as CHECKTIME, iclock_transaction.emp_code AS CODIGO_EMPLEADO, iclock_transaction.terminal_alias AS TERMINAL
                                         FROM " + ruta_archivo + @".dbo.iclock_transaction 
                                         INNER JOIN " + ruta_archivo + @".dbo.personnel_employee personnel_employee on personnel_employee.emp_code = iclock_transaction.emp_code 
                                         WHERE convert(varchar(10), iclock_transaction.punch_time, 111) = " + FuncionesComunesExtension.Comillas(FechaTransferir.FormatoFecha(0)) + @"
                                         ORDER BY iclock_transaction.punch_time, iclock_transaction.emp_code";
                        break;
                }

                // The table is replaced before each fill, so rows from an earlier query are never
                // mixed in.
                RsPonches = new DataTable();

                // This list is the SQL Server formats. The remaining database formats are 21, 23,
                // 25, 26 and 39.
                if (formato != 15 && formato != 24 && formato != 28 && formato != 30 && formato != 34 && formato != 36 && formato != 37 && formato != 40 && formato != 42 && formato != 43 && formato != 44 && formato != 45)
                {
                    if (formato == 26 || formato == 39)
                    {
                        try
                        {
                            string connectionString = "";
                            // Format 26 opens its ODBC source on the clock path; format 39 uses a
                            // named DSN only.
                            if (formato == 26)
                                connectionString = "DSN=Visual FoxPro Tables;UID=;PWD=;SourceDB=" + ruta_archivo + ";SourceType=DBF;Exclusive=No;BackgroundFetch=Yes;Collate=Machine;Null=Yes;Deleted=Yes;";
                            else
                                connectionString = "DSN=Conexion_RelojMySql;";
                            // The inner catch covers opening and filling; the outer one covers
                            // errors raised while the connection object is built. Both show the
                            // same dialog and return false.
                            using (System.Data.Odbc.OdbcConnection connection = new System.Data.Odbc.OdbcConnection(connectionString))
                            {
                                System.Data.Odbc.OdbcDataAdapter adapter = new System.Data.Odbc.OdbcDataAdapter(comando, connection);
                                try
                                {
                                    connection.Open();
                                    adapter.Fill(RsPonches);
                                }
                                catch (Exception excepcion)
                                {
                                    ModificarUI(() =>
                                    {
                                        XtraMessageBox.Show("Ha ocurrido un error estableciendo la conexión ODBC.\n\nDetalles del Error:\n\n" + excepcion.Message,
                                        "AVISO - ERROR CONEXION ODBC", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    });
                                    return false;
                                }
                            }
                        }
                        catch (Exception excepcion)
                        {
                            ModificarUI(() =>
                            {
                                XtraMessageBox.Show("Ha ocurrido un error estableciendo la conexión ODBC.\n\nDetalles del Error:\n\n" + excepcion.Message,
                                "AVISO - ERROR CONEXION ODBC", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            });
                            return false;
                        }
                    }
                    else
                    {
                        // The MDB helper reads its file path from this static field, so it must be
                        // set just before the query runs.
                        FuncionesComunes.DataSourseMDB = ruta_archivo;
                        RsPonches = FuncionesComunesExtension.EjecutarMDB(comando);
                    }
                }
                else
                {
                    // The external flag is read from the clock's own grid row, so external and
                    // local clocks can be mixed in one run.
                    if (Dgrid_Reloj.GetRowCellValue(indice_reloj, "base_datos_externa").ToString() == "S")
                    {
                        // The external reader takes its connection string from this static
                        // field, which Transferir set for this clock.
                        FuncionesComunes.CadenaConexionExternaSQL = CadenaConexion;
                        RsPonches = FuncionesComunesExtension.EjecutarSQLExterno(comando);
                    }
                    else
                    {
                        RsPonches = FuncionesComunesExtension.EjecutarSQL(comando);
                    }
                }
                // Only the query path sets these two here; the text path counts lines and files on
                // its own.
                TotalDatos = RsPonches.Rows.Count;
                // Counts the query even when it returns no rows, so an empty result still counts
                // as input found.
                contador_archivo++;
            }
            string Constante = "";
            string k1 = "", k2 = "", k3 = "";
            string Grupo_Reloj = "", Estatus_Ponche = "";

            // The text branch. When the file for this day does not exist, nothing is read and the
            // method falls through to return true.
            if (formato != 15 && formato != 21 && formato != 23 && formato != 24 && formato != 25 && formato != 26 && formato != 28 && formato != 30 && formato != 34 && formato != 36 && formato != 37 && formato != 39 && formato != 40 && formato != 42 && formato != 43 && formato != 44 && formato != 45)
            {
                if (File.Exists(ruta_archivo))
                {
                    // Counted only for files that exist, which is how a range with no files leads
                    // to status 6.
                    contador_archivo++;
                    using (StreamReader lector = new StreamReader(ruta_archivo))
                    {
                        TotalDatos = 0;
                        progreso = 0;
                        porciento = 0;
                        ModificarUI(() =>
                        {
                            Barra_progreso.EditValue = 0;
                        });
                        // The whole file is read once more just to count its lines, blank ones
                        // included, so the progress reaches 100 percent on the last line.
                        TotalDatos = File.ReadAllLines(ruta_archivo).Length;
                        try
                        {
                            // Peek returns -1 at end of stream, which ends the loop.
                            while (lector.Peek() > -1)
                            {
                                linea = lector.ReadLine();
                                // Blank and whitespace-only lines skip the switch and set
                                // continuar false, but still advance the progress.
                                if (!string.IsNullOrWhiteSpace(linea.Trim()))
                                {
                                    // Reset for each line, so a TipoHora or a skip decision from
                                    // the previous line does not carry over.
                                    TipoHora = "0";
                                    continuar = true;
                                    switch (formato)
                                    {
                                        // Format 0: comma-separated code, date, time, hour type
                                        // and clock. It is the only text format that reads an hour
                                        // type from the data.
                                        case 0:
                                            CodigoEmpleado = linea.Split(',')[0].Trim();
                                            fecha = linea.Split(',')[1].Trim();
                                            hora = linea.Split(',')[2].Trim();
                                            TipoHora = linea.Split(',')[3].Trim();
                                            reloj = linea.Split(',')[4].Trim();
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                            Terminal = Variables.Terminal;
                                            break;
                                        case 1:
                                            // Format 1: the code is the text before '>'. If the
                                            // separator is missing, IndexOf gives -1 and Substring
                                            // throws, which the catch reports.
                                            CodigoEmpleado = linea.Substring(0, linea.IndexOf('>')).Trim();
                                            if (importar_ponches_numerobatch == "S")
                                            {
                                                Buscar_CodigoEmpleado("numerobatch");
                                            }
                                            // Terminal comes from the clock's codigo_reloj cell,
                                            // and Variables.Terminal is used when that cell is
                                            // empty.
                                            Terminal = Dgrid_Reloj.GetRowCellValue(indice_reloj, "codigo_reloj").ToString();
                                            if (string.IsNullOrEmpty(Terminal))
                                                Terminal = Variables.Terminal;

                                            CodigoEmpleado = linea.Substring(0, linea.IndexOf('>')).Trim();
                                            // The date after '>' is laid out yyyy, separator, mm,
                                            // separator, dd, then the time five characters later.
                                            // With '>' at position p, year is p+1 to p+4, month
                                            // p+6 to p+7, day p+9 to p+10, and time p+12 to p+16.
                                            fecha = linea.Substring(linea.IndexOf('>') + 1, 10).Trim();
                                            hora = linea.Substring(linea.IndexOf('>') + 12, 5).Trim();
                                            ano = linea.Substring(linea.IndexOf('>') + 1, 4).Trim();
                                            mes = linea.Substring(linea.IndexOf('>') + 6, 2).Trim();
                                            dia = linea.Substring(linea.IndexOf('>') + 9, 2).Trim();
                                            // Rebuilt as dd/mm/yyyy before it goes through
                                            // FormatoFecha(0).
                                            fecha = dia + '/' + mes + '/' + ano;
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                            break;
                                        case 2:
                                        case 22:
                                        case 27:
                                        case 31:
                                            // Fixed-width layout: terminal in 0-4, two-digit year
                                            // in 5-6, month 7-8, day 9-10, hour 11-12, minutes
                                            // 13-14, code from 15 on.
                                            CodigoEmpleado = linea.Substring(15).Trim();
                                            if (importar_ponches_numerobatch == "S")
                                                Buscar_CodigoEmpleado("numerobatch");
                                            // The first five characters are taken as the terminal,
                                            // with Variables.Terminal used when they are blank.
                                            Terminal = linea.Substring(0, 5).Trim();
                                            if (string.IsNullOrEmpty(Terminal))
                                                Terminal = Variables.Terminal;
                                            // The two-digit year gets a "20" prefix, giving
                                            // dd/mm/20yy.
                                            fecha = linea.Substring(9, 2).Trim() + "/" + linea.Substring(7, 2).Trim() + "/20" + linea.Substring(5, 2).Trim();
                                            hora = linea.Substring(11, 2).Trim() ?? "";
                                            minutos = linea.Substring(13, 2).Trim() ?? "";
                                            Hora_Ponche = hora + ":" + minutos;
                                            // Format 31 reads a fixed file name every day, so each
                                            // line is kept only if its date lies between Fecha_del
                                            // and Fecha_al.
                                            if (formato == 31)
                                            {
                                                FechaTemporal = new DateTime(Convert.ToInt32("20" + linea.Substring(5, 2).Trim()), Convert.ToInt32(linea.Substring(7, 2).PadLeft(2, '0').Trim()), Convert.ToInt32(linea.Substring(9, 2).Trim()));
                                                Transferir_Ponche = ((Convert.ToDateTime(fecha.FormatoFecha(0)).Date >= Convert.ToDateTime(Fecha_del.DateTime.FormatoFecha(0)).Date) && (Convert.ToDateTime(fecha.FormatoFecha(0)).Date <= Convert.ToDateTime(Fecha_al.DateTime.FormatoFecha(0)).Date)) ? true : false;
                                            }
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + Hora_Ponche;
                                            break;
                                        case 3:
                                            // Format 3: comma-separated code, date, hour, minutes
                                            // and clock. The time gets ":00" for seconds.
                                            CodigoEmpleado = linea.Split(',')[0].Trim();
                                            fecha = linea.Split(',')[1].Trim();
                                            hora = linea.Split(',')[2].Trim();
                                            minutos = linea.Split(',')[3].Trim();
                                            reloj = linea.Split(',')[4].Trim();
                                            Hora_Ponche = hora + ":" + minutos + ":00";
                                            // Reorders mm/dd/yyyy into dd/mm/yyyy: characters 3-4
                                            // give the day, the first three characters give "mm/",
                                            // and 6-9 give the year. This relies on a two-digit
                                            // month.
                                            fecha = fecha.Substring(fecha.IndexOf('/') + 1, 2).Trim() + "/" + fecha.Substring(0, 3).Trim() + fecha.Substring(6, 4).Trim();
                                            if (importar_ponches_numerobatch == "S")
                                                Buscar_CodigoEmpleado("numerobatch");
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + Hora_Ponche;
                                            Terminal = Variables.Terminal;
                                            break;
                                        case 5:
                                            // Format 5: comma-separated clock, code, date, hour
                                            // and minutes.
                                            reloj = linea.Split(',')[0].Trim();
                                            CodigoEmpleado = linea.Split(',')[1].Trim();
                                            fecha = linea.Split(',')[2].Trim();
                                            hora = linea.Split(',')[3].Trim();
                                            minutos = linea.Split(',')[4].Trim();
                                            Hora_Ponche = hora + ":" + minutos;
                                            if (importar_ponches_numerobatch == "S")
                                                Buscar_CodigoEmpleado("numerobatch");
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + Hora_Ponche;
                                            Terminal = Variables.Terminal;
                                            // data.dat is read on every day of the loop, so lines
                                            // outside Fecha_del to Fecha_al are flagged here and
                                            // skipped at the save step.
                                            Transferir_Ponche = ((Convert.ToDateTime(fecha.FormatoFecha(0)).Date >= Convert.ToDateTime(Fecha_del.DateTime.FormatoFecha(0)).Date) && (Convert.ToDateTime(fecha.FormatoFecha(0)).Date <= Convert.ToDateTime(Fecha_al.DateTime.FormatoFecha(0)).Date)) ? true : false;
                                            break;
                                        case 6:
                                            // Format 6: only lines starting with "<In>" are used;
                                            // all others set continuar false.
                                            if (linea.Substring(0, 4) == "<In>")
                                            {
                                                CodigoEmpleado = linea.Split(',')[1].Trim();
                                                fecha = linea.Split(',')[2].Trim();
                                                hora = linea.Split(',')[3].Trim();
                                                minutos = linea.Split(',')[4].Trim();
                                                if (importar_ponches_numerobatch == "S")
                                                    Buscar_CodigoEmpleado("numerobatch");
                                                Hora_Ponche = hora + ":" + minutos + ":00";
                                                // Keeps the first six characters and puts "20"
                                                // before the two-digit year at 6-7.
                                                fecha = fecha.Substring(0, 6).Trim() + "20" + fecha.Substring(6, 2).Trim();
                                                reloj = "Reloj";
                                                Terminal = Variables.Terminal;
                                                continuar = true;
                                                Fecha_Ponche = fecha;
                                                Hora_Ponche = fecha.FormatoFecha(0) + " " + Hora_Ponche;
                                            }
                                            else
                                            {
                                                continuar = false;
                                            }
                                            break;
                                        case 7:
                                            // Format 7: code from position 14 on, clock in 0-3,
                                            // then yy, mm, dd, hh and mm in two-character fields
                                            // from position 4.
                                            NumeroBatch = linea.Substring(14).Trim();
                                            CodigoEmpleado = NumeroBatch;
                                            if (importar_ponches_numerobatch == "S")
                                            {
                                                Buscar_CodigoEmpleado("numerobatch");
                                            }
                                            reloj = linea.Substring(0, 4).Trim();
                                            // Day at 8-9, month at 6-7, year at 4-5 with a "20"
                                            // prefix.
                                            fecha = linea.Substring(8, 2).Trim() + "/" + linea.Substring(6, 2).Trim() + "/20" + linea.Substring(4, 2).Trim();
                                            hora = linea.Substring(10, 2).Trim();
                                            minutos = linea.Substring(12, 2).Trim();
                                            Hora_Ponche = hora + ":" + minutos;
                                            Terminal = Variables.Terminal;
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + Hora_Ponche;
                                            break;
                                        case 8:
                                            // Format 8: comma fields 1 to 4 are clock, yyyymmdd
                                            // date, hhmmss time and code.
                                            reloj = linea.Split(',')[1].Trim();
                                            fecha = linea.Split(',')[2].Trim();
                                            hora = linea.Split(',')[3].Trim();
                                            CodigoEmpleado = linea.Split(',')[4].Trim();
                                            // yyyymmdd becomes dd/mm/yyyy: characters 6-7, then
                                            // 4-5, then 0-3.
                                            fecha = fecha.Substring(6, 2).Trim() + "/" + fecha.Substring(4, 2).Trim() + "/" + fecha.Substring(0, 4).Trim();
                                            // hhmmss becomes hh:mm:ss.
                                            Hora_Ponche = hora.Substring(0, 2).Trim() + ":" + hora.Substring(2, 2).Trim() + ":" + hora.Substring(4, 2).Trim();
                                            if (importar_ponches_numerobatch == "S")
                                                Buscar_CodigoEmpleado("numerobatch");
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + Hora_Ponche;
                                            Terminal = Variables.Terminal;
                                            break;
                                        case 9:
                                            // Format 9: comma fields 1, 3, 5 to 9 are clock, code,
                                            // hour, minutes, month, day and two-digit year.
                                            Grupo_Reloj = linea.Split(',')[0];
                                            reloj = linea.Split(',')[1].Trim();
                                            CodigoEmpleado = linea.Split(',')[3].Trim();
                                            hora = linea.Split(',')[5].Trim();
                                            minutos = linea.Split(',')[6].Trim();
                                            mes = linea.Split(',')[7].Trim();
                                            dia = linea.Split(',')[8].Trim();
                                            ano = linea.Split(',')[9].Trim();
                                            // Single-digit parts are zero-padded, so hour "7" and
                                            // minutes "5" give "07:05".
                                            hora = hora.PadLeft(2, '0');
                                            minutos = minutos.PadLeft(2, '0');
                                            mes = mes.PadLeft(2, '0');
                                            dia = dia.PadLeft(2, '0');
                                            ano = "20" + ano.PadLeft(2, '0');
                                            Hora_Ponche = hora + ":" + minutos;
                                            fecha = dia + '/' + mes + '/' + ano;
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + Hora_Ponche;
                                            Terminal = Variables.Terminal;
                                            break;
                                        case 10:
                                            reloj = linea.Substring(0, 5).Trim();
                                            fecha = linea.Substring(8, 2).Trim() + "/" + linea.Substring(6, 2).Trim() + "/20" + linea.Substring(4, 2).Trim();
                                            hora = linea.Substring(10, 2).Trim();
                                            minutos = linea.Substring(12, 2).Trim();
                                            Hora_Ponche = hora + ":" + minutos;
                                            CodigoEmpleado = linea.Substring(14, 5).Trim();
                                            if (importar_ponches_numerobatch == "S")
                                                Buscar_CodigoEmpleado("numerobatch");
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + Hora_Ponche;
                                            Terminal = Variables.Terminal;
                                            break;
                                        case 11:
                                            // Format 11: comma field 1 is a status, and only lines
                                            // with status "1" are kept.
                                            Estatus_Ponche = linea.Split(',')[1].Trim();
                                            fecha = linea.Split(',')[2].Trim();
                                            hora = linea.Split(',')[3].Trim();
                                            Hora_Ponche = hora;
                                            Constante = linea.Split(',')[4].Trim();
                                            k2 = linea.Split(',')[5].Trim();
                                            Terminal = Variables.Terminal;
                                            if (Estatus_Ponche == "1")
                                            {
                                                continuar = true;
                                                // The yyyymmdd date becomes dd/mm/yyyy, and the code
                                                // is read only for kept lines.
                                                fecha = fecha.Substring(6, 2).Trim() + "/" + fecha.Substring(4, 2).Trim() + "/" + fecha.Substring(0, 4).Trim();
                                                CodigoEmpleado = linea.Split(',')[0].Trim();
                                                if (importar_ponches_numerobatch == "S")
                                                    Buscar_CodigoEmpleado("numerobatch");
                                                Fecha_Ponche = fecha;
                                                Hora_Ponche = fecha.FormatoFecha(0) + " " + Hora_Ponche;
                                            }
                                            else
                                            {
                                                continuar = false;
                                            }
                                            break;
                                        case 12:
                                            // Format 12: comma fields 2 to 5 are code, combined
                                            // date and time, a further field, and status.
                                            k1 = linea.Split(',')[0].Trim();
                                            k2 = linea.Split(',')[1].Trim();
                                            CodigoEmpleado = linea.Split(',')[2].Trim();
                                            fecha = linea.Split(',')[3].Trim();
                                            k3 = linea.Split(',')[4].Trim();
                                            Estatus_Ponche = linea.Split(',')[5].Trim();
                                            Terminal = Variables.Terminal;
                                            // A line whose first field is "Departament" is taken
                                            // as the header and skipped.
                                            if (k1 != "Departament")
                                            {
                                                continuar = true;
                                                // Field 3 holds the date in characters 0-9 and the
                                                // time in 11-21.
                                                hora = fecha.Substring(11, 11).Trim();
                                                fecha = fecha.Substring(0, 10).Trim();
                                                Fecha_Ponche = fecha;
                                                Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                            }
                                            else
                                            {
                                                continuar = false;
                                            }
                                            break;
                                        case 13:
                                            // Format 13: one line carries a shift, with code in
                                            // field 5, start date and hour in fields 16 and 17,
                                            // and end date and hour in fields 24 and 25. It is
                                            // saved as an entry and then an exit.
                                            reloj = Dgrid_Reloj.GetRowCellValue(indice_reloj, "codigo_reloj").ToString();
                                            CodigoEmpleado = linea.Split(',')[5].Trim();
                                            fecha = linea.Split(',')[16].Trim();
                                            hora = linea.Split(',')[17].Trim();
                                            Hora_Inicial = hora;
                                            Fecha_Final = linea.Split(',')[24].Trim();
                                            Hora_Final = linea.Split(',')[25].Trim();
                                            Terminal = Variables.Terminal;
                                            // A batch number lookup that fails sets continuar
                                            // false, which skips the date parsing below.
                                            if (importar_ponches_numerobatch == "S")
                                                Buscar_CodigoEmpleado("numerobatch");
                                            // The start hour is written hh.mm, so "7.5" splits
                                            // into hour "07" and minutes "05", giving "07:05".
                                            if (continuar)
                                            {
                                                //14.20 ==== hh.mm
                                                minutos = hora.Split('.')[1].PadLeft(2, '0');
                                                hora = hora.Split('.')[0].PadLeft(2, '0');
                                                mes = fecha.Substring(0, 2).Trim();
                                                dia = fecha.Substring(3, 2).Trim();
                                                ano = fecha.Substring(6, 4).Trim();
                                                Hora_Ponche = hora + ":" + minutos;
                                                fecha = dia + '/' + mes + '/' + ano;
                                                Fecha_Ponche = fecha;
                                                Hora_Ponche = fecha.FormatoFecha(0) + " " + Hora_Ponche;
                                                // Horas.txt is a fixed file read on every day of the loop,
                                                // so a line dated outside the Del–Al range is skipped
                                                // before its entry or exit is saved.
                                                Transferir_Ponche = ((Convert.ToDateTime(fecha.FormatoFecha(0)).Date >= Convert.ToDateTime(Fecha_del.DateTime.FormatoFecha(0)).Date) && (Convert.ToDateTime(fecha.FormatoFecha(0)).Date <= Convert.ToDateTime(Fecha_al.DateTime.FormatoFecha(0)).Date)) ? true : false;
                                            }
                                            break;
                                        case 14:
                                            // Format 14: comma fields 0, 1, 6 and 9 are clock,
                                            // code, start date and time, and end date and time.
                                            // The end value goes into both Fecha_Final and
                                            // Hora_Final.
                                            reloj = linea.Split(',')[0].Trim();
                                            CodigoEmpleado = linea.Split(',')[1].Trim();
                                            fecha = linea.Split(',')[6].Trim();
                                            Fecha_Final = linea.Split(',')[9].Trim();
                                            Hora_Final = Fecha_Final;
                                            Terminal = Variables.Terminal;
                                            if (importar_ponches_numerobatch == "S")
                                                Buscar_CodigoEmpleado("numerobatch");
                                            if (continuar)
                                            {
                                                // The start field holds the date in characters 0-9
                                                // and hh:mm in 11-15.
                                                hora = fecha.Substring(11, 5).Trim();
                                                fecha = fecha.Substring(0, 10).Trim();
                                                Fecha_Ponche = fecha;
                                                Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                            }
                                            break;
                                        case 16:
                                            reloj = linea.Split(',')[1].Trim();
                                            fecha = linea.Split(',')[2].Trim();
                                            hora = linea.Split(',')[3].Trim();
                                            CodigoEmpleado = linea.Split(',')[4].Trim();
                                            fecha = fecha.Substring(6, 2).Trim() + "/" + fecha.Substring(4, 2).Trim() + "/" + fecha.Substring(0, 4).Trim();
                                            hora = hora.Substring(0, 2).Trim() + ":" + hora.Substring(2, 2).Trim() + ":" + hora.Substring(4, 2).Trim();
                                            // After the same fields as format 8, only characters
                                            // 2-4 of the code are kept.
                                            CodigoEmpleado = CodigoEmpleado.Substring(2, 3).Trim();
                                            if (importar_ponches_numerobatch == "S")
                                                Buscar_CodigoEmpleado("numerobatch");
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                            Terminal = Variables.Terminal;
                                            break;
                                        case 17:
                                            // Format 17: fixed-width code 0-4, date 5-14 and time
                                            // 16-23 from the user-picked file.
                                            CodigoEmpleado = linea.Substring(0, 5).Trim();
                                            if (importar_ponches_numerobatch == "S")
                                                Buscar_CodigoEmpleado("numerobatch");
                                            fecha = linea.Substring(5, 10).Trim();
                                            hora = linea.Substring(16, 8).Trim();
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                            Terminal = Variables.Terminal;
                                            break;
                                        case 18:
                                            // Format 18: comma-separated clock, code, date, hh:mm
                                            // and status. Seconds are added as ":00".
                                            reloj = linea.Split(',')[0].Trim();
                                            CodigoEmpleado = linea.Split(',')[1].Trim();
                                            fecha = linea.Split(',')[2].Trim();
                                            hora = linea.Split(',')[3].Trim();
                                            Estatus_Ponche = linea.Split(',')[4].Trim();
                                            hora += ":00";
                                            // The date has the year at 0-3, month at 5-6 and day
                                            // at 8-9, and becomes dd/mm/yyyy.
                                            fecha = fecha.Substring(8, 2).Trim() + "/" + fecha.Substring(5, 2).Trim() + "/" + fecha.Substring(0, 4).Trim();
                                            if (importar_ponches_numerobatch == "S")
                                                Buscar_CodigoEmpleado("numerobatch");
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                            Terminal = Variables.Terminal;
                                            break;
                                        case 19:
                                            // Format 19: fixed-width clock 0-2, code 4-13, date
                                            // 15-24 and time 26-33.
                                            reloj = linea.Substring(0, 3).Trim();
                                            CodigoEmpleado = linea.Substring(4, 10).Trim();
                                            if (importar_ponches_numerobatch == "S")
                                                Buscar_CodigoEmpleado("numerobatch");
                                            fecha = linea.Substring(15, 10).Trim();
                                            // Reordered as dd-mm-yyyy, with dashes rather than
                                            // slashes.
                                            fecha = fecha.Substring(8, 2).Trim() + "-" + fecha.Substring(5, 2).Trim() + "-" + fecha.Substring(0, 4).Trim();
                                            hora = linea.Substring(26, 8).Trim();
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                            Terminal = Variables.Terminal;
                                            break;
                                        case 20:
                                        case 32:
                                            // Formats 20 and 32: code 0-6, date 8-17 (year first),
                                            // time 19-23, reordered to dd-mm-yyyy.
                                            CodigoEmpleado = linea.Substring(0, 7).Trim();
                                            if (importar_ponches_numerobatch == "S")
                                                Buscar_CodigoEmpleado("numerobatch");
                                            fecha = linea.Substring(8, 10).Trim();
                                            fecha = fecha.Substring(8, 2) + "-" + fecha.Substring(5, 2) + "-" + fecha.Substring(0, 4);
                                            hora = linea.Substring(19, 5);
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                            Terminal = Variables.Terminal;
                                            break;
                                        case 21:
                                        case 23:
                                        case 29:
                                            // A line starting with "Location", or whose
                                            // 21-character code field at 12-32 is zero, is
                                            // skipped. A code field that is not numeric throws and
                                            // ends the read through the catch.
                                            if (linea.Substring(0, 8) == "Location" || Convert.ToInt32(linea.Substring(12, 21).Trim()) == 0)
                                            {
                                                continuar = false;
                                            }
                                            else
                                            {
                                                continuar = true;
                                                CodigoEmpleado = linea.Substring(12, 21).Trim();
                                                fecha = linea.Substring(33, 10).Trim();
                                                hora = linea.Substring(44, 5).Trim();
                                                if (importar_ponches_numerobatch == "S")
                                                    Buscar_CodigoEmpleado("numerobatch");
                                                Fecha_Ponche = fecha;
                                                Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                                Terminal = Variables.Terminal;
                                            }
                                            break;
                                        case 33:
                                            // Format 33: lines starting with "N" are the header
                                            // and are skipped.
                                            if (linea.Substring(0, 1).Equals("N"))//encabezado
                                            {
                                                continuar = false;
                                            }
                                            else
                                            {
                                                continuar = true;
                                                CodigoEmpleado = linea.Substring(0, 7).Trim();
                                                // The line length chooses between the layout with a
                                                // four-digit year and the one whose two-digit year
                                                // gets a "20" prefix.
                                                if (linea.Length == 26)
                                                {
                                                    fecha = linea.Substring(7, 10).Trim();
                                                    fecha = fecha.Substring(0, 2) + "-" + fecha.Substring(3, 2) + "-" + fecha.Substring(6, 4);
                                                    hora = linea.Substring(19, 8).Trim();
                                                }
                                                else
                                                {
                                                    fecha = linea.Substring(7, 8).Trim();
                                                    fecha = fecha.Substring(0, 2) + "-" + fecha.Substring(3, 2) + "-20" + fecha.Substring(6, 2);
                                                    hora = linea.Substring(16, 8).Trim();
                                                }
                                                if (importar_ponches_numerobatch == "S")
                                                    Buscar_CodigoEmpleado("numerobatch");
                                                Terminal = Variables.Terminal;
                                                Fecha_Ponche = fecha;
                                                Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                            }
                                            break;
                                        case 35:
                                            // Format 35: comma fields 2 to 4 are start date-time,
                                            // end date-time and an identity number. Dashes are
                                            // removed, so "12-34" becomes "1234".
                                            fecha = linea.Split(',')[1].Trim();
                                            hora = linea.Split(',')[2].Trim();
                                            Hora_Inicial = hora;
                                            Hora_Final = linea.Split(',')[3].Trim();
                                            CodigoEmpleado = linea.Split(',')[4].Trim();
                                            CodigoEmpleado = CodigoEmpleado.Replace("-", "");
                                            Terminal = Variables.Terminal;
                                            // A line whose identity field reads "Personal_ID" is
                                            // the header.
                                            if (CodigoEmpleado != "Personal_ID")
                                            {
                                                // A line whose start equals its end carries no shift
                                                // and is skipped.
                                                if (Hora_Inicial != Hora_Final)
                                                {
                                                    continuar = true;
                                                    fecha = hora.Substring(0, 10).Trim();
                                                    hora = hora.Substring(11, 5).Trim();
                                                    // Matched against the joined identity columns rather
                                                    // than the batch number.
                                                    if (importar_ponches_numerobatch == "S")
                                                        Buscar_CodigoEmpleado("cedula");
                                                    Fecha_Ponche = fecha;
                                                    Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                                }
                                                else
                                                {
                                                    continuar = false;
                                                }
                                            }
                                            else
                                            {
                                                continuar = false;
                                            }
                                            break;
                                        case 38:
                                            // Format 38: the same layout as format 1, saved with
                                            // hour type "99" and with no batch number lookup.
                                            CodigoEmpleado = linea.Substring(0, linea.IndexOf('>')).Trim();
                                            fecha = linea.Substring(linea.IndexOf('>') + 1, 10).Trim();
                                            hora = linea.Substring(linea.IndexOf('>') + 12, 5).Trim();
                                            ano = linea.Substring(linea.IndexOf('>') + 1, 4).Trim();
                                            mes = linea.Substring(linea.IndexOf('>') + 6, 2).Trim();
                                            dia = linea.Substring(linea.IndexOf('>') + 9, 2).Trim();
                                            fecha = dia + '/' + mes + '/' + ano;
                                            TipoHora = "99";
                                            Terminal = Variables.Terminal;
                                            Fecha_Ponche = fecha;
                                            Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                            break;
                                        case 41:
                                            // Format 41: lines starting with "N" or "ï" are taken
                                            // as header lines and skipped.
                                            if (!linea.Substring(0, 1).Equals("N") && !linea.Substring(0, 1).Equals("ï"))//encabezado
                                            {
                                                continuar = true;
                                                CodigoEmpleado = linea.Substring(0, 6).Trim();
                                                k1 = linea.Substring(7, 23).Trim();//nombre
                                                fecha = linea.Substring(31, 10).Trim();
                                                // Code 0-5, name 7-29, date 31-40, an 11-character
                                                // time at 42-52 that is not trimmed, and clock
                                                // 64-73.
                                                hora = linea.Substring(42, 11);
                                                reloj = linea.Substring(64, 10).Trim();
                                                Terminal = Variables.Terminal;
                                                if (importar_ponches_numerobatch == "S")
                                                    Buscar_CodigoEmpleado("cedula");
                                                Fecha_Ponche = fecha;
                                                Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                            }
                                            else
                                            {
                                                continuar = false;
                                            }
                                            break;
                                        case 46:
                                            // Format 46: comma-separated code, name, "date time"
                                            // and clock in field 4. Lines starting with "N" are
                                            // skipped.
                                            if (!linea.Substring(0, 1).Equals("N"))//encabezado
                                            {
                                                continuar = true;
                                                CodigoEmpleado = linea.Split(',')[0].Trim();
                                                k1 = linea.Split(',')[1].Trim();//nombre
                                                fecha = linea.Split(',')[2].Trim();
                                                hora = fecha.Split(' ')[1].Trim();
                                                fecha = fecha.Split(' ')[0].Trim();
                                                reloj = linea.Split(',')[4].Trim();
                                                Terminal = Variables.Terminal;
                                                // Characters 3-4 come first, then 0-1, then 6-9,
                                                // which swaps the first two parts of the date into
                                                // dd/mm/yyyy.
                                                fecha = fecha.Substring(3, 2) + '/' + fecha.Substring(0, 2) + '/' + fecha.Substring(6, 4);
                                                Fecha_Ponche = fecha;
                                                Hora_Ponche = fecha.FormatoFecha(0) + " " + hora;
                                            }
                                            else
                                            {
                                                continuar = false;
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // Reached for blank lines. The line still counts toward
                                    // progress below.
                                    continuar = false;
                                }
                                //**VALIDAR EL TOKEN **//
                                await EstaPausado.EsperarMientrasPausadaAsync();
                                // Checked right after the pause, so a stop confirmed during the
                                // pause ends the read before any save.
                                if (FuenteCancelacion.IsCancellationRequested || cancelado) return false;
                                //**fin del TOKEN **//
                                if (continuar)
                                {
                                    // Status updates are sent only for kept lines.
                                    ModificarUI(() =>
                                    {
                                        Mostrar_mensaje_estatus(0, Fecha_Ponche);
                                    });
                                }
                                progreso++;
                                // Progress is worked out over all lines. For example, 25 of 200
                                // gives 12.5, which Convert.ToInt32 rounds to even, so 12.
                                porciento = Convert.ToInt32(((double)progreso / (double)TotalDatos) * 100);
                                ModificarUI(() =>
                                {
                                    funciones.CargarBarraProgreso(Barra_progreso, porciento);
                                });
                                //**TOKEN Comprueba if esta cancelado o pausado **//
                                if (FuenteCancelacion.IsCancellationRequested || cancelado) return false;
                                //**fin de TOKEN **//

                                if (continuar)
                                {
                                    // False only for a line from formats 5, 13 or 31 dated outside
                                    // the range. The else branch sets it back to true for the next
                                    // line.
                                    if (Transferir_Ponche)
                                    {
                                        // Local mode: saves depend on the code typed on screen.
                                        if (!forma_externa)
                                        {
                                            // A typed code limits the saves to lines whose code
                                            // matches that text exactly.
                                            if (!string.IsNullOrEmpty(Txt_codigo_empleado.Text.Trim()) && Convert.ToInt32(Txt_codigo_empleado.Text.Trim()) > 0)
                                            {
                                                // The comparison is plain string equality after
                                                // trimming, so "12" and "012" do not match.
                                                if (Txt_codigo_empleado.Text.Trim().Equals(CodigoEmpleado))
                                                {
                                                    // Formats 13, 14 and 35 make two saves for each
                                                    // line: the first with the entry values already set,
                                                    // the second after the exit values are loaded.
                                                    if (formato == 13 || formato == 14 || formato == 35)
                                                    {
                                                        // The pause and cancel checks run before each save,
                                                        // so a stop can come between the entry and the exit.
                                                        for (int i = 1; i <= 2; i++)
                                                        {
                                                            //**TOKEN Comprueba if esta pausado **//
                                                            await EstaPausado.EsperarMientrasPausadaAsync();
                                                            if (FuenteCancelacion.IsCancellationRequested || cancelado) return false;
                                                            //**fin de TOKEN **//

                                                            if (i == 2)
                                                            {
                                                                if (formato == 13)
                                                                {
                                                                    // For format 13 the range was already checked when
                                                                    // the line was read, so this check leaves the flag
                                                                    // set.
                                                                    Transferir_Ponche = ((Convert.ToDateTime(fecha.FormatoFecha(0)).Date >= Convert.ToDateTime(Fecha_del.DateTime.FormatoFecha(0)).Date) && (Convert.ToDateTime(fecha.FormatoFecha(0)).Date <= Convert.ToDateTime(Fecha_al.DateTime.FormatoFecha(0)).Date)) ? true : false;
                                                                    // The exit is moved to the next day when it falls on
                                                                    // the same date as the entry but at an earlier hour.
                                                                    // For example, an entry at 22.00 with an exit at
                                                                    // 06.00 on "01/15/2023" becomes an exit on
                                                                    // 01/16/2023 at 06:00.
                                                                    // Fecha_Final is read as mm/dd/yyyy: the year is at
                                                                    // 6-9, the month at 0-1 and the day at 3-4.
                                                                    FechaTemporal = new DateTime(Convert.ToInt16(Fecha_Final.Substring(6, 4)), Convert.ToInt16(Fecha_Final.Substring(0, 2)), Convert.ToInt16(Fecha_Final.Substring(3, 2)));
                                                                    if (FechaTemporal == Convert.ToDateTime(fecha.FormatoFecha(0)).Date && Convert.ToDouble(Hora_Final) < Convert.ToDouble(hora))
                                                                    {
                                                                        FechaTemporal = FechaTemporal.AddDays(1);
                                                                        Fecha_Final = FechaTemporal.FormatoFecha(1);
                                                                    }
                                                                    // Hora_Final is split the same way as the start
                                                                    // hour, so "6.30" gives "06:30". The dd/mm/yyyy date
                                                                    // is rebuilt from the mm/dd/yyyy Fecha_Final, so
                                                                    // FormatoFecha(1) above must produce mm/dd/yyyy too.
                                                                    minutos = Hora_Final.Split('.')[1].PadLeft(2, '0');
                                                                    hora = Hora_Final.Split('.')[0].PadLeft(2, '0');
                                                                    mes = Fecha_Final.Substring(0, 2).Trim();
                                                                    dia = Fecha_Final.Substring(3, 2).Trim();
                                                                    ano = Fecha_Final.Substring(6, 4).Trim();
                                                                    Hora_Ponche = hora + ":" + minutos;
                                                                    Fecha_Ponche = dia + '/' + mes + '/' + ano;
                                                                    Hora_Ponche = Fecha_Ponche.FormatoFecha(0) + " " + Hora_Ponche;
                                                                }
                                                                else
                                                                {
                                                                    // Formats 14 and 35 take the exit straight from
                                                                    // Hora_Final.
                                                                    if (formato == 14 || formato == 35)
                                                                    {
                                                                        // For formats 14 and 35 the end field holds the date in
                                                                        // characters 0-9 and hh:mm in characters 11-15.
                                                                        Hora_Ponche = Hora_Final.Substring(0, 10).FormatoFecha(0) + " " + Hora_Final.Substring(11, 5).Trim();
                                                                        Fecha_Ponche = Hora_Final.Substring(0, 10).Trim();
                                                                    }
                                                                }
                                                            }
                                                            // Called once per pass, so each shift line adds two
                                                            // report entries.
                                                            GrabarPonches();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        GrabarPonches();
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // This is the unfiltered path, with no employee code
                                                // typed on screen. Every line that reaches it is saved
                                                // through the same two-pass logic.
                                                if (formato == 13 || formato == 14 || formato == 35)
                                                {
                                                    // Same two-pass save as the filtered branch, applied
                                                    // to every kept line.
                                                    for (int i = 1; i <= 2; i++)
                                                    {
                                                        //**TOKEN Comprueba if esta pausado **//
                                                        await EstaPausado.EsperarMientrasPausadaAsync();
                                                        if (FuenteCancelacion.IsCancellationRequested || cancelado) return false;
                                                        //**fin de TOKEN **//
                                                        if (i == 2)
                                                        {
                                                            if (formato == 13)
                                                            {
                                                                // Same exit roll-over as the filtered branch: an
                                                                // exit on the entry date at a lower hour moves to
                                                                // the next day.
                                                                FechaTemporal = new DateTime(Convert.ToInt16(Fecha_Final.Substring(6, 4)), Convert.ToInt16(Fecha_Final.Substring(0, 2)), Convert.ToInt16(Fecha_Final.Substring(3, 2)));
                                                                if (FechaTemporal == Convert.ToDateTime(fecha.FormatoFecha(0)).Date && Convert.ToDouble(Hora_Final) < Convert.ToDouble(hora))
                                                                {
                                                                    FechaTemporal = FechaTemporal.AddDays(1);
                                                                    Fecha_Final = FechaTemporal.FormatoFecha(1);
                                                                }
                                                                minutos = Hora_Final.Split('.')[1].PadLeft(2, '0');
                                                                hora = Hora_Final.Split('.')[0].PadLeft(2, '0');
                                                                mes = Fecha_Final.Substring(0, 2).Trim();
                                                                dia = Fecha_Final.Substring(3, 2).Trim();
                                                                ano = Fecha_Final.Substring(6, 4).Trim();
                                                                Hora_Ponche = hora + ":" + minutos;
                                                                Fecha_Ponche = dia + '/' + mes + '/' + ano;
                                                                Hora_Ponche = Fecha_Ponche.FormatoFecha(0) + " " + Hora_Ponche;
                                                            }
                                                            else
                                                            {
                                                                if (formato == 14)
                                                                {
                                                                    Hora_Ponche = Hora_Final.Substring(0, 10).FormatoFecha(0) + " " + Hora_Final.Substring(11, 5).Trim();
                                                                    Fecha_Ponche = Hora_Final.Substring(0, 10).Trim();
                                                                }
                                                                else
                                                                {
                                                                    Hora_Ponche = Hora_Final.Substring(0, 10).FormatoFecha(0) + " " + Hora_Final.Substring(11, 5).Trim();
                                                                    Fecha_Ponche = Hora_Final.Substring(0, 10).Trim();
                                                                }
                                                            }
                                                        }
                                                        // One save for the entry and one for the exit.
                                                        GrabarPonches();
                                                    }
                                                }
                                                else
                                                {
                                                    GrabarPonches();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            //-- transferencia de ponches --//
                                            if (cantidad_empleados > 0)
                                            {
                                                //-- busqueda --//
                                                DataRow[] fila = dataset_empleados.Tables[0].Select("codigo_empleado = " + CodigoEmpleado);
                                                // In external mode, a punch is saved only when its
                                                // code appears in the caller's employee table. Other
                                                // codes are skipped silently.
                                                if (fila.Count() > 0)
                                                {
                                                    CodigoEmpleadoExterno = fila[0]["codigo_empleado"].ToString();
                                                    // The same entry-then-exit saves as in local mode,
                                                    // limited to the listed employees.
                                                    if (formato == 13 || formato == 14 || formato == 35)
                                                    {
                                                        for (int i = 1; i <= 2; i++)
                                                        {
                                                            //**TOKEN Comprueba if esta pausado **//
                                                            await EstaPausado.EsperarMientrasPausadaAsync();
                                                            if (FuenteCancelacion.IsCancellationRequested || cancelado) return false;
                                                            //**fin de TOKEN **//

                                                            if (i == 2)
                                                            {
                                                                if (formato == 13)
                                                                {
                                                                    Transferir_Ponche = ((Convert.ToDateTime(fecha.FormatoFecha(0)).Date >= Convert.ToDateTime(Fecha_del.DateTime.FormatoFecha(0)).Date) && (Convert.ToDateTime(fecha.FormatoFecha(0)).Date <= Convert.ToDateTime(Fecha_al.DateTime.FormatoFecha(0)).Date)) ? true : false;
                                                                    FechaTemporal = new DateTime(Convert.ToInt16(Fecha_Final.Substring(6, 4)), Convert.ToInt16(Fecha_Final.Substring(0, 2)), Convert.ToInt16(Fecha_Final.Substring(3, 2)));
                                                                    if (FechaTemporal == Convert.ToDateTime(fecha.FormatoFecha(0)).Date && Convert.ToDouble(Hora_Final) < Convert.ToDouble(hora))
                                                                    {
                                                                        FechaTemporal = FechaTemporal.AddDays(1);
                                                                        Fecha_Final = FechaTemporal.FormatoFecha(1);
                                                                    }
                                                                    minutos = Hora_Final.Split('.')[1].PadLeft(2, '0');
                                                                    hora = Hora_Final.Split('.')[0].PadLeft(2, '0');
                                                                    mes = Fecha_Final.Substring(0, 2).Trim();
                                                                    dia = Fecha_Final.Substring(3, 2).Trim();
                                                                    ano = Fecha_Final.Substring(6, 4).Trim();
                                                                    Hora_Ponche = hora + ":" + minutos;
                                                                    Fecha_Ponche = dia + '/' + mes + '/' + ano;
                                                                    Hora_Ponche = Fecha_Ponche.FormatoFecha(0) + " " + Hora_Ponche;
                                                                }
                                                                else
                                                                {
                                                                    if (formato == 14 || formato == 35)
                                                                    {
                                                                        Hora_Ponche = Hora_Final.Substring(0, 10).FormatoFecha(0) + " " + Hora_Final.Substring(11, 5).Trim();
                                                                        Fecha_Ponche = Hora_Final.Substring(0, 10).Trim();
                                                                    }
                                                                }
                                                            }
                                                            GrabarPonches();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        GrabarPonches();
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // An empty employee set in external mode ends the
                                                // read with error set, and Iniciarlizar_valores
                                                // shows status 8 for it.
                                                error = true;
                                                return false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Resets the range flag so that one out-of-range line does
                                        // not block the lines after it.
                                        Transferir_Ponche = true;
                                    }
                                }

                                //**TOKEN Comprueba if esta cancelado **//
                                if (FuenteCancelacion.IsCancellationRequested || cancelado) return false;
                                //**fin de TOKEN **//
                            }
                        }
                        catch (Exception excepcion)
                        {
                            // Any parse or save exception ends the whole read. The message is
                            // shown through ModificarUI, and false makes Transferir cancel the
                            // run.
                            continuar = false;
                            error = true;
                            ModificarUI(() =>
                            {
                                XtraMessageBox.Show(this, "Ha ocurrido un error inesperado transfiriendo los ponches,\npor favor contacte al administrador del sistema.\n\nDetalles del Error:\n\n" + excepcion.Message,
                                "AVISO - ERROR TRANSFIRIENDO PONCHES", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            });
                            return false;
                        }
                    }
                }
            }
            else
            {
                // The query branch: every row returned for this day is turned into one punch, or
                // up to four for format 39.
                try
                {
                    TotalDatos = 0;
                    progreso = 0;
                    porciento = 0;
                    ModificarUI(() =>
                    {
                        Barra_progreso.EditValue = 0;
                    });
                    // Set from the rows, so an empty result skips the loop with no division.
                    TotalDatos = RsPonches.Rows.Count;
                    for (int i = 0; i < RsPonches.Rows.Count; i++)
                    {
                        continuar = true;
                        TipoHora = "0";
                        // Formats 28 and 39 keep the code from the source; all others are
                        // translated through EMPLEADO when the parameter is "S".
                        if (importar_ponches_numerobatch == "S" && formato != 28 && formato != 39)
                        {
                            // Matches numerobatch over all EMPLEADO rows and takes the first row
                            // returned.
                            comandoTemporal = "select codigo_empleado from EMPLEADO where numerobatch = " +
                                RsPonches.Rows[i]["codigo_empleado"].ToString().Trim().Comillas();
                            RsEmpleado = FuncionesComunesExtension.EjecutarSQL(comandoTemporal);
                            if (RsEmpleado.Rows.Count > 0)
                            {
                                CodigoEmpleado = RsEmpleado.Rows[0]["codigo_empleado"].ToString().Trim();
                            }
                            else
                            {
                                // A row whose batch number has no employee is skipped, although it
                                // still counts toward progress.
                                continuar = false;
                            }
                        }
                        else
                            CodigoEmpleado = RsPonches.Rows[i]["codigo_empleado"].ToString().Trim();

                        // Terminal comes from the row, with Variables.Terminal used when it is
                        // empty.
                        Terminal = RsPonches.Rows[i]["terminal"].ToString();
                        if (string.IsNullOrEmpty(Terminal))
                            Terminal = Variables.Terminal;

                        ConCodigo = false;
                        // Evaluated again for each row from the text box, which is locked during
                        // the run.
                        if (!string.IsNullOrEmpty(Txt_codigo_empleado.Text.Trim()) && Convert.ToInt32(Txt_codigo_empleado.Text.Trim()) > 0)
                            ConCodigo = true;
                        //**Comprueba if esta pausado **//
                        await EstaPausado.EsperarMientrasPausadaAsync();
                        if (FuenteCancelacion.IsCancellationRequested || cancelado) return false;
                        //**fin de TOKEN **//
                        Fecha_Ponche = FechaTransferir.FormatoFecha(2);
                        // Fecha_Ponche was just set from FechaTransferir, the day queried, rather
                        // than from the row's own checktime.
                        if (continuar)
                        {
                            ModificarUI(() =>
                            {
                                Mostrar_mensaje_estatus(0, Fecha_Ponche);
                            });
                        }
                        progreso++;
                        porciento = Convert.ToInt32(((double)progreso / (double)TotalDatos) * 100);
                        ModificarUI(() =>
                        {
                            funciones.CargarBarraProgreso(Barra_progreso, porciento);
                        });
                        // Every format except 39 has a single checktime column and gives one punch
                        // per row.
                        if (formato != 39)
                        {
                            if (!string.IsNullOrEmpty(RsPonches.Rows[i]["checktime"].ToString()))
                            {
                                // Only hours and minutes of checktime are kept; the date prefix
                                // comes from the day being processed.
                                Hora_Ponche = Convert.ToDateTime(RsPonches.Rows[i]["checktime"]).ToString("HH:mm");
                                Hora_Ponche = Fecha_Ponche.FormatoFecha(0) + " " + Hora_Ponche;
                            }
                            if (continuar)
                            {
                                // The same employee rules as the text branch, without the two-pass
                                // shift save.
                                if (!forma_externa)
                                {
                                    if (ConCodigo)
                                    {
                                        if (Txt_codigo_empleado.Text.Trim().Equals(CodigoEmpleado))
                                        {
                                            GrabarPonches();
                                        }
                                    }
                                    else
                                    {
                                        GrabarPonches();
                                    }
                                }
                                else
                                {
                                    //-- transferencia de ponches --//
                                    if (cantidad_empleados > 0)
                                    {
                                        //-- busqueda --//
                                        DataRow[] fila = dataset_empleados.Tables[0].Select("codigo_empleado = " + CodigoEmpleado);
                                        // Rows whose code is not in the caller's table are skipped
                                        // silently.
                                        if (fila.Count() > 0)
                                        {
                                            CodigoEmpleadoExterno = fila[0]["codigo_empleado"].ToString();
                                            GrabarPonches();
                                        }
                                    }
                                    else
                                    {
                                        // An empty employee set ends the read with error set.
                                        error = true;
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Format 39: a row has up to four punch columns, ponche1 to ponche4,
                            // and each non-empty one becomes its own save.
                            string HCodigo_EmpleadoTemporal = "";
                            if (importar_ponches_numerobatch == "S")
                            {
                                Buscar_CodigoEmpleado("numerobatch");
                            }
                            HCodigo_EmpleadoTemporal = CodigoEmpleado;
                            // The code is saved first because the check inside the loop can blank
                            // it; it is restored at the end of each pass.
                            for (int ii = 1; ii <= 4; ii++)
                            {
                                //**Comprueba if esta pausado **//
                                await EstaPausado.EsperarMientrasPausadaAsync();
                                if (FuenteCancelacion.IsCancellationRequested || cancelado) return false;
                                //**fin de TOKEN **//

                                if (!(string.IsNullOrEmpty(RsPonches.Rows[i]["ponche1"].ToString()) && string.IsNullOrEmpty(RsPonches.Rows[i]["ponche2"].ToString()) &&
                                    string.IsNullOrEmpty(RsPonches.Rows[i]["ponche3"].ToString()) && string.IsNullOrEmpty(RsPonches.Rows[i]["ponche4"].ToString())))
                                {
                                    // Pass ii picks column ii when that column is not empty.
                                    if (ii == 1 && !string.IsNullOrEmpty(RsPonches.Rows[i]["ponche1"].ToString()))
                                        Hora_Ponche = RsPonches.Rows[i]["ponche1"].ToString();
                                    if (ii == 2 && !string.IsNullOrEmpty(RsPonches.Rows[i]["ponche2"].ToString()))
                                        Hora_Ponche = RsPonches.Rows[i]["ponche2"].ToString();
                                    if (ii == 3 && !string.IsNullOrEmpty(RsPonches.Rows[i]["ponche3"].ToString()))
                                        Hora_Ponche = RsPonches.Rows[i]["ponche3"].ToString();
                                    if (ii == 4 && !string.IsNullOrEmpty(RsPonches.Rows[i]["ponche4"].ToString()))
                                        Hora_Ponche = RsPonches.Rows[i]["ponche4"].ToString();
                                }
                                // The date comes from the row's own checktime, unlike the other
                                // query formats.
                                Fecha_Ponche = !string.IsNullOrEmpty(RsPonches.Rows[i]["checktime"].ToString()) ?
                                    Convert.ToDateTime(RsPonches.Rows[i]["checktime"]).FormatoFecha(2) : "";
                                if (!string.IsNullOrEmpty(Fecha_Ponche) && !string.IsNullOrEmpty(Hora_Ponche))
                                {
                                    Hora_Ponche = Fecha_Ponche.FormatoFecha(0) + " " + Hora_Ponche;
                                    // With the parameter on, a row whose raw number is empty or
                                    // zero has its code blanked for this pass, which skips the
                                    // save.
                                    if (importar_ponches_numerobatch == "S" && (string.IsNullOrEmpty(this.NumeroBatch) || Convert.ToDouble(this.NumeroBatch) == 0))
                                        CodigoEmpleado = "";
                                    // Codes that are empty or zero are never sent to
                                    // GrabarPonches.
                                    if (!string.IsNullOrEmpty(CodigoEmpleado) && Convert.ToInt32(CodigoEmpleado) != 0)
                                    {
                                        GrabarPonches();
                                        // Cleared after each save so that an empty column in the
                                        // next pass does not repeat the previous time.
                                        Hora_Ponche = "";
                                    }
                                    continuar = false;
                                }
                                // Puts back the code from before this pass, undoing any blanking
                                // above.
                                CodigoEmpleado = HCodigo_EmpleadoTemporal;
                            }
                            // Cleared after the row so that the next row starts with no time.
                            Hora_Ponche = "";
                        }
                        //**TOKEN Comprueba if esta cancelado **//
                        if (FuenteCancelacion.IsCancellationRequested || cancelado) return false;
                        //**fin de TOKEN **//                                  
                    }
                }
                catch (Exception excepcion)
                {
                    // Same handling as the text branch: the error dialog, then false so that
                    // Transferir cancels the run.
                    continuar = false;
                    error = true;
                    ModificarUI(() =>
                    {
                        XtraMessageBox.Show(this, "Ha ocurrido un error inesperado transfiriendo los ponches,\npor favor contacte al administrador del sistema.\n\nDetalles del Error:\n\n" + excepcion.Message,
                                "AVISO - ERROR TRANSFIRIENDO PONCHES", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    });
                    return false;
                }
            }

            //TOKEN Comprueba if esta cancelado
            if (FuenteCancelacion.IsCancellationRequested || cancelado)
                return false;
            //fIN de TOKEN

            return true;
        }

        /// <summary>
        /// Sets the seleccion cell of every data row to 1 or 0 to match the check box.
        /// </summary>
        private void Chk_seleccionar_todos_CheckedChanged(object sender, EventArgs e)
        {
            for (int indice = 0; indice < Dgrid_Reloj.DataRowCount; indice++)
            {
                Dgrid_Reloj.SetRowCellValue(indice, "seleccion", Chk_seleccionar_todos.Checked ? 1 : 0);
            }
        }

        /// <summary>
        /// When the typed code has changed and is positive, checks that it exists for the current
        /// company and plant. A match writes back the stored code; no match shows a warning and
        /// clears the box.
        /// </summary>
        private void Txt_codigo_empleado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Txt_codigo_empleado.IsModified)
            {
                // The digits-only mask with at most six characters keeps Convert.ToInt32 within
                // range.
                if (!string.IsNullOrEmpty(Txt_codigo_empleado.Text.Trim()) && Convert.ToInt32(Txt_codigo_empleado.Text.Trim()) > 0)
                {
                    string codigo_empleado = Txt_codigo_empleado.Text.Trim();
                    comando = @"select codigo_empleado from EMPLEADO where codigo_empleado = " + codigo_empleado.Comillas() + @"
                             and codigo_empresa = " + Variables.Codigo_empresa.Comillas() + @" and codigo_planta = " + Variables.Codigo_planta.Comillas();
                    DataTable RsParametros = FuncionesComunesExtension.EjecutarSQL(comando);
                    if (RsParametros.Rows.Count > 0)
                    {
                        // The text is replaced with the stored, trimmed code, so later string
                        // comparisons use the same form as the database.
                        Txt_codigo_empleado.Text = RsParametros.Rows[0]["codigo_empleado"].ToString().Trim();
                    }
                    else
                    {
                        ValidadorCampos.ValidarCampo(this.Txt_codigo_empleado, "El código del empleado ("
                            + Txt_codigo_empleado.Text + ") no está registrado en el maestro de empleados o existe.\n\n"
                          + "Digite otro código o seleccione uno mediante la consulta de empleados para poder continuar...", "AVISO - CODIGO EMPLEADO(A)", true);
                        // Clearing the box removes the filter, so a later run covers every
                        // employee.
                        Txt_codigo_empleado.EditValue = "";
                    }
                }
            }
        }

        /// <summary>
        /// Any cell change, including ticking or unticking a clock, rechecks whether the file
        /// picker must show.
        /// </summary>
        private void Dgrid_Reloj_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            MostrarOcultar_SeleccionArchivo();
        }

        /// <summary>
        /// Keeps Del on or before Al by moving Al forward. For example, with Al on the 10th,
        /// choosing Del on the 12th sets Al to the 12th.
        /// </summary>
        private void Fecha_del_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Fecha_al.Text) && !Fecha_al.Text.Equals("Indicar Fecha"))
            {
                DateTime fechadel = Fecha_del.DateTime;
                fechadel = fechadel.Date;
                // Only the date parts are compared; CompareTo gives 1 when Del is later.
                if (fechadel.CompareTo(this.Fecha_al.DateTime.Date) == 1)
                {
                    this.Fecha_al.EditValue = this.Fecha_del.EditValue;
                }
            }
        }

        /// <summary>
        /// Mirror of the Del handler: an Al earlier than Del pulls Del back to Al.
        /// </summary>
        private void Fecha_al_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Fecha_del.Text) && !Fecha_del.Text.Equals("Indicar Fecha"))
            {
                if (Fecha_al.EditValue != null)
                {
                    DateTime fechaal = Fecha_al.DateTime;
                    fechaal = fechaal.Date;
                    // Skipped when Al is null, so clearing the picker does not move Del.
                    if (fechaal.CompareTo(this.Fecha_del.DateTime.Date) < 0)
                    {
                        this.Fecha_del.EditValue = this.Fecha_al.EditValue;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when focus leaves the start date. A date in a closed or unknown period keeps the
        /// focus on the picker.
        /// </summary>
        private void Fecha_del_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Fecha_del.EditValue != null)
            {
                // ValidarFecha shows its own message before returning false.
                if (!ValidarFecha())
                {
                    e.Cancel = true;
                    // Sends an Escape keystroke to the focused editor before focus is forced back.
                    SendKeys.Send("{ESC}");
                    this.Fecha_del.Focus();
                    this.Fecha_del.Select();
                }
            }
        }

        /// <summary>
        /// Closing during a run pauses the worker and asks. Yes cancels the source and lets the
        /// close go on; No cancels the close and resumes.
        /// </summary>
        private void Transferir_Ponches_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ejecutado)
            {
                // The pause is set before the question, so no saves happen while it is open.
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1, FechaTransferir.FormatoFecha(2));
                DialogResult selecciona_salir = XtraMessageBox.Show(this, "Se están Procesando los Ponches.\n\n¿Esta seguro que desea Salir?",
                   "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (selecciona_salir == DialogResult.Yes)
                {
                    // Only the source is cancelled here; the pause stays set, and the close
                    // continues.
                    FuenteCancelacion.Cancel();
                }
                else
                {
                    // The close is cancelled and the worker released, so the run goes on from
                    // where it paused.
                    e.Cancel = true;
                    FuentePausa.EstaPausado = false;
                    Mostrar_mensaje_estatus(0, FechaTransferir.FormatoFecha(2));
                }
            }
        }


        /// <summary>
        /// The glyph button opens the employee search and copies the chosen code into the box.
        /// </summary>
        private void Txt_codigo_empleado_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                Consultas.Consulta_Empleados frmce = new Consultas.Consulta_Empleados();
                frmce.ShowDialog();
                // Nothing is copied when the search closes without a choice.
                if (frmce.Seleccionado)
                {
                    Txt_codigo_empleado.Text = frmce.Codigo;
                }
            }
        }

        /// <summary>
        /// Checks the dates, at least one ticked clock and, when needed, a chosen file, then starts
        /// the run.
        /// </summary>
        private void Btn_transferir_Click(object sender, EventArgs e)
        {
            // A true result from ValidarCampo stops the click.
            if (ValidadorCampos.ValidarCampo(this.Fecha_del, "Debe indicar la Fecha Inicial", "SELECCIONAR FECHAS", false)) return;
            if (ValidadorCampos.ValidarCampo(this.Fecha_al, "Debe indicar la Fecha Final", "SELECCIONAR FECHAS", false)) return;
            seleccionado = false;
            // One ticked row is enough to pass the check.
            for (int indice = 0; indice < Dgrid_Reloj.RowCount; indice++)
            {
                if (Convert.ToInt32(Dgrid_Reloj.GetRowCellValue(indice, "seleccion")) == 1)
                {
                    seleccionado = true;
                    break;
                }
            }
            if (!seleccionado)
            {
                ValidadorCampos.ValidarCampo(gb_reloj, "Debe seleccionar al menos un reloj para continuar...", "AVISO - SELECCIONAR RELOJ");
            }
            else
            {
                // Gb_Ruta is visible only when a ticked clock reads the user-picked file, so a
                // path is required only then.
                if (Gb_Ruta.Visible)
                {
                    if (ValidadorCampos.ValidarCampo(this.Txt_Ruta, "Atención!!!, tiene marcado un reloj que requiere seleccionar un archivo.\nPor favor seleccione el archivo para continuar...",
                    "AVISO - SELECCIONAR ARCHIVO", false)) return;
                }
                // Returns as soon as the worker starts; the outcome is handled inside
                // Iniciarlizar_valores.
                Iniciarlizar_valores();
            }
        }

        /// <summary>
        /// Opens the stop question through Detener_proceso.
        /// </summary>
        private void Btn_detener_Click(object sender, EventArgs e)
        {
            Detener_proceso();
        }

        /// <summary>
        /// Empties the file path, which is the only way to clear the read-only box.
        /// </summary>
        private void Btn_Limpiar_Click(object sender, EventArgs e)
        {
            Txt_Ruta.EditValue = "";
        }

        /// <summary>
        /// Lets the user choose the file for the formats that read a picked file, with a wait
        /// overlay shown meanwhile.
        /// </summary>
        private void Btn_Buscar_Archivo_Click(object sender, EventArgs e)
        {
            // The overlay handle is kept in Espera so that it can be closed when the dialog ends.
            Espera = WaitForm.MostrarEspera(this, true, true);
            OpenFileDialog Ofd = new OpenFileDialog()
            {
                Title = "Adjuntar Documento TXT / CSV (Seleccionar)",
                Filter = "Todos los Archivos Soportados (*.*)|*.txt;*.csv;|Archivo TXT (*.txt)|*.txt|Archivo CSV (*.csv)|*.csv",
                FilterIndex = 0,
                RestoreDirectory = true
            };
            // A chosen file sets the path; cancelling the dialog clears it.
            if (Ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    Txt_Ruta.EditValue = Ofd.FileName;
                }
                catch (Exception excepcion)
                {
                    XtraMessageBox.Show("Ha ocurrido un error cargando el archivo.\n\nDetalles del error:\n\n" + excepcion.Message, "ERROR CARGANDO ARCHIVO",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    WaitForm.CerrarEspera(Espera);
                }
            }
            else Txt_Ruta.EditValue = "";
            // Reached on every path after the dialog, so the overlay is closed.
            WaitForm.CerrarEspera(Espera);
        }

        /// <summary>
        /// Exit button. During a run it pauses and asks before cancelling; otherwise it just asks
        /// for confirmation.
        /// </summary>
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            if (ejecutado)
            {
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1, FechaTransferir.FormatoFecha(2));
                DialogResult selecciona_salir = XtraMessageBox.Show(this, "Se están Transfiriendo los Ponches.\n\n¿Esta seguro que desea Salir?",
                   "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (selecciona_salir == DialogResult.Yes)
                {
                    // ejecutado is cleared before Close, so the closing handler does not ask the
                    // same question a second time.
                    ejecutado = false;
                    FuenteCancelacion.Cancel();
                    this.Close();
                }
                else
                {
                    // No: the pause is released and the running status restored.
                    FuentePausa.EstaPausado = false;
                    Mostrar_mensaje_estatus(0, FechaTransferir.FormatoFecha(2));
                }
            }
            else
            {
                // With no run in progress, a simple confirmation is enough.
                DialogResult selecciona_salir = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?",
                   "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (selecciona_salir == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Standard disposal of the designer container, then of the base form.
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
        /// Builds and lays out every control, binds the grid columns to the SETUPRELOJ field names,
        /// and wires the event handlers the logic above relies on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transferir_Ponches));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnaSeleccion = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Btn_transferir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_detener = new DevExpress.XtraEditors.SimpleButton();
            this.gb_empleados = new DevExpress.XtraEditors.GroupControl();
            this.Txt_codigo_empleado = new DevExpress.XtraEditors.ButtonEdit();
            this.gb_rangos_fechas = new DevExpress.XtraEditors.GroupControl();
            this.Fecha_al = new DevExpress.XtraEditors.DateEdit();
            this.Fecha_del = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Chk_seleccionar_todos = new DevExpress.XtraEditors.CheckEdit();
            this.DgridControl_Reloj = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_Reloj = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_reloj = new DevExpress.XtraEditors.GroupControl();
            this.Label_mensaje = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Barra_progreso = new DevExpress.XtraEditors.ProgressBarControl();
            this.Gb_Ruta = new DevExpress.XtraEditors.GroupControl();
            this.Btn_Buscar_Archivo = new DevExpress.XtraEditors.SimpleButton();
            this.Txt_Ruta = new DevExpress.XtraEditors.MemoEdit();
            this.Btn_Limpiar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnaSeleccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_empleados)).BeginInit();
            this.gb_empleados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_empleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_rangos_fechas)).BeginInit();
            this.gb_rangos_fechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_al.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_al.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_del.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_del.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_seleccionar_todos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_Reloj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_Reloj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_reloj)).BeginInit();
            this.gb_reloj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Barra_progreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Ruta)).BeginInit();
            this.Gb_Ruta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Ruta.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Transferir";
            this.gridColumn46.ColumnEdit = this.ColumnaSeleccion;
            this.gridColumn46.FieldName = "seleccion";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 60;
            // 
            // ColumnaSeleccion
            // 
            this.ColumnaSeleccion.AutoHeight = false;
            this.ColumnaSeleccion.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgFlag1;
            this.ColumnaSeleccion.Name = "ColumnaSeleccion";
            this.ColumnaSeleccion.ValueChecked = 1;
            this.ColumnaSeleccion.ValueGrayed = -1;
            this.ColumnaSeleccion.ValueUnchecked = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Btn_transferir);
            this.groupControl1.Controls.Add(this.Btn_salir);
            this.groupControl1.Controls.Add(this.Btn_detener);
            this.groupControl1.Location = new System.Drawing.Point(554, 222);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(83, 152);
            this.groupControl1.TabIndex = 2;
            // 
            // Btn_transferir
            // 
            this.Btn_transferir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_transferir.ImageOptions.Image")));
            this.Btn_transferir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_transferir.ImageOptions.ImageToTextIndent = 0;
            this.Btn_transferir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.Btn_transferir.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_transferir.Location = new System.Drawing.Point(6, 8);
            this.Btn_transferir.Name = "Btn_transferir";
            this.Btn_transferir.Size = new System.Drawing.Size(70, 42);
            this.Btn_transferir.TabIndex = 0;
            this.Btn_transferir.Text = "&Aceptar";
            this.Btn_transferir.Click += new System.EventHandler(this.Btn_transferir_Click);
            // 
            // Btn_salir
            // 
            this.Btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salir.ImageOptions.Image")));
            this.Btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salir.ImageOptions.ImageToTextIndent = 0;
            this.Btn_salir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.Btn_salir.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_salir.Location = new System.Drawing.Point(6, 103);
            this.Btn_salir.Name = "Btn_salir";
            this.Btn_salir.Size = new System.Drawing.Size(70, 42);
            this.Btn_salir.TabIndex = 2;
            this.Btn_salir.Text = "&Salir";
            this.Btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // Btn_detener
            // 
            this.Btn_detener.Enabled = false;
            this.Btn_detener.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_detener.ImageOptions.ImageToTextIndent = 0;
            this.Btn_detener.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.Btn_detener.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_detener.ImageOptions.SvgImage")));
            this.Btn_detener.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_detener.Location = new System.Drawing.Point(6, 55);
            this.Btn_detener.Name = "Btn_detener";
            this.Btn_detener.Size = new System.Drawing.Size(70, 42);
            this.Btn_detener.TabIndex = 1;
            this.Btn_detener.Text = "&Detener";
            this.Btn_detener.Click += new System.EventHandler(this.Btn_detener_Click);
            // 
            // gb_empleados
            // 
            this.gb_empleados.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_empleados.CaptionImageOptions.SvgImage")));
            this.gb_empleados.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_empleados.Controls.Add(this.Txt_codigo_empleado);
            this.gb_empleados.Location = new System.Drawing.Point(446, 110);
            this.gb_empleados.Name = "gb_empleados";
            this.gb_empleados.Size = new System.Drawing.Size(191, 62);
            this.gb_empleados.TabIndex = 1;
            this.gb_empleados.Text = "Código Empleado";
            // 
            // Txt_codigo_empleado
            // 
            this.Txt_codigo_empleado.EnterMoveNextControl = true;
            this.Txt_codigo_empleado.Location = new System.Drawing.Point(51, 31);
            this.Txt_codigo_empleado.Name = "Txt_codigo_empleado";
            this.Txt_codigo_empleado.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions4.SvgImage")));
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(14, 14);
            this.Txt_codigo_empleado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_codigo_empleado.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.Txt_codigo_empleado.Properties.MaskSettings.Set("mask", "\\d+");
            this.Txt_codigo_empleado.Properties.MaskSettings.Set("saveLiterals", false);
            this.Txt_codigo_empleado.Properties.MaskSettings.Set("allowBlankInput", true);
            this.Txt_codigo_empleado.Properties.MaskSettings.Set("placeholder", '\0');
            this.Txt_codigo_empleado.Properties.MaskSettings.Set("showPlaceholders", false);
            this.Txt_codigo_empleado.Properties.MaskSettings.Set("isAutoComplete", false);
            this.Txt_codigo_empleado.Properties.MaxLength = 6;
            this.Txt_codigo_empleado.Size = new System.Drawing.Size(124, 20);
            this.Txt_codigo_empleado.TabIndex = 0;
            this.Txt_codigo_empleado.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Txt_codigo_empleado_ButtonClick);
            this.Txt_codigo_empleado.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_codigo_empleado_Validating);
            // 
            // gb_rangos_fechas
            // 
            this.gb_rangos_fechas.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_rangos_fechas.CaptionImageOptions.SvgImage")));
            this.gb_rangos_fechas.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_rangos_fechas.Controls.Add(this.Fecha_al);
            this.gb_rangos_fechas.Controls.Add(this.Fecha_del);
            this.gb_rangos_fechas.Controls.Add(this.labelControl2);
            this.gb_rangos_fechas.Controls.Add(this.labelControl3);
            this.gb_rangos_fechas.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_rangos_fechas.Location = new System.Drawing.Point(446, 5);
            this.gb_rangos_fechas.Name = "gb_rangos_fechas";
            this.gb_rangos_fechas.Size = new System.Drawing.Size(191, 94);
            this.gb_rangos_fechas.TabIndex = 0;
            this.gb_rangos_fechas.Text = "Transferir Ponches";
            // 
            // Fecha_al
            // 
            this.Fecha_al.EditValue = null;
            this.Fecha_al.EnterMoveNextControl = true;
            this.Fecha_al.Location = new System.Drawing.Point(51, 63);
            this.Fecha_al.Name = "Fecha_al";
            this.Fecha_al.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.Fecha_al.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_al.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_al.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.Fecha_al.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_al.Properties.EditFormat.FormatString = "dd MMM yyyy";
            this.Fecha_al.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_al.Properties.Mask.EditMask = "dd MMM yyyy";
            this.Fecha_al.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_al.Properties.NullText = "Indicar Fecha";
            this.Fecha_al.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_al.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_al.Properties.ShowWeekNumbers = true;
            this.Fecha_al.Size = new System.Drawing.Size(124, 20);
            this.Fecha_al.TabIndex = 3;
            this.Fecha_al.EditValueChanged += new System.EventHandler(this.Fecha_al_EditValueChanged);
            // 
            // Fecha_del
            // 
            this.Fecha_del.EditValue = null;
            this.Fecha_del.EnterMoveNextControl = true;
            this.Fecha_del.Location = new System.Drawing.Point(51, 34);
            this.Fecha_del.Name = "Fecha_del";
            this.Fecha_del.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.Fecha_del.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_del.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_del.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.Fecha_del.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_del.Properties.EditFormat.FormatString = "dd MMM yyyy";
            this.Fecha_del.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_del.Properties.Mask.EditMask = "dd MMM yyyy";
            this.Fecha_del.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_del.Properties.NullText = "Indicar Fecha";
            this.Fecha_del.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_del.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_del.Properties.ShowWeekNumbers = true;
            this.Fecha_del.Size = new System.Drawing.Size(124, 20);
            this.Fecha_del.TabIndex = 1;
            this.Fecha_del.EditValueChanged += new System.EventHandler(this.Fecha_del_EditValueChanged);
            this.Fecha_del.Validating += new System.ComponentModel.CancelEventHandler(this.Fecha_del_Validating);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(14, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(13, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Al:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(14, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(22, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Del: ";
            // 
            // Chk_seleccionar_todos
            // 
            this.Chk_seleccionar_todos.EditValue = true;
            this.Chk_seleccionar_todos.EnterMoveNextControl = true;
            this.Chk_seleccionar_todos.Location = new System.Drawing.Point(7, 5);
            this.Chk_seleccionar_todos.Name = "Chk_seleccionar_todos";
            this.Chk_seleccionar_todos.Properties.AutoHeight = false;
            this.Chk_seleccionar_todos.Properties.Caption = "Seleccionar Todos";
            this.Chk_seleccionar_todos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgFlag1;
            this.Chk_seleccionar_todos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_seleccionar_todos.Size = new System.Drawing.Size(137, 19);
            this.Chk_seleccionar_todos.TabIndex = 0;
            this.Chk_seleccionar_todos.CheckedChanged += new System.EventHandler(this.Chk_seleccionar_todos_CheckedChanged);
            // 
            // DgridControl_Reloj
            // 
            this.DgridControl_Reloj.Location = new System.Drawing.Point(7, 26);
            this.DgridControl_Reloj.MainView = this.Dgrid_Reloj;
            this.DgridControl_Reloj.Name = "DgridControl_Reloj";
            this.DgridControl_Reloj.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ColumnaSeleccion});
            this.DgridControl_Reloj.Size = new System.Drawing.Size(424, 195);
            this.DgridControl_Reloj.TabIndex = 1;
            this.DgridControl_Reloj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_Reloj});
            // 
            // Dgrid_Reloj
            // 
            this.Dgrid_Reloj.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.Dgrid_Reloj.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_Reloj.GridControl = this.DgridControl_Reloj;
            this.Dgrid_Reloj.Name = "Dgrid_Reloj";
            this.Dgrid_Reloj.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_Reloj.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_Reloj.OptionsCustomization.AllowColumnResizing = false;
            this.Dgrid_Reloj.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_Reloj.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_Reloj.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_Reloj.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_Reloj.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_Reloj.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_Reloj.OptionsView.ShowGroupPanel = false;
            this.Dgrid_Reloj.OptionsView.ShowIndicator = false;
            this.Dgrid_Reloj.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_Reloj_CellValueChanged);
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Reloj";
            this.gridColumn47.FieldName = "comentario";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 1;
            this.gridColumn47.Width = 130;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Ruta";
            this.gridColumn48.FieldName = "ruta_reloj";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 2;
            this.gridColumn48.Width = 230;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Codigo Reloj";
            this.gridColumn1.FieldName = "codigo_reloj";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Formato";
            this.gridColumn2.FieldName = "formato";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Codigo Registro";
            this.gridColumn3.FieldName = "codigo_registro";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Base Datos Externa";
            this.gridColumn4.FieldName = "base_datos_externa";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Nombre Servidor Externo";
            this.gridColumn5.FieldName = "nombre_servidor_externo";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Nombre Base Datos Externa";
            this.gridColumn6.FieldName = "nombre_base_datos_externa";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Usuario Externo";
            this.gridColumn7.FieldName = "usuario_externo";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Password Externo";
            this.gridColumn8.FieldName = "password_externo";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Tipo Reloj";
            this.gridColumn9.FieldName = "tipo_reloj";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Terminal";
            this.gridColumn10.FieldName = "terminal";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gb_reloj
            // 
            this.gb_reloj.Controls.Add(this.Chk_seleccionar_todos);
            this.gb_reloj.Controls.Add(this.DgridControl_Reloj);
            this.gb_reloj.Location = new System.Drawing.Point(4, 5);
            this.gb_reloj.Name = "gb_reloj";
            this.gb_reloj.ShowCaption = false;
            this.gb_reloj.Size = new System.Drawing.Size(437, 227);
            this.gb_reloj.TabIndex = 3;
            // 
            // Label_mensaje
            // 
            this.Label_mensaje.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Label_mensaje.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.Label_mensaje.Appearance.Options.UseFont = true;
            this.Label_mensaje.Appearance.Options.UseForeColor = true;
            this.Label_mensaje.Location = new System.Drawing.Point(54, 238);
            this.Label_mensaje.Name = "Label_mensaje";
            this.Label_mensaje.Size = new System.Drawing.Size(155, 13);
            this.Label_mensaje.TabIndex = 6;
            this.Label_mensaje.Text = "Sin progreso para informar.";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(7, 238);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Estado:";
            // 
            // Barra_progreso
            // 
            this.Barra_progreso.Location = new System.Drawing.Point(4, 254);
            this.Barra_progreso.Name = "Barra_progreso";
            this.Barra_progreso.Properties.ShowTitle = true;
            this.Barra_progreso.ShowProgressInTaskBar = true;
            this.Barra_progreso.Size = new System.Drawing.Size(437, 15);
            this.Barra_progreso.TabIndex = 26;
            this.Barra_progreso.Visible = false;
            // 
            // Gb_Ruta
            // 
            this.Gb_Ruta.Controls.Add(this.Btn_Limpiar);
            this.Gb_Ruta.Controls.Add(this.Btn_Buscar_Archivo);
            this.Gb_Ruta.Controls.Add(this.Txt_Ruta);
            this.Gb_Ruta.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.Gb_Ruta.Location = new System.Drawing.Point(4, 269);
            this.Gb_Ruta.Name = "Gb_Ruta";
            this.Gb_Ruta.Size = new System.Drawing.Size(437, 105);
            this.Gb_Ruta.TabIndex = 4;
            this.Gb_Ruta.Text = "Ruta Archivo";
            this.Gb_Ruta.Visible = false;
            // 
            // Btn_Buscar_Archivo
            // 
            this.Btn_Buscar_Archivo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.Btn_Buscar_Archivo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_Buscar_Archivo.ImageOptions.SvgImage")));
            this.Btn_Buscar_Archivo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Btn_Buscar_Archivo.Location = new System.Drawing.Point(322, 79);
            this.Btn_Buscar_Archivo.Name = "Btn_Buscar_Archivo";
            this.Btn_Buscar_Archivo.Size = new System.Drawing.Size(109, 21);
            this.Btn_Buscar_Archivo.TabIndex = 0;
            this.Btn_Buscar_Archivo.Text = "Buscar Archivo";
            this.Btn_Buscar_Archivo.Click += new System.EventHandler(this.Btn_Buscar_Archivo_Click);
            // 
            // Txt_Ruta
            // 
            this.Txt_Ruta.Location = new System.Drawing.Point(7, 22);
            this.Txt_Ruta.Name = "Txt_Ruta";
            this.Txt_Ruta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Txt_Ruta.Properties.Appearance.Options.UseFont = true;
            this.Txt_Ruta.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Txt_Ruta.Properties.AppearanceFocused.Options.UseFont = true;
            this.Txt_Ruta.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Txt_Ruta.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.Txt_Ruta.Properties.ReadOnly = true;
            this.Txt_Ruta.Size = new System.Drawing.Size(424, 52);
            this.Txt_Ruta.TabIndex = 1;
            // 
            // Btn_Limpiar
            // 
            this.Btn_Limpiar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.Btn_Limpiar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.Btn_Limpiar.ImageOptions.ImageToTextIndent = -10;
            this.Btn_Limpiar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Btn_Limpiar.Location = new System.Drawing.Point(293, 79);
            this.Btn_Limpiar.Name = "Btn_Limpiar";
            this.Btn_Limpiar.Size = new System.Drawing.Size(27, 21);
            this.Btn_Limpiar.TabIndex = 2;
            this.Btn_Limpiar.ToolTip = "Limpiar Ruta Archivo...";
            this.Btn_Limpiar.Click += new System.EventHandler(this.Btn_Limpiar_Click);
            // 
            // Transferir_Ponches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 381);
            this.Controls.Add(this.Gb_Ruta);
            this.Controls.Add(this.Label_mensaje);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.Barra_progreso);
            this.Controls.Add(this.gb_reloj);
            this.Controls.Add(this.gb_rangos_fechas);
            this.Controls.Add(this.gb_empleados);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Transferir_Ponches.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Transferir_Ponches";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transferir Ponches";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Transferir_Ponches_FormClosing);
            this.Load += new System.EventHandler(this.Transferir_Ponches_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ColumnaSeleccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_empleados)).EndInit();
            this.gb_empleados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_empleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_rangos_fechas)).EndInit();
            this.gb_rangos_fechas.ResumeLayout(false);
            this.gb_rangos_fechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_al.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_al.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_del.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_del.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_seleccionar_todos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_Reloj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_Reloj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_reloj)).EndInit();
            this.gb_reloj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Barra_progreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Ruta)).EndInit();
            this.Gb_Ruta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Ruta.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton Btn_transferir;
        private DevExpress.XtraEditors.SimpleButton Btn_salir;
        private DevExpress.XtraEditors.SimpleButton Btn_detener;
        private DevExpress.XtraEditors.GroupControl gb_empleados;
        /// <summary>
        /// Employee code box: digits only, up to six characters, blank allowed, with a glyph button
        /// that opens the employee search.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit Txt_codigo_empleado;
        private DevExpress.XtraEditors.GroupControl gb_rangos_fechas;
        private DevExpress.XtraEditors.DateEdit Fecha_al;
        /// <summary>
        /// Start date picker. Its Validating event runs ValidarFecha, and its EditValueChanged
        /// event keeps the end date from falling before it.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit Fecha_del;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl gb_reloj;
        private DevExpress.XtraEditors.CheckEdit Chk_seleccionar_todos;
        private DevExpress.XtraGrid.GridControl DgridControl_Reloj;
        /// <summary>
        /// Clock grid view. Besides the visible columns it holds hidden ones, such as formato,
        /// base_datos_externa and the external connection fields, which the logic reads with
        /// GetRowCellValue.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView Dgrid_Reloj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        /// <summary>
        /// Check box editor for the seleccion column: 1 is checked, 0 unchecked and -1 grayed,
        /// which matches the == 1 tests used on that column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ColumnaSeleccion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraEditors.LabelControl Label_mensaje;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Progress bar, hidden until the worker reports progress. The status handler hides it
        /// again.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl Barra_progreso;
        /// <summary>
        /// File path group. MostrarOcultar_SeleccionArchivo controls whether it is visible.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl Gb_Ruta;
        private DevExpress.XtraEditors.SimpleButton Btn_Buscar_Archivo;
        /// <summary>
        /// Read-only path box, so its value comes only from the file dialog or from the clear
        /// button.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit Txt_Ruta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        /// <summary>
        /// Small button that empties the chosen file path.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton Btn_Limpiar;
    }
}
