/*
 * Records one manual punch, at the date, time and reason chosen on the form, for each employee row
 * supplied by the caller in Dataset_empleados. Saving first checks the reason combo and the work
 * calendar. It then runs Ejecutar_Proceso on a worker task that calls sp_Grabar_Ponches once per
 * employee, pushing progress back to the screen through ModificarUI. The ejecutado flag and the
 * cancel and pause sources are shared between that loop and the exit and closing handlers, which
 * pause the loop while asking the user and cancel it on confirmation. Each outcome line goes into
 * lista_informe_resultados, shown in a results dialog when the run ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Funciones_Comunes.Clases;

namespace Reloj.Mantenimientos
{
    public partial class Registro_Manual_Ponches : DevExpress.XtraEditors.XtraForm
    {
        #region Variables y Objetos
        /// <summary>
        /// Rebuilt for every employee before each stored-procedure call, so no parameter objects
        /// are reused between calls.
        /// </summary>
        SqlParameter[] lista_parametros;
        /// <summary>
        /// Created fresh in Iniciarlizar_valores for each run, so it stays null until Save has
        /// started at least once; the exit and closing handlers use it only while ejecutado is
        /// true.
        /// </summary>
        CancellationTokenSource FuenteCancelacion;
        /// <summary>
        /// Pause source for the current run; setting EstaPausado to true makes the worker loop wait
        /// at the start of its next employee.
        /// </summary>
        PausarTokenFuente FuentePausa;
        /// <summary>
        /// Pay type supplied by the caller; only ValidarFechaCalendario reads it, to pick the
        /// calendar rows and SETUP period.
        /// </summary>
        public string TipoPago { private get; set; } = "";

        FuncionesComunes funciones = new FuncionesComunes();

        /// <summary>
        /// Collects one line per employee outcome or SQL error during a run; it is shown and then
        /// emptied by status codes 3 and 4.
        /// </summary>
        List<string> lista_informe_resultados = new List<string>(); 

        string codigo_empleado = String.Empty;
        string nombres_empleado = String.Empty;

        string razon = String.Empty;
        
        /// <summary>
        /// Set by the caller; zero keeps Save disabled on load and makes Ejecutar_Proceso return
        /// false without processing any rows.
        /// </summary>
        public int cantidad_empleados = 0;

        string comando = ""; //se usa para saber el caso por el cual estamos pasando
        string mensaje = "";//aqui se guarda el mensaje
        string titulo = "";//aqui se guarda el titulo

        int progreso = 0;
        int porciento = 0;

        /// <summary>
        /// Result of sp_Grabar_Ponches: 0 saved, 1 employee missing, 2 punch already present, 3
        /// hour type missing.
        /// </summary>
        int valor_retornado = 0;

        /// <summary>
        /// Tables[0] must have codigo_empleado and nombres columns; codigo_empleado must convert to
        /// decimal for the stored-procedure parameter.
        /// </summary>
        DataSet dataset_empleados = new DataSet();

        #region "Variables de Proceso"
        /// <summary>
        /// True while a run is in progress; the exit and closing handlers use it to decide whether
        /// to pause and ask before closing.
        /// </summary>
        bool ejecutado = false;
        /// <summary>
        /// Set by the worker's catch blocks; checked after the task ends to choose between the
        /// completed and error outcomes.
        /// </summary>
        bool error = false;
        
        #endregion
        #endregion

        #region Constructores de la Clase
        public Registro_Manual_Ponches()
        {
            InitializeComponent();
        }
        #endregion

        #region Rutinas y Funciones

        #region "Pantalla Principal"
        private void Registro_Manual_Ponches_Load(object sender, EventArgs e)
        {
            // Both editors start at the current moment; Seleccion_fecha supplies the day and
            // Seleccion_hora the time of day of the punch.
            Seleccion_fecha.EditValue = DateTime.Now;
            Seleccion_hora.EditValue = DateTime.Now;

            //llenamos el combo de las razones
            Llenar_combo_razon();
            
            // Save is only usable when the caller has provided at least one employee.
            Btn_salvar.Enabled = cantidad_empleados > 0;
        }
        
        /// <summary>
        /// The caller fills this with the selected employees before showing the form;
        /// Ejecutar_Proceso walks its first table row by row.
        /// </summary>
        public DataSet Dataset_empleados { get => dataset_empleados; set => dataset_empleados = value; }//esta propiedad es para la seleccion de empleados del mantenimiento

        /// <summary>
        /// Loads every reason from RAZONPONCHE into the lookup; on any failure the error is shown
        /// and the combo keeps its previous data source.
        /// </summary>
        public void Llenar_combo_razon()
        {
            DataSet datos = new DataSet();

            try
            {
                mensaje = "Ha ocurrido un error cargando las razones.\n\nDetalles del Error:\n\n";
                titulo = "ERROR CARGANDO RAZONES";
                comando = $@"select * from RAZONPONCHE";
                datos = comando.EjecutarSQLDS();

                // Display and value members match the two lookup columns declared in the designer,
                // so the combo shows descripcion and EditValue holds codigo_razon.
                Combo_razon.Properties.DataSource = datos.Tables[0];
                Combo_razon.Properties.DisplayMember = "descripcion";
                Combo_razon.Properties.ValueMember = "codigo_razon";
            }
            catch (SqlException er)
            {
                XtraMessageBox.Show(this, mensaje + er.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(this, mensaje + er.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region VALIDACIONES
        /// <summary>
        /// Accepts the selected date only if it lies in a work-calendar period for TipoPago and,
        /// when SETUP's current period has a calendar row, inside that current period; otherwise it
        /// flags Seleccion_fecha and returns false.
        /// </summary>
        private Boolean ValidarFechaCalendario()
        {
            DataTable tabla = new DataTable();

            // The selected date and the period bounds are all compared as yyyy/MM/dd text, so
            // times of day play no part in this first lookup.
            comando = $@"select top 1 periodo, ano, fecha_inicial, fecha_final from CALENDARIOPERIODOTRABAJO where tipo_pago = {TipoPago.Comillas()} 
                              and {Seleccion_fecha.DateTime.FormatoFecha().Comillas()} between convert(varchar(10), fecha_inicial, 111) and convert(varchar(10), fecha_final, 111)";
            tabla = comando.EjecutarSQL();

            if (tabla.Rows.Count > 0)
            {
                // Reads the current period and year from SETUP for the pay type; the next query
                // uses them to fetch that period's date range.
                comando = $@"select t.cantidad_nominas,t.periodo_abrev, s.periodo_actual, s.ano
                                                    from TIPOPAGO t inner join GRUPOTIPOPAGO g on t.tipo_pago = g.codigo_tipo_pago
                                                    left join SETUP s on t.tipo_pago = s.tipo_pago
                                                    where t.tipo_pago = {TipoPago.Comillas()}";
                
                tabla = comando.EjecutarSQL();

                comando = $@"select top 1 periodo, ano, fecha_inicial, fecha_final from CALENDARIOPERIODOTRABAJO where tipo_pago = {TipoPago.Comillas()} and
                                    ano = {tabla.Rows[0]["ano"]} and periodo = {tabla.Rows[0]["periodo_actual"]}";

                tabla = comando.EjecutarSQL();

                if (tabla.Rows.Count > 0)
                {
                    // Day-level check against the current period: if it runs from the 1st to the
                    // 15th of a month, a date on the 16th fails here even though the first query
                    // found it in another calendar period.
                    if ((Seleccion_fecha.DateTime.Date >= Convert.ToDateTime(tabla.Rows[0]["fecha_inicial"]).Date
                    && Seleccion_fecha.DateTime.Date <= Convert.ToDateTime(tabla.Rows[0]["fecha_final"]).Date) == false)
                    {
                        ValidadorCampos.ValidarCampo(Seleccion_fecha, $"Atención!!!, la Fecha seleccionada esta fuera del rango del período\nconfigurado en el Calendario de Trabajo [{tabla.Rows[0]["ano"]}-{tabla.Rows[0]["periodo"]}].\n\n" + "Por favor V E R I F I Q U E...", "AVISO - FECHA FUERA DE PERIODO EN CALENDARIO DE TRABAJO", true);
                        return false;
                    }
                }
            }
            else
            {
                // No calendar period contains the selected date for this pay type, so saving stops
                // here.
                ValidadorCampos.ValidarCampo(Seleccion_fecha, "Atención!!!, la fecha seleccionada no está configurada en el Calendario" +
                    " de Trabajo." + "\n\n Por favor V E R I F I Q U E.", "AVISO - REVISAR FECHA", true);
                return false;
            }
            // Also reached when the current-period lookup returns no rows, in which case the range
            // check is skipped.
            return true;
        }
        #endregion

        #region "Acciones del Proceso"
        /// <summary>
        /// Runs the action on the UI thread; Invoke blocks the worker until the action has
        /// finished, so screen updates keep the same order as the loop.
        /// </summary>
        public void ModificarUI(Action accion)//Modificacion de la Interfaz de Usuario
        {
            if (InvokeRequired)
                Invoke(accion);
            else
                accion();
        }

        private void Limpiar_campos_empleado()
        {
            txt_codigo_empleado.Text = String.Empty;
            txt_nombres_empleado.Text = String.Empty;
        }

        /// <summary>
        /// Status codes: 0 running, 1 paused, 2 cancelled, 3 completed, 4 error, 5 no employees;
        /// codes 0 to 2 leave ejecutado true, while codes 3 to 5 set it false.
        /// </summary>
        private void Mostrar_mensaje_estatus(int mensaje)
        {
            if (mensaje == 0)
            {
                ejecutado = true;
                label_mensaje.Text = "Registrando Ponche...";
                label_mensaje.ForeColor = System.Drawing.Color.RoyalBlue;
            }
            else if (mensaje == 1)
            {
                ejecutado = true;
                label_mensaje.Text = "Pausado, esperando respuesta del usuario.";
                label_mensaje.ForeColor = System.Drawing.Color.DarkOrange;
            }
            else if (mensaje == 2)
            {
                ejecutado = true;
                label_mensaje.Text = "El proceso fue cancelado por el usuario.";
                label_mensaje.ForeColor = System.Drawing.Color.Red;

                barra_progreso.EditValue = 0;

                Limpiar_campos_empleado();
            }
            else if (mensaje == 3)
            {
                ejecutado = false;
                label_mensaje.Text = "El Registro de Ponche se ha completado.";
                label_mensaje.ForeColor = System.Drawing.Color.SeaGreen;

                Limpiar_campos_empleado();

                XtraMessageBox.Show(this, "El Registro de Ponche se ha completado.", "AVISO - COMPLETADO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                barra_progreso.EditValue = 0;

                //abrimos el informe
                Procesos.Resultados_Transferencias resultados = new Procesos.Resultados_Transferencias { Text = "Resultados del Registro Manual de Ponches", rango_fecha = "En Fecha: "+ Seleccion_fecha.DateTime.Date.ToString("dd  MMM yyyy") };
                // The report form gets the collected lines for this run; the list is emptied only
                // after the dialog has closed and been disposed.
                resultados.lista_informe.Clear();
                resultados.lista_informe = lista_informe_resultados;
                resultados.ShowDialog();
                resultados.Dispose();

                lista_informe_resultados.Clear();//limpiamos la lista para que se pueda volver a llamar
                        
            }
            else if (mensaje == 4)
            {
                ejecutado = false;
                label_mensaje.Text = "Se encontró un error.";
                label_mensaje.ForeColor = System.Drawing.Color.Red;

                Limpiar_campos_empleado();

                XtraMessageBox.Show(this, "Se encontró un error.", "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                barra_progreso.EditValue = 0;
                
                Procesos.Resultados_Transferencias resultados = new Procesos.Resultados_Transferencias { Text = "Resultados del Registro Manual de Ponches (ERRORES)", rango_fecha = "En Fecha: " + Seleccion_fecha.DateTime.Date.ToString("dd  MMM yyyy") };
                resultados.lista_informe.Clear();
                resultados.lista_informe = lista_informe_resultados;
                resultados.ShowDialog();
                resultados.Dispose();

                lista_informe_resultados.Clear();//limpiamos la lista para que se pueda volver a llamar
            }
            else if (mensaje == 5)
            {
                // Reached when the run ended with no employees selected.
                ejecutado = false;
                label_mensaje.Text = "No se han seleccionado empleados para registrar los ponches...";
                label_mensaje.ForeColor = System.Drawing.Color.DarkOrange;
                barra_progreso.EditValue = 0;
                MessageBox.Show(this, "No se han seleccionado empleados para registrar los ponches...", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);        //MessageBox.Show en este caso, porque sino no muestra bien el XtraMessageBox.Show
            }
        }

        /// <summary>
        /// Pauses the loop while asking; Yes releases the pause and requests cancellation, which
        /// the loop notices at the top of its next iteration.
        /// </summary>
        private void Cancelar_proceso()//Rutina para cancelar el proceso
        {
            FuentePausa.EstaPausado = true;
            Mostrar_mensaje_estatus(1);

            DialogResult respuesta = XtraMessageBox.Show("Se estan Registrando Ponches.\n\n¿Esta seguro que desea Salir?",
                "DETENER Y SALIR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (respuesta == DialogResult.Yes)
            {
                FuentePausa.EstaPausado = false;
                FuenteCancelacion.Cancel();
            }
            else
            {
                FuentePausa.EstaPausado = false;
                Mostrar_mensaje_estatus(0);
            }
        }

        /// <summary>
        /// Starts a run: creates new cancel and pause sources, locks the header inputs, awaits the
        /// worker, then maps its result and the error flag to a status code and re-enables the
        /// inputs.
        /// </summary>
        private async void Iniciarlizar_valores()//La rutina que inicializa los valores del formulario a utilizar y la que inicia el proceso asyncrono
        {
            this.FuenteCancelacion = new CancellationTokenSource();
            CancellationToken token = this.FuenteCancelacion.Token;

            FuentePausa = new PausarTokenFuente();
            PausarToken tokenpausa = FuentePausa.Token;

            //Iniciamos los procesos que no deben ser atrapados
            error = false;
            ejecutado = true;

            //Parte de Control del Formulario 
            Btn_salvar.Enabled = false;

            // Disabling the header keeps the date, time and reason fixed while the worker reads
            // them for each employee.
            gb_cabecera.Enabled = false;

            //Iniciamos el Proceso            
            bool tarea = await Task.Run(() => Ejecutar_Proceso(tokenpausa), token);

            // The task returns true whenever the loop finishes, even after per-employee SQL
            // errors, so the error flag decides between outcome 3 and outcome 4.
            if (tarea && !error)//Todo Termino Satisfactoriamente
            {
                //Grupo de mensajes
                Mostrar_mensaje_estatus(3);
            }
            else
            {
                if (error)
                {
                    Mostrar_mensaje_estatus(4);
                }
                else
                {
                    //debemos validar si entro por no haber seleccionado los empleados para que sea intuitivo el mensaje en la barra de estado
                    if (cantidad_empleados == 0)
                    {
                        Mostrar_mensaje_estatus(5);
                    }
                    else
                    {
                        Mostrar_mensaje_estatus(2);
                    }
                }
            }

            // Save is enabled again regardless of the outcome, so a new run can start with fresh
            // cancel and pause sources.
            ejecutado = false;
            //Limpieza de parte de los botones
            Btn_salvar.Enabled = true;

            gb_cabecera.Enabled = true;
        }

        /// <summary>
        /// Worker loop: one stored-procedure call per employee row. It returns false if there are
        /// no employees or a cancellation is seen, and true once every row has been tried; failures
        /// are recorded and the loop moves on.
        /// </summary>
        private async Task<bool> Ejecutar_Proceso(PausarToken EstaPausado)//aqui se ejecuta todo el proceso de registrar los ponches
        {
            int cantidad_registros = 0;
            String horario = string.Empty;
            String fecha = string.Empty;
            String Empresa = "Activo";

            String fecharpt = string.Empty;

            string terminal = Variables.Terminal;

            //Para chequeo de que se han selecciondo empleados
            progreso = 0;
            porciento = 0;

            //proceso
            if (cantidad_empleados > 0)
            {
                //barrido principal
                for (int i = 0; i < dataset_empleados.Tables[0].Rows.Count; i++)
                {

                    // Cancellation is checked only between employees, so a call already in
                    // progress always finishes before the loop stops.
                    if (FuenteCancelacion.IsCancellationRequested)
                    {
                        return false;
                    }

                    // Waits here while a confirmation dialog has set the pause, so no new employee
                    // starts until the user answers.
                    await EstaPausado.EsperarMientrasPausadaAsync();//Esto es para pausar el proceso.

                    codigo_empleado = dataset_empleados.Tables[0].Rows[i]["codigo_empleado"].ToString();
                    nombres_empleado = dataset_empleados.Tables[0].Rows[i]["nombres"].ToString();

                    // Time is sent as 24-hour HH:mm:ss and joined to the formatted date, giving
                    // the @Fecha_H value, while fecharpt carries the date alone.
                    horario = Seleccion_hora.Time.ToString("HH:mm:ss");
                    fecharpt = Seleccion_fecha.DateTime.Date.FormatoFecha();

                    fecha = Seleccion_fecha.DateTime.Date.FormatoFecha() + " " + horario;

                    // The reason is read from EditValue on every row; the Save path reaches here
                    // only after the reason combo has been checked.
                    razon = Combo_razon.EditValue.ToString();

                    Empresa = "MANUAL";//esto es para que el sp identifique que el proceso es manual en el sp_grabar_ponches

                    progreso++;

                    //Calculamos el porcentaje del progreso
                    cantidad_registros = Convert.ToInt32(dataset_empleados.Tables[0].Rows.Count);
                    // Percentage uses double division before rounding: with 3 employees, the
                    // second row gives 2 / 3.0 * 100 = 66.67, which Convert.ToInt32 rounds to 67.
                    porciento = Convert.ToInt32((progreso / (double)cantidad_registros) * 100);

                    //Aqui mandamos los datos a la pantalla para monitorear el progreso
                    //Modifica la UI
                    ModificarUI(() =>
                    {
                        //datos principales
                        txt_codigo_empleado.Text = codigo_empleado;
                        txt_nombres_empleado.Text = nombres_empleado;

                        //mensaje de nuevo proceso
                        Mostrar_mensaje_estatus(0);
                        // Each row updates the code, name, status and progress bar on the UI
                        // thread, then the loop waits 500 ms so the row stays visible; 10
                        // employees therefore take at least 5 seconds.
                        funciones.CargarBarraProgreso(barra_progreso, porciento);
                    });

                    //Esto es por simple visualizacion
                    await Task.Delay(500);

                    try
                    {
                        mensaje = "";
                        // @tipo_hora is given only a SQL type and no value here, and @Reloj
                        // carries MANUAL to mark the punch as entered by hand.
                        valor_retornado = 0;

                        //Parametros necesarios para el SP
                        lista_parametros = new SqlParameter[]
                        {
                        new SqlParameter("@Codigo_empleado", System.Convert.ToDecimal(codigo_empleado)),
                        new SqlParameter("@Fecha_H", fecha),
                        new SqlParameter("@tipo_hora", SqlDbType.BigInt),
                        new SqlParameter("@Reloj", Empresa),
                        new SqlParameter("@Terminal", terminal),
                        new SqlParameter("@fecha_proceso",fecharpt),
                        new SqlParameter("@Razon_ponchado", razon),
                        new SqlParameter("@Usuario","")
                        };

                        //llamado al procedimiento que graba los ponches en la base de datos. 
                        valor_retornado = funciones.EjecutarSPDS("sp_Grabar_Ponches", lista_parametros, ref error);

                        //validamos el mensaje de salida del query
                        //0: Aplicado con exito
                        //1: Empleado no existe
                        //2: Ponche ya existe
                        //3: Codigo de Hora no existe

                        string texto_salida = "";

                        // Each known return code adds one readable line to the report; any other
                        // value leaves texto_salida empty, and that empty string is still added.
                        switch (valor_retornado)
                        {
                            case 0:

                                mensaje = "EL PONCHE SE REGISTRÓ CORRECTAMENTE: ";
                                texto_salida = $"{mensaje} Para el empleado: ({codigo_empleado}), en fecha y hora: {fecha}.";
                                break;
                            case 1:

                                mensaje = $"EL EMPLEADO ({codigo_empleado}) NO EXISTE.";
                                texto_salida = $"{mensaje}";
                                break;
                            case 2:

                                mensaje = "EL PONCHE YA ESTA REGISTRADO: ";
                                texto_salida = $"{mensaje} Para el empleado: ({codigo_empleado}), en fecha y hora: {fecha}.";
                                break;
                            case 3:

                                mensaje = $"EL TIPO DE HORA ({horario}) NO ESTA REGISTRADO: ";
                                texto_salida = $"{mensaje} Para el empleado: ({codigo_empleado}), en fecha: {fecharpt}.";
                                break;
                        }

                        lista_informe_resultados.Add(texto_salida);
                        texto_salida = null;                        
                    }
                    catch (SqlException er)
                    {
                        // One report line per SqlError; the loop goes on to the next employee
                        // after the message box closes.
                        foreach (SqlError error in er.Errors)
                        {
                            mensaje = $"Error Número: ({error.LineNumber}) {error.Message}";

                            if (!string.IsNullOrEmpty(mensaje)) lista_informe_resultados.Add(mensaje);
                        }

                        // Sets the form-level flag; the foreach variable of the same name is out
                        // of scope here.
                        error = true;
                        ModificarUI(() => XtraMessageBox.Show(this, $"Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n{er.Message}", "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error));
                    }
                    catch (Exception er)
                    {
                        mensaje = $"Error :{er.Message}";
                        if (!string.IsNullOrEmpty(mensaje)) lista_informe_resultados.Add(mensaje);

                        error = true;
                        ModificarUI(() => XtraMessageBox.Show(this, $"Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n{er.Message}", "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error));
                    }

                }//fin del for

                // Reached after every row has been tried, including rows that raised errors.
                return true;
            }
            // Only reached when cantidad_empleados is zero, which Iniciarlizar_valores reports as
            // status 5.
            return false;
        }
        #endregion

        #region "Acciones de Formulario"
        /// <summary>
        /// While a run is active, closing pauses the loop and asks; No cancels the close and
        /// resumes the run, Yes requests cancellation and lets the form close.
        /// </summary>
        private void Registro_Manual_Ponches_FormClosing(object sender, FormClosingEventArgs e)
        {
            //logica para revisar si esta ejecutando el proceso asincrono
            if (ejecutado)
            {
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1);

                DialogResult respuesta = XtraMessageBox.Show("Se están Registrando los Ponches.\n\n¿Esta seguro que desea Salir?",
                    "DETENER Y SALIR", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                if (respuesta == DialogResult.Yes)
                {
                    FuenteCancelacion.Cancel();
                }
                else
                {
                    // Keeping the form open is needed because the worker still updates its
                    // controls through ModificarUI.
                    e.Cancel = true;

                    FuentePausa.EstaPausado = false;
                    Mostrar_mensaje_estatus(0);
                }
            }
        }
        #endregion

        #region "Acciones sobre Controles"

        //evento para que se active el botón de edición
        private void Combo_razon_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Glyph button is the second one added to the combo in the designer; the first,
            // the dropdown, is ignored here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) //Editar
            {
                //vamos al mantenimiento de las razones
                Mantenimiento_Razon_Ponche_Manual razon = new Mantenimiento_Razon_Ponche_Manual();
                razon.ShowDialog();

                //luego de la ventana cerrada volvemos a cargar las razones:
                Llenar_combo_razon();
            }
        }

        //botón de acción que salva los cambios
        private void Btn_salvar_Click(object sender, EventArgs e)
        {
            //primero validamos la razon
            if (ValidadorCampos.ValidarCampo(Combo_razon, "Debe seleccionar la Razón del Ponche Manual", "SELECCIONAR RAZÓN") == false)
            {
                // The calendar check runs only when the reason check returns false, and the run
                // starts only if the date passes the calendar check.
                if (ValidarFechaCalendario() == true)
                {
                    Iniciarlizar_valores();//llamamos al async
                }
            }
        }

        //botón que sirve para cerrar la pantalla, pero que primero pregunta si esta seguro de salir
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            // During a run, the user is asked while the loop is paused; otherwise a plain close
            // confirmation is shown.
            if (ejecutado)
            {
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1);

                DialogResult respuesta = XtraMessageBox.Show(this, "Se están Registrando los Ponches.\n\n¿Esta seguro que desea Salir?",
                    "DETENER Y SALIR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (respuesta == DialogResult.Yes)
                {
                    // Clearing the flag first makes the FormClosing handler skip its own
                    // pause-and-confirm step when Close runs just after.
                    ejecutado = false;//el false es para permitir el cancelar
                    FuenteCancelacion.Cancel();
                    this.Close();
                }
                else
                {
                    FuentePausa.EstaPausado = false;
                    Mostrar_mensaje_estatus(0);
                }
            }
            else
            {
                DialogResult respuesta = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?",
                    "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);

                if (respuesta == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }
        #endregion

        #endregion

    }
}
