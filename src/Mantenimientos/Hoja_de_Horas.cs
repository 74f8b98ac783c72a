/*
 * Shows the punched hours of a group of employees over a date range, lets the user split one punch
 * pair into two segments, and saves the changed rows through a stored procedure. The caller sets
 * the input fields before the form loads, and Load binds the grid to a single in-memory table.
 * Cargar_datos refills that table with one query per employee. Transferir_horas shortens the
 * focused row and marks it, next to the row Transferencia_Horas adds. Salvar_cambios sends each
 * marked row and reloads on success. The "updated" column is the state shared by transfer, save
 * and the exit prompt.
 */
using DevExpress.XtraEditors;
using Funciones_Comunes.Clases;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Reloj.Mantenimientos
{
    public partial class Hoja_de_Horas : XtraForm
    {
        #region VARIABLES DE CLASES

        /// <summary>
        /// Owns the database connection: AbrirConexion and CerrarConexion bracket every query, and
        /// SQLConexion is the open connection the commands use.
        /// </summary>
        private FuncionesComunes funciones = new FuncionesComunes();

        #endregion

        #region VARIABLES PARAMETROS DE ENTRADA

        // Master and Autorizacion_Horas set these three before ShowDialog. They clear the data set
        // when the dialog returns, so it must never be null, even when they did not assign it.
        public bool ejecutar_consulta = false;
        /// <summary>
        /// Only enables the query button on load; the employees actually queried come from the rows
        /// of the data set's first table.
        /// </summary>
        public int cantidad_empleados = 0;
        private DataSet dataset_empleados = new DataSet();
        public DataSet Dataset_empleados
        {
            get { return dataset_empleados; }
            set { dataset_empleados = value; }
        }

        #endregion

        #region OTRAS VARIABLES

        /// <summary>
        /// Created once and only cleared, never replaced, so the grid's DataSource and the
        /// reference handed to Transferencia_Horas stay the same table.
        /// </summary>
        private DataTable tabla_horas = new DataTable();
        /// <summary>
        /// Rebuilt for each row that is saved.
        /// </summary>
        private SqlParameter[] lista_parametros;
        /// <summary>
        /// Passed by ref to EjecutarSPDS, which reports a failed call through it; reset at the
        /// start of each save.
        /// </summary>
        private bool error = false;
        /// <summary>
        /// Ordered Sunday first to match .NET DayOfWeek numbering, where Sunday is 0.
        /// </summary>
        private readonly string[] nombres_dias = { "Domingo", "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado" };

        #endregion

        public Hoja_de_Horas()
        {
            InitializeComponent();
            // The columns must exist before Load assigns the table to the grid, so the grid can
            // bind to them.
            Crear_tabla_horas();
        }

        #region FUNCIONES Y PROCEDIMIENTOS BASICOS

        private void Hoja_de_Horas_Load(object sender, EventArgs e)
        {
            Fecha_desde.EditValue = DateTime.Now;
            Fecha_hasta.EditValue = DateTime.Now;
            // With no employees there is nothing to query, so the user cannot start one.
            Btn_consultar.Enabled = cantidad_empleados > 0;
            Btn_transferir.Enabled = false;
            Btn_salvar.Enabled = false;
            dgridControl_horas.DataSource = tabla_horas;

            // Lets the caller open the sheet already filled for today's date on both ends of the
            // range.
            if (ejecutar_consulta)
                Cargar_datos();
        }

        /// <summary>
        /// Builds the table layout that Transferencia_Horas.Btn_aceptar_Click writes into. Every
        /// column it names must exist here, or its DataRow indexer throws.
        /// </summary>
        private void Crear_tabla_horas()
        {
            tabla_horas.Columns.Add("codigo_empleado", typeof(System.Decimal));
            tabla_horas.Columns.Add("nombres", typeof(System.String));
            tabla_horas.Columns.Add("nombre_dia", typeof(System.String));
            tabla_horas.Columns.Add("fecha_ponche", typeof(System.DateTime));
            // Scheduled entry and exit of the day (HORAXDIATURNO), as HH:mm.
            tabla_horas.Columns.Add("entrada", typeof(System.String));
            tabla_horas.Columns.Add("salida", typeof(System.String));
            tabla_horas.Columns.Add("codigo_turno", typeof(System.String));
            tabla_horas.Columns.Add("codigo_programa", typeof(System.String));
            tabla_horas.Columns.Add("codigo_departamento", typeof(System.String));
            // Punched entry and exit as "yyyy/MM/dd HH:mm:ss", the text Transferencia_Horas writes.
            tabla_horas.Columns.Add("hora_entrada", typeof(System.String));
            tabla_horas.Columns.Add("hora_salida", typeof(System.String));
            tabla_horas.Columns.Add("observacion", typeof(System.String));
            // True whenever the punch has a non-empty observation.
            tabla_horas.Columns.Add("mostrar_observacion", typeof(System.Boolean));
            // Marks a row as pending. Transfer sets it, a successful save clears it, and the exit
            // prompt reads it.
            tabla_horas.Columns.Add("updated", typeof(System.Boolean));
            tabla_horas.Columns.Add("codigo_empresa", typeof(System.String));
            tabla_horas.Columns.Add("codigo_planta", typeof(System.String));
            tabla_horas.Columns.Add("codigo_Linea", typeof(System.String));
            tabla_horas.Columns.Add("tipo_pago", typeof(System.String));
            // The HORAPONCHADA key. A value of 0 or null makes Salvar_cambios send null instead.
            tabla_horas.Columns.Add("codigo_registro", typeof(System.Decimal));
            tabla_horas.Columns.Add("nombre_reloj", typeof(System.String));
            tabla_horas.Columns.Add("supervisor", typeof(System.String));
            tabla_horas.Columns.Add("Comentario", typeof(System.String));
            tabla_horas.Columns.Add("clasificacion", typeof(System.String));
            // Planned hours of the day. A transferred segment gets false (0) here; the save does not
            // send it, and sp_MantenimientoHoraPonchada stores the schedule's planned hours.
            tabla_horas.Columns.Add("planeada", typeof(System.Decimal));
        }

        /// <summary>
        /// Turns a punch time into the text stored in hora_entrada and hora_salida. It uses the
        /// same format code as the split time written back in Transferir_horas.
        /// </summary>
        private string Formato_hora(object valor)
        {
            // A missing punch becomes an empty string, which Transferir_horas rejects as an
            // incomplete pair.
            if (valor == DBNull.Value) return "";
            return Convert.ToDateTime(valor).FormatoFecha(14);
        }

        private void Cargar_datos()
        {
            // The date filter compares text produced by style 111 (yyyy/mm/dd), so the parameters
            // must come in that same text form for between to select the right days. The left join
            // keeps punches whose shift has no schedule for that weekday; those come back with
            // null entrada, salida and planeada.
            string comando = @"select hp.codigo_registro, hp.codigo_empleado, hp.fecha_ponche, hp.hora_entrada, hp.hora_salida,
                                      hp.codigo_programa, hp.codigo_turno, hp.codigo_departamento, hp.codigo_empresa,
                                      hp.codigo_planta, hp.codigo_linea, hp.tipo_pago, hp.clasificacion, hp.nombre_reloj,
                                      hp.supervisor, hp.comentario, hp.observacion, ht.entrada, ht.salida, ht.planeada
                                      from HORAPONCHADA hp left join HORAXDIATURNO ht
                                      on ht.codigo_turno = hp.codigo_turno and ht.dia = datepart(weekday, hp.fecha_ponche)
                                      where hp.codigo_empleado = @codigo_empleado
                                      and convert(varchar(10), hp.fecha_ponche, 111) between @fecha_desde and @fecha_hasta
                                      order by hp.fecha_ponche, hp.hora_entrada";

            // Clearing first discards every row still marked updated, including transferred
            // segments that were not yet saved.
            tabla_horas.Clear();

            try
            {
                funciones.AbrirConexion();

                // One query per selected employee, in the order Master listed them.
                foreach (DataRow empleado in dataset_empleados.Tables[0].Rows)
                {
                    DataTable datos = new DataTable();
                    // A new command per employee, because only the parameter values differ.
                    using (SqlCommand consulta = new SqlCommand(comando, funciones.SQLConexion))
                    {
                        consulta.Parameters.AddWithValue("@codigo_empleado", Convert.ToDecimal(empleado["codigo_empleado"]));
                        // Only the date part of each picker is sent; time of day has no effect on
                        // the range.
                        consulta.Parameters.AddWithValue("@fecha_desde", Fecha_desde.DateTime.FormatoFecha(0));
                        consulta.Parameters.AddWithValue("@fecha_hasta", Fecha_hasta.DateTime.FormatoFecha(0));
                        using (SqlDataAdapter adaptador = new SqlDataAdapter(consulta))
                        {
                            adaptador.Fill(datos);
                        }
                    }

                    foreach (DataRow dato in datos.Rows)
                    {
                        DataRow fila = tabla_horas.NewRow();
                        // The day name comes from the punch date itself. For example, a punch on a
                        // Wednesday has DayOfWeek 3 and gets "Miércoles".
                        DateTime fecha_ponche = Convert.ToDateTime(dato["fecha_ponche"]);

                        fila["codigo_empleado"] = dato["codigo_empleado"];
                        fila["nombres"] = empleado["nombre_completo"].ToString();
                        fila["nombre_dia"] = nombres_dias[(int)fecha_ponche.DayOfWeek];
                        fila["fecha_ponche"] = fecha_ponche.Date;
                        // Rows with no schedule show blank scheduled times instead of failing the
                        // conversion.
                        fila["entrada"] = dato["entrada"] == DBNull.Value ? "" : Convert.ToDateTime(dato["entrada"]).ToString("HH:mm");
                        fila["salida"] = dato["salida"] == DBNull.Value ? "" : Convert.ToDateTime(dato["salida"]).ToString("HH:mm");
                        fila["codigo_turno"] = dato["codigo_turno"].ToString();
                        fila["codigo_programa"] = dato["codigo_programa"].ToString();
                        fila["codigo_departamento"] = dato["codigo_departamento"].ToString();
                        fila["hora_entrada"] = Formato_hora(dato["hora_entrada"]);
                        fila["hora_salida"] = Formato_hora(dato["hora_salida"]);
                        fila["observacion"] = dato["observacion"].ToString();
                        fila["mostrar_observacion"] = !string.IsNullOrEmpty(dato["observacion"].ToString());
                        fila["updated"] = false;
                        fila["codigo_empresa"] = dato["codigo_empresa"].ToString();
                        fila["codigo_planta"] = dato["codigo_planta"].ToString();
                        fila["codigo_Linea"] = dato["codigo_linea"].ToString();
                        fila["tipo_pago"] = dato["tipo_pago"].ToString();
                        fila["codigo_registro"] = dato["codigo_registro"];
                        fila["nombre_reloj"] = dato["nombre_reloj"].ToString();
                        fila["supervisor"] = dato["supervisor"].ToString();
                        fila["Comentario"] = dato["comentario"].ToString();
                        fila["clasificacion"] = dato["clasificacion"].ToString();
                        // Planned hours default to 0 when the join found no schedule.
                        fila["planeada"] = dato["planeada"] == DBNull.Value ? 0 : dato["planeada"];
                        tabla_horas.Rows.Add(fila);
                    }
                }
            }
            catch (SqlException excepcion)
            {
                // Rows added before the failure stay in the table, and the buttons below still
                // reflect that partial count.
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando la Hoja de Horas.\n\nDetalles del Error:\n\n" + excepcion.Message, "ERROR CARGANDO DATOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception excepcion)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando la Hoja de Horas.\n\nDetalles del Error:\n\n" + excepcion.Message, "ERROR CARGANDO DATOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on error, so the connection opened above is always closed.
                funciones.CerrarConexion();
            }

            // Transfer needs at least one row, and a fresh load never has pending changes to save.
            Btn_transferir.Enabled = tabla_horas.Rows.Count > 0;
            Btn_salvar.Enabled = false;
            label_total_registros.Text = tabla_horas.Rows.Count + " Registro(s)";
        }

        private void Transferir_horas()
        {
            // Null when no data row has the focus, for example on an empty grid.
            DataRow fila = dgrid_horas.GetDataRow(dgrid_horas.FocusedRowHandle);

            if (fila == null)
                return;

            // Only a complete punch pair can be split: its exit is where the transferred part ends.
            if (string.IsNullOrEmpty(fila["hora_entrada"].ToString()) || string.IsNullOrEmpty(fila["hora_salida"].ToString()))
            {
                XtraMessageBox.Show(this, "Atención!!!, el registro seleccionado no tiene hora de entrada y de salida.\n\nNo se puede transferir.", "AVISO - TRANSFERENCIA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // These parse back the text that Formato_hora wrote, giving the bounds that the chosen
            // split time is checked against.
            DateTime hora_entrada = Convert.ToDateTime(fila["hora_entrada"]);
            DateTime hora_salida = Convert.ToDateTime(fila["hora_salida"]);

            Transferencia_Horas transferencia = new Transferencia_Horas();
            transferencia.TablaDatos = tabla_horas;
            transferencia.FilaRecibida = fila;
            // The new segment keeps the original exit; the screen starts on it so the user only
            // moves the time back to where the transfer begins.
            transferencia.Hora = hora_salida;
            transferencia.HoraPantalla = hora_salida;
            transferencia.FechaPantalla = hora_salida.Date;
            // Modal, so Aceptado and the screen values are final once this returns.
            transferencia.ShowDialog(this);

            if (transferencia.Aceptado)
            {
                // Transferencia_Horas appends its row last and does not copy these columns.
                DataRow fila_nueva = tabla_horas.Rows[tabla_horas.Rows.Count - 1];
                // Joins the chosen date and time so overnight pairs work. Example: a pair from
                // 22:00 to 06:00 the next day starts the screen on the next day at 06:00, and
                // 02:00 on that day falls inside the pair.
                DateTime hora_final = transferencia.FechaPantalla.Date.Add(transferencia.HoraPantalla.TimeOfDay);

                // The chosen time must split the punch pair; otherwise one of the two parts
                // would be empty or inverted.
                if (hora_final <= hora_entrada || hora_final >= hora_salida)
                {
                    // A rejected split removes the appended row, so the table holds exactly what
                    // it held before the dialog opened. Example: a pair from 08:00 to 17:00 with
                    // 17:00 chosen is rejected.
                    tabla_horas.Rows.Remove(fila_nueva);
                    XtraMessageBox.Show(this, "Atención!!!, la hora final de la transferencia debe estar entre la hora de entrada y la hora de salida del registro.", "AVISO - TRANSFERENCIA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    fila_nueva["codigo_empleado"] = fila["codigo_empleado"];
                    fila_nueva["nombres"] = fila["nombres"];
                    fila_nueva["codigo_programa"] = fila["codigo_programa"];
                    // The original record now ends at the chosen time.
                    fila["hora_salida"] = hora_final.FormatoFecha(14);
                    // Example: with 12:00 chosen, the original row now runs 08:00 to 12:00 and is
                    // marked for saving alongside the new segment.
                    fila["updated"] = true;
                    Btn_salvar.Enabled = true;
                    label_mensaje.Text = "Transferencia pendiente de guardar.";
                    label_mensaje.ForeColor = Color.DarkOrange;
                }
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            transferencia.Dispose();
        }

        private void Salvar_cambios()
        {
            // Cleared so that a failure left over from an earlier save does not stop this one.
            error = false;

            foreach (DataRow fila in tabla_horas.Rows)
            {
                // Only values change inside this loop and no rows are added or removed, so
                // enumerating Rows stays valid.
                if (!Convert.ToBoolean(fila["updated"]))
                    continue;

                // Rows read from HORAPONCHADA are updated by their code; a transferred segment
                // (code 0) is inserted.
                object codigo_registro = DBNull.Value;
                // Example: a loaded row with code 57 sends 57, while a transferred segment with
                // code 0 sends null.
                if (fila["codigo_registro"] != DBNull.Value && Convert.ToDecimal(fila["codigo_registro"]) != 0)
                    codigo_registro = Convert.ToDecimal(fila["codigo_registro"]);

                lista_parametros = new SqlParameter[]
                {
                    //sp_MantenimientoHoraPonchada
                    new SqlParameter("@Codigo_empleado", Convert.ToDecimal(fila["codigo_empleado"])),
                    new SqlParameter("@codigo_programa", fila["codigo_programa"].ToString()),
                    new SqlParameter("@codigo_departamento", fila["codigo_departamento"].ToString()),
                    new SqlParameter("@codigo_empresa", fila["codigo_empresa"].ToString()),
                    new SqlParameter("@codigo_planta", fila["codigo_planta"].ToString()),
                    new SqlParameter("@codigo_linea", fila["codigo_Linea"].ToString()),
                    new SqlParameter("@tipo_pago", fila["tipo_pago"].ToString()),
                    new SqlParameter("@Sfecha_ponche", Convert.ToDateTime(fila["fecha_ponche"]).FormatoFecha(0)),
                    new SqlParameter("@Shora_entrada", fila["hora_entrada"].ToString()),
                    new SqlParameter("@Shora_salida", fila["hora_salida"].ToString()),
                    new SqlParameter("@codigo_registro", codigo_registro),
                    new SqlParameter("@nombre_reloj", fila["nombre_reloj"].ToString()),
                    new SqlParameter("@supervisor", fila["supervisor"].ToString()),
                    new SqlParameter("@comentario", fila["Comentario"].ToString()),
                    new SqlParameter("@clasificacion", fila["clasificacion"].ToString())
                };

                // With mostrar_mensaje set, the call shows its own error message to the user.
                funciones.EjecutarSPDS("sp_MantenimientoHoraPonchada", lista_parametros, ref error, mostrar_mensaje: true);

                // The first failure stops the save; the rows not yet written stay marked.
                if (error)
                    break;

                // Cleared only after a successful call. If a later row fails, a retry resends only
                // that row and the rows after it.
                fila["updated"] = false;
            }

            // After a failure there is no reload, so pending rows and the enabled save button
            // remain for another attempt.
            if (error)
            {
                label_mensaje.Text = "Se encontró un error.";
                label_mensaje.ForeColor = Color.Red;
            }
            else
            {
                // Reloaded so the saved rows show their stored codes and times.
                Cargar_datos();
                // Set after the reload because Cargar_datos does not touch label_mensaje.
                label_mensaje.Text = "Cambios guardados correctamente.";
                label_mensaje.ForeColor = Color.SeaGreen;
            }
        }

        /// <summary>
        /// Stops at the first pending row. The exit prompt uses it to warn about unsaved changes.
        /// </summary>
        private bool Hay_cambios()
        {
            foreach (DataRow fila in tabla_horas.Rows)
            {
                if (Convert.ToBoolean(fila["updated"]))
                    return true;
            }

            return false;
        }

        #endregion

        #region EVENTOS

        private void Btn_consultar_Click(object sender, EventArgs e)
        {
            // A true result from ValidarCampo means the field failed validation, so the query
            // stops.
            if (Fecha_desde.ValidarCampo("Debe indicar la fecha inicial para continuar...", "Aviso - Campo Requerido", false))
                return;

            if (Fecha_hasta.ValidarCampo("Debe indicar la fecha final para continuar...", "Aviso - Campo Requerido", false))
                return;

            // Compared by date only, so the same day with a later start time is still accepted.
            if (Fecha_desde.DateTime.Date > Fecha_hasta.DateTime.Date)
            {
                XtraMessageBox.Show(this, "Atención!!!, la fecha inicial no puede ser mayor que la fecha final.", "AVISO - RANGO DE FECHAS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Clears any save or transfer message that no longer applies once the data is
            // reloaded.
            label_mensaje.Text = "";
            Cargar_datos();
        }

        private void Btn_transferir_Click(object sender, EventArgs e)
        {
            Transferir_horas();
        }

        private void Btn_salvar_Click(object sender, EventArgs e)
        {
            Salvar_cambios();
        }

        private void Btn_salir_Click(object sender, EventArgs e)
        {
            string mensaje = Hay_cambios() ? "Hay cambios sin guardar.\n\n¿Esta seguro que desea Salir?" : "¿Esta seguro que desea Salir?";
            // Button2 makes "No" the default, so pressing Enter keeps the form open.
            DialogResult result = XtraMessageBox.Show(this, mensaje, "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                // Closing is not blocked by pending rows; the prompt above is the only warning
                // about them.
                this.Close();
            }
        }

        #endregion
    }
}
