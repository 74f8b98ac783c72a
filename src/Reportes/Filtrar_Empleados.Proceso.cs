/*
 * Runs the employee hours report behind the filter form. A BackgroundWorker checks the selected
 * filters, joins them into one filter string and loads the matching employees. For the two
 * breakdown options it then fills temporary tables one employee at a time, reporting progress as
 * it goes. Pause and stop requests reach the worker loop through the shared pausar_proceso and
 * cancelado flags and CancelAsync, and the completion handler turns the outcome into a status code
 * for Indicar_estatus_proceso. Status 3 builds the Crystal selection formula and parameter list
 * for the current opcion_menu and opens Reporte_General. The completion handler disposes the
 * worker, and Inicializar_backgroundwork creates and wires a new one.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Formularios;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Reloj.Reportes
{
    public partial class Filtrar_Empleados : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Applies a run status to the form, with the whole body passed to ModificarUI, the same
        /// wrapper the worker uses for its dialogs. Statuses 0 and 1 only mark the run as active.
        /// Statuses 2, 4 and 5 mark it idle, re-enable the controls, hide the progress bar and
        /// refresh the buttons. Status 3 marks it idle and then builds and opens the report.
        /// Detener_proceso sends 1 while it asks, 0 when the user declines and 2 when the stop is
        /// confirmed; Proceso_completo sends 1, 2, 3 and 4.
        /// </summary>
        private void Indicar_estatus_proceso(int estatus)
        {
            ModificarUI(() =>
            {
                switch (estatus)
                {
                    // Sent when the user declines to stop, so the run is shown as active again.
                    case 0:
                        this.ejecutado = true;
                        break;
                    // Sent while the stop dialog is open and after a paused cancellation; the
                    // worker loop is held by pausar_proceso, not by this flag.
                    case 1:
                        this.ejecutado = true;
                        break;
                    // Sent after a confirmed stop or when the worker finds nothing to report.
                    case 2:
                        this.ejecutado = false;
                        Habilitar_controles();
                        Ocultar_barra_progreso();
                        Mostrar_ocultar_botones();
                        break;
                    case 3://Cuando el proceso finaliza exitosamente
                        // Unlike the other idle statuses, this one does not call
                        // Mostrar_ocultar_botones. The progress bar is hidden only inside
                        // whichever of the four report branches below matches opcion_menu.
                        this.ejecutado = false;
                        Habilitar_controles();
                        // Filled only for the two breakdown options, whose selection formulas
                        // compare it with the terminal column.
                        string terminal = "";

                        DataTable tabla = new DataTable();

                        if (opcion_menu.Equals("DesgloseHTipoHora") || opcion_menu.Equals("DesgloseHEmpleados"))
                        {
                            try
                            {
                                // host_name() is the SQL Server function that returns the
                                // workstation name of the current connection. The breakdown
                                // formulas below keep only rows whose terminal equals it.
                                comando = @"select host_name() as terminal";
                                tabla = comando.EjecutarSQL();
                                terminal = tabla.Rows[0]["terminal"].ToString();

                            }
                            catch (SqlException ex)
                            {
                                // On failure only a warning is shown; terminal keeps its initial
                                // value and the report below is still built and opened.
                                XtraMessageBox.Show(this, "Ha ocurrido un error obteniendo la terminal." +
                                    "\n\nDetalles del Error:\n\n" + ex.Message,
                                    "ERROR OBTENIENDO TERMINAL",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                            }
                            catch (Exception ex)
                            {
                                // Same handling for other exceptions, for example Rows[0] throwing
                                // when the query returns no row.
                                XtraMessageBox.Show(this, "Ha ocurrido un error obteniendo la terminal." +
                                    "\n\nDetalles del Error:\n\n" + ex.Message,
                                    "ERROR OBTENIENDO TERMINAL",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                            }
                        }

                        // The report folder comes from the shared Variables settings;
                        // nombre_reporte is joined to it by Reporte_General.
                        ruta_reportes = Variables.Ruta_reportes;

                        // Maps the selected report type to a report file name through the opcion
                        // column. The first match wins, and with no match nombre_reporte keeps
                        // whatever it held before.
                        foreach (DataRow dr in this.tabla_tipo_reporte.Rows)
                        {
                            if (dr["opcion"].ToString() == this.combo_tipo_reporte.EditValue.ToString())
                            {
                                nombre_reporte = dr["reporte"].ToString();
                                break;
                            }
                        }

                        // fecha_inicial and fecha_final are strings, parsed with the current
                        // culture's date rules. A value that doesn't parse throws here, inside the
                        // ModificarUI callback.
                        DateTime f_inicial = Convert.ToDateTime(fecha_inicial);
                        DateTime f_final = Convert.ToDateTime(fecha_final);

                        label_rango_fechas = "rango_fechas";
                        valor_rango_fechas = "";

                        // Each option gets its own caption format. An opcion_menu not listed here
                        // leaves valor_rango_fechas empty.
                        if (opcion_menu.Equals("DesgloseHTipoHora"))
                        {
                            valor_rango_fechas = "Desde  el  " + f_inicial.ToString("dd/MM/yyyy") + "  al  " + f_final.ToString("dd/MM/yyyy");
                        }
                        else if (opcion_menu.Equals("DesgloseHEmpleados"))
                        {
                            valor_rango_fechas = "Período: " + f_inicial.ToString("dd/MM/yyyy") + " - " + f_final.ToString("dd/MM/yyyy");
                        }
                        else if (opcion_menu.Equals("HourSummary"))
                        {
                            // For the hour summary, the month is named only once when both dates
                            // fall in the same month and year, as in "Sumario de Horas del 03 Al
                            // 17 de <Month> del <year>". A single day takes that same format. Both
                            // cross-year cases take the fully spelled-out form, with each date's
                            // own year. Month names come from "MMMM", so they follow the current
                            // culture.
                            if (f_inicial.Day.Equals(f_final.Day) & f_inicial.Month.Equals(f_final.Month) & f_inicial.Year.Equals(f_final.Year))
                            {
                                valor_rango_fechas = "Sumario de Horas del " + f_inicial.ToString("dd") + " Al " + f_final.ToString("dd") + " de " + f_inicial.ToString("MMMM").PrimeraLetraMayuscula() + " del " + f_inicial.ToString("yyyy");
                            }
                            else if (f_inicial.Month.Equals(f_final.Month) && f_inicial.Year.Equals(f_final.Year))
                            {
                                valor_rango_fechas = "Sumario de Horas del " + f_inicial.ToString("dd") + " Al " + f_final.ToString("dd") + " de " + f_inicial.ToString("MMMM").PrimeraLetraMayuscula() + " del " + f_inicial.ToString("yyyy");
                            }
                            else if (!f_inicial.Month.Equals(f_final.Month) && f_inicial.Year.Equals(f_final.Year))
                            {
                                // Month differs but year matches: each day gets its own month
                                // name, and the shared year is written once at the end.
                                valor_rango_fechas = "Sumario de Horas del " + f_inicial.ToString("dd") + " de " + f_inicial.ToString("MMMM").PrimeraLetraMayuscula() + " Al " + f_final.ToString("dd") + " de " + f_final.ToString("MMMM").PrimeraLetraMayuscula() + " del " + f_inicial.ToString("yyyy");
                            }
                            else if (f_inicial.Month.Equals(f_final.Month) && !f_inicial.Year.Equals(f_final.Year))
                            {
                                valor_rango_fechas = "Sumario de Horas del " + f_inicial.ToString("dd") + " de " + f_inicial.ToString("MMMM").PrimeraLetraMayuscula() + " del " + f_inicial.ToString("yyyy") + " Al " + f_final.ToString("dd") + " de " + f_final.ToString("MMMM").PrimeraLetraMayuscula() + " del " + f_final.ToString("yyyy");
                            }
                            else
                            {
                                valor_rango_fechas = "Sumario de Horas del " + f_inicial.ToString("dd") + " de " + f_inicial.ToString("MMMM").PrimeraLetraMayuscula() + " del " + f_inicial.ToString("yyyy") + " Al " + f_final.ToString("dd") + " de " + f_final.ToString("MMMM").PrimeraLetraMayuscula() + " del " + f_final.ToString("yyyy");
                            }
                        }
                        else if (opcion_menu.Equals("HorasExtras"))
                        {
                            valor_rango_fechas = "Período: " + f_inicial.ToString("dd/MM/yyyy") + " - " + f_final.ToString("dd/MM/yyyy");
                        }

                        // Company and plant names come from the shared Variables settings and
                        // become the nombre_empresa and nombre_planta report parameters.
                        label_empresa = "nombre_empresa";
                        valor_empresa = Variables.Nombre_empresa;

                        label_planta = "nombre_planta";
                        valor_planta = Variables.Nombre_planta;

                        // The grouping and page-break values are read only when their check boxes
                        // are visible. Otherwise they keep the values Ejecutando_proceso cleared
                        // at the start of the run.
                        if (this.chk_agrupar_dpto.Visible)
                        {
                            valor_grupo_dpto = chk_agrupar_dpto.Checked == true ? "1" : "0";
                        }

                        if (this.chk_salto_pagina.Visible)
                        {
                            label_salto_pagina = "salto_pagina";
                            valor_salto_pagina = chk_salto_pagina.Checked == true ? "1" : "0";
                        }

                        // Builds the selection formula in Crystal syntax ({table.field}), limited
                        // to this workstation's terminal. When chk_horas_pagar is checked, it is
                        // also limited to hour types whose porciento_pago is above zero.
                        if (opcion_menu.Equals("DesgloseHTipoHora"))//------------------------------------------------
                        {
                            if (chk_horas_pagar.Checked)
                                where_crystal = "{tmp_DesgloseHorasTipo.terminal} = " + terminal.Comillas() + " and ({TIPOHORA.porciento_pago} > 0)";
                            else
                                where_crystal = "{tmp_DesgloseHorasTipo.terminal} = " + terminal.Comillas();

                            // Parameter arrays come in triples of name, value and an "S" or "N"
                            // flag. The department variants also pass the page-break pair and a
                            // resumido value: "0" for the detailed layout and "1" for the
                            // summarised one. Every other report type of this option gets only the
                            // three caption parameters.
                            Reporte_General form_reportes;

                            if (this.combo_tipo_reporte.EditValue.ToString().Equals("Desglose de Horas por Tipo de Horas Dpto"))
                            {
                                label_resumido = "resumido";
                                valor_resumido = "0";

                                form_reportes = new Reporte_General(ruta_reportes, nombre_reporte, where_crystal, new object[] {"rango_fechas", valor_rango_fechas ,"S",
                                                                                                                                "nombre_empresa", valor_empresa ,"S",
                                                                                                                                "nombre_planta",valor_planta ,"S",
                                                                                                                                label_salto_pagina,valor_salto_pagina ,"N",
                                                                                                                                "resumido",valor_resumido ,"N" });

                            }
                            else if (this.combo_tipo_reporte.EditValue.ToString().Equals("Desglose de Horas por Tipo de Horas Dpto Resumido"))
                            {
                                label_resumido = "resumido";
                                valor_resumido = "1";
                                form_reportes = new Reporte_General(ruta_reportes, nombre_reporte, where_crystal, new object[] {"rango_fechas", valor_rango_fechas ,"S",
                                                                                                                                "nombre_empresa", valor_empresa ,"S",
                                                                                                                                "nombre_planta",valor_planta ,"S",
                                                                                                                                label_salto_pagina,valor_salto_pagina ,"N",
                                                                                                                                "resumido",valor_resumido ,"N" });
                            }
                            else
                            {
                                form_reportes = new Reporte_General(ruta_reportes, nombre_reporte, where_crystal, new object[] {"rango_fechas", valor_rango_fechas ,"S",
                                                                                                                            "nombre_empresa", valor_empresa ,"S",
                                                                                                                            "nombre_planta",valor_planta ,"S"
                                                                                                                          });
                            }
                            // The report window takes the form's caption, and the progress bar is
                            // hidden just before it opens.
                            form_reportes.Text = this.Text;
                            Ocultar_barra_progreso();
                            form_reportes.Show();
                        }
                        else if (opcion_menu.Equals("DesgloseHEmpleados"))//-----------------------------------------------
                        {
                            // Same pattern as the type breakdown but on the employee temporary
                            // table, with cr_fechas appended after the terminal and pay
                            // conditions.
                            if (chk_horas_pagar.Checked)
                                where_crystal = "{Tmp_DesgloceHorasEmpleado.terminal} = " + terminal.Comillas() + " and ({TIPOHORA.porciento_pago} > 0)" + cr_fechas;
                            else
                                where_crystal = "{Tmp_DesgloceHorasEmpleado.terminal} = " + terminal.Comillas() + cr_fechas;

                            Reporte_General form_reportes;
                            
                            // Only the summarised choice passes the page-break pair and resumido
                            // "1"; every other choice of this option gets just the three caption
                            // parameters.
                            if (this.combo_tipo_reporte.EditValue.ToString().Equals("Desglose de Horas por Empleados Resumido"))
                            {
                                label_resumido = "resumido";
                                valor_resumido = "1";
                                form_reportes = new Reporte_General(ruta_reportes, nombre_reporte, where_crystal, new object[] {"rango_fechas", valor_rango_fechas ,"S",
                                                                                                                                "nombre_empresa", valor_empresa ,"S",
                                                                                                                                "nombre_planta",valor_planta ,"S",
                                                                                                                                label_salto_pagina,valor_salto_pagina ,"N",
                                                                                                                                "resumido",valor_resumido ,"N" });
                            }
                            else
                            {
                                form_reportes = new Reporte_General(ruta_reportes, nombre_reporte, where_crystal, new object[] {"rango_fechas", valor_rango_fechas ,"S",
                                                                                                                                "nombre_empresa", valor_empresa ,"S",
                                                                                                                                "nombre_planta",valor_planta ,"S"
                                                                                                                          });
                            }
                            form_reportes.Text = this.Text;
                            Ocultar_barra_progreso();
                            form_reportes.Show();
                        }
                        else if (opcion_menu.Equals("HourSummary"))//--------------------------------------------------
                        {
                            // The hour summary uses no temporary table. Its formula is only the
                            // department condition or empty. A second array of name/value pairs
                            // carries the dates, company and plant codes, pay type and the fixed
                            // "D", "I" and "N" values.
                            where_crystal = !string.IsNullOrEmpty(cr_departamentos) ? cr_departamentos : "";
                            Reporte_General form_reportes;
                            form_reportes = new Reporte_General(ruta_reportes, nombre_reporte, where_crystal,
                                                                      new object[] {"rango_fechas", valor_rango_fechas ,"S",
                                                                                     "nombre_empresa", valor_empresa ,"S",
                                                                                     "nombre_planta",valor_planta ,"S"},
                                                                      new object[] { "fecha_inicial", fecha_inicial.FormatoFecha(2),
                                                                                     "fecha_final", fecha_final.FormatoFecha(2),
                                                                                     "codigo_empresa", Variables.Codigo_empresa,
                                                                                     "codigo_planta", Variables.Codigo_planta,
                                                                                     "tipo_pago", this.combo_tipo_pago.EditValue.ToString(),
                                                                                     "directo", "D",
                                                                                     "indirecto", "I",
                                                                                     "rango_periodos", "N"});

                            form_reportes.Text = this.Text;
                            Ocultar_barra_progreso();
                            form_reportes.Show();
                        }
                        else if (opcion_menu.Equals("HorasExtras"))
                        {
                            // Re-parses the start date and turns it into a Crystal
                            // Date(yyyy,MM,dd) literal. That literal is passed as the
                            // fecha_inicial parameter with flag "N".
                            DateTime fecha = Convert.ToDateTime(this.fecha_inicial.FormatoFecha(0));
                            string cr_inicial = "";
                            string valor_inicial = "";
                            string cr_filtrar_empleado = "";
                            cr_inicial = "fecha_inicial";
                            valor_inicial = "Date(" + fecha.ToString("yyyy") + "," + fecha.ToString("MM") + "," + fecha.ToString("dd") + ")";

                            // Keeps only employees whose horas_extras field is 'S', on top of the
                            // cr_fechas condition.
                            cr_filtrar_empleado = " and {EMPLEADO.horas_extras} = 'S'";

                            where_crystal = cr_fechas + cr_filtrar_empleado;
                            Reporte_General form_reportes;
                            form_reportes = new Reporte_General(ruta_reportes, nombre_reporte, where_crystal,
                                                                      new object[] {"rango_fechas", valor_rango_fechas,"S",
                                                                                     "nombre_empresa", valor_empresa ,"S",
                                                                                     cr_inicial, valor_inicial,"N"});

                            form_reportes.Text = this.Text;
                            Ocultar_barra_progreso();
                            form_reportes.Show();
                        }

                        break;
                    case 4:
                        this.ejecutado = false;
                        Habilitar_controles();
                        Ocultar_barra_progreso();
                        Mostrar_ocultar_botones();
                        break;
                    case 5:
                        this.ejecutado = false;
                        Habilitar_controles();
                        Ocultar_barra_progreso();
                        Mostrar_ocultar_botones();
                        break;
                }
            });
        }

        #region BackgroundWorker
        /// <summary>
        /// Creates a new BackgroundWorker and wires its four events, since Proceso_completo
        /// disposes the previous one. Progress reporting and cancellation are switched on because
        /// Ejecutando_proceso calls ReportProgress and checks CancellationPending.
        /// </summary>
        private void Inicializar_backgroundwork()
        {
            this.proceso_segundo_plano = null;
            this.proceso_segundo_plano = new BackgroundWorker();
            this.proceso_segundo_plano.WorkerReportsProgress = true;
            this.proceso_segundo_plano.WorkerSupportsCancellation = true;
            this.proceso_segundo_plano.DoWork += new DoWorkEventHandler(Ejecutando_proceso);
            this.proceso_segundo_plano.ProgressChanged += new ProgressChangedEventHandler(Progreso_proceso);
            this.proceso_segundo_plano.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Proceso_completo);
            this.proceso_segundo_plano.Disposed += new EventHandler(Proceso_disposed);
        }

        /// <summary>
        /// DoWork handler, run on a thread-pool thread. It validates the selection, gathers the
        /// filter conditions, builds filtro_final and loads the employees. For the breakdown
        /// options it then fills the temporary tables employee by employee while reporting
        /// progress. It reports its result through e.Cancel and the shared error and cancelado
        /// fields, which Proceso_completo reads.
        /// </summary>
        private void Ejecutando_proceso(object sender,DoWorkEventArgs e)
        {
            // Resets the counters and the page-break and grouping values, so a previous run's
            // choices don't carry into the report built in status 3.
            progreso = 0;
            porciento = 0;
            
            valor_grupo_dpto = "";
            label_salto_pagina = "";
            valor_salto_pagina = "";

            bool error_empleado_depto = false;
            int ingresados = 0;

            // The result is read right after ModificarUI returns, so the check relies on the
            // callback having run by then.
            this.ModificarUI(() =>
            {
                error_empleado_depto = Validar_seleccion_empleado_departamento();
            });
            
            // A failed employee or department selection cancels without setting cancelado or
            // error. Proceso_completo then sees a cancelled run and applies status 2, or 1 if
            // pausado is set.
            if (error_empleado_depto)
            {
                e.Cancel = true;
            }
            else
            {
                Validar_tipo_empleado_seleccionado();

                // The filter controls' events run before the conditions are joined; filtro_final
                // below reads the resultado_ fields after these calls.
                control_filtro_ManoObra.EjecutarEvento();
                control_empresas_lineas.EjecutarEvento();
                control_filtro_ocupacion.EjecutarEvento();
                control_filtro_region.EjecutarEvento();
                control_filtro_nacionalidad_sangre_contrato.EjecutarEvento();

                resultado_departamentos = Condicion_filtro_departamentos();

                // The hour-type condition joins the global filter only for options other than
                // overtime and the employee breakdown. The employee breakdown builds it per
                // employee inside the loop instead.
                if (!opcion_menu.Equals("HorasExtras") && !opcion_menu.Equals("DesgloseHEmpleados"))
                    resultado_tipo_horas = Condicion_filtro_tipo_hora();

                Validar_rango_fechas_recorrer();
                Validar_opciones_filtros();

                bool no_error = true;

                // A stop requested during preparation skips the whole load. Setting error means a
                // run that ends without being cancelled still won't open the report.
                if (proceso_segundo_plano.CancellationPending)
                {
                    e.Cancel = true;
                    cancelado = true;
                    no_error = false;
                    error = true;
                }

                if (no_error)
                {
                    // The pieces are joined in this order with no separator added here, so each
                    // one has to carry its own connector.
                    filtro_final = Condicion_filtro() + resultado_empresa_linea + resultado_ocupaciones +
                                    resultado_departamentos + resultado_regiones + resultado_nacionalidad +
                                    resultado_tipo_sangre + resultado_tipo_contrato + resultado_tipo_horas;

                    // The loop below reads dataset_empleados and cantidad_empleados after this
                    // call.
                    Obtener_empleados_filtrados();

                    // Guards the progress division below: the loop runs only when at least one
                    // employee was found.
                    if (this.cantidad_empleados > 0)
                    {
                        // The chosen breakdown's temporary table is created once, before any rows
                        // are inserted. EjecutarSPDS can set error through its ref argument, which
                        // later keeps Proceso_completo from opening the report.
                        if (opcion_menu.Equals("DesgloseHTipoHora"))
                            funciones.EjecutarSPDS("CrearTemporalDesgloseHorasTipo", null, ref error, null, 0, null, true);

                        if (opcion_menu.Equals("DesgloseHEmpleados"))
                            funciones.EjecutarSPDS("CrearTemporalDesgloceHorasEmpleado", null, ref error, null, 0, null, true);

                        Validar_rango_fechas_recorrer();

                        foreach (DataRow dr in this.dataset_empleados.Tables[0].Rows)
                        {
                            // While pausar_proceso is true, the worker spins in this loop without
                            // sleeping. Detener_proceso sets the flag while its dialog is open.
                            // The loop ends when the flag clears or a cancellation is pending.
                            if (pausar_proceso)
                            {
                                while (pausar_proceso)
                                {
                                    if (!pausar_proceso)
                                    {
                                        break;
                                    }
                                    if (proceso_segundo_plano.CancellationPending)
                                    {
                                        e.Cancel = true;
                                        cancelado = true;
                                        break;
                                    }
                                }
                            }
                            // A row is processed unless the run is both paused and cancelled,
                            // which is the state a confirmed stop leaves. After a declined stop,
                            // pausar_proceso is false and the row goes ahead.
                            if (!pausar_proceso || !cancelado)
                            {
                                // Marks the run as active once processing starts or resumes; the
                                // idle statuses clear it.
                                this.ejecutado = true;
                                // For the type breakdown, each row of dataset_empleados is already
                                // an hour record. Its fields, including terminal and usuario, are
                                // copied into the temporary table as they stand, and the column
                                // "ano" feeds anio.
                                if (opcion_menu.Equals("DesgloseHTipoHora"))
                                {
                                    decimal codigo_empleado;
                                    decimal codigo_tipo_hora;
                                    decimal cantidad;
                                    decimal monto;
                                    decimal porciento_pago;
                                    DateTime fecha;
                                    string terminal = "";
                                    string usuario = "";
                                    decimal pago_hora;
                                    decimal anio;
                                    decimal periodo;
                                    string forma_pago = "";

                                    codigo_empleado = Convert.ToDecimal(dr["codigo_empleado"]);

                                    codigo_tipo_hora = Convert.ToDecimal(dr["codigo_tipo_hora"]);
                                    cantidad = Convert.ToDecimal(dr["cantidad"]);
                                    monto = Convert.ToDecimal(dr["monto"]);
                                    porciento_pago = Convert.ToDecimal(dr["porciento_pago"]);
                                    fecha = Convert.ToDateTime(dr["fecha"].ToString().FormatoFecha(0));
                                    terminal = dr["terminal"].ToString();
                                    usuario = dr["usuario"].ToString();
                                    pago_hora = Convert.ToDecimal(dr["pago_hora"]);
                                    anio = Convert.ToDecimal(dr["ano"]);
                                    periodo = Convert.ToDecimal(dr["periodo"]);
                                    forma_pago = dr["tipo_pago"].ToString();
                                    Insertar_tmp_desglosehoras(codigo_empleado,
                                                                codigo_tipo_hora,
                                                                cantidad,
                                                                monto,
                                                                porciento_pago,
                                                                fecha,
                                                                terminal,
                                                                usuario,
                                                                pago_hora,
                                                                anio,
                                                                periodo,
                                                                forma_pago);



                                }

                                // For the employee breakdown, each row supplies only an employee
                                // code. The hours are queried per employee from DETALLEHORA joined
                                // to TIPOHORA.
                                if (opcion_menu.Equals("DesgloseHEmpleados"))
                                {
                                    DataTable tabla = new DataTable();
                                    string cr = "";
                                    string fecha_qry = "";
                                    // The hour-type condition is rebuilt for every employee and
                                    // cleared right after the query text uses it, so it never
                                    // stays in resultado_tipo_horas between rows.
                                    this.resultado_tipo_horas = Condicion_filtro_tipo_hora();

                                    Validar_tipo_hora();

                                    if (chk_horas_pagar.Checked)
                                    {
                                        // Style 111 of SQL Server's convert renders the date as
                                        // yyyy/mm/dd text. The between test compares that text
                                        // with fecha_inicial and fecha_final as strings, so it
                                        // orders chronologically only when both bounds use the
                                        // same layout. With chk_horas_pagar checked, types whose
                                        // porciento_pago is zero are left out.
                                        fecha_qry = " and convert(varchar(10),dh.fecha,111) between " + fecha_inicial.Comillas() + @"
                                                         and " + fecha_final.Comillas() + " and th.porciento_pago > 0 " + resultado_tipo_horas;
                                    }
                                    else
                                    {
                                        fecha_qry = " and convert(varchar(10),dh.fecha,111) between " + fecha_inicial.Comillas() + @"
                                                          and  " + fecha_final.Comillas() + " " + resultado_tipo_horas;
                                    }

                                    this.resultado_tipo_horas = "";
                                    decimal codigo_empleado;
                                    decimal codigo_tipo_hora;
                                    DateTime fecha_ponche;
                                    decimal total_hora;
                                    decimal total_autorizado;

                                    codigo_empleado = Convert.ToDecimal(dr["codigo_empleado"]);

                                    try
                                    {
                                        // The employee code and the date and type condition are
                                        // inserted into the SQL text with string.Format. Rows come
                                        // back ordered by hour type and then date.
                                        cr = string.Format(@"select dh.codigo_empleado, dh.codigo_tipo_hora, dh.fecha as fecha_ponche,
                                                                dh.total_hora, dh.total_autorizado, dh.terminal, dh.usuario, dh.fecha
                                                        from DETALLEHORA dh inner join TIPOHORA th on dh.codigo_tipo_hora = th.codigo_tipo_hora
                                                        where dh.codigo_empleado = {0} {1} order by dh.codigo_tipo_hora, fecha_ponche asc", codigo_empleado, fecha_qry);
                                        tabla = cr.EjecutarSQL();
                                    }
                                    catch (SqlException excepcion)
                                    {
                                        // On failure only a warning is shown. tabla stays the
                                        // empty table created above, so Rows.Count is 0 and this
                                        // employee adds nothing.
                                        ModificarUI(() =>
                                        {
                                            XtraMessageBox.Show(this, "Ha ocurrido un error determinando las horas del empleado.\n\nDetalles del Error:\n\n" + excepcion.Message,
                                                    "ERROR DETERMINANDO HORAS EMPLEADO",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning);
                                        });
                                    }
                                    catch (Exception excepcion)
                                    {
                                        ModificarUI(() =>
                                        {
                                            XtraMessageBox.Show(this, "Ha ocurrido un error determinando las horas del empleado.\n\nDetalles del Error:\n\n" + excepcion.Message,
                                                "ERROR DETERMINANDO HORAS EMPLEADO",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                                        });
                                    }

                                    // Employees with no hours are skipped. Otherwise the employee
                                    // is recorded once with Insertar_tmp_empleadoevaluado, and
                                    // each hour row is inserted and counted in ingresados.
                                    if (tabla.Rows.Count > 0)
                                    {
                                        this.Insertar_tmp_empleadoevaluado(codigo_empleado);
                                        foreach (DataRow dw in tabla.Rows)
                                        {
                                            ingresados = ingresados + 1;

                                            codigo_tipo_hora = Convert.ToDecimal(dw["codigo_tipo_hora"]);
                                            fecha_ponche = Convert.ToDateTime(dw["fecha_ponche"].ToString().FormatoFecha(0));

                                            total_hora = Convert.ToDecimal(dw["total_hora"]);
                                            total_autorizado = Convert.ToDecimal(dw["total_autorizado"]);

                                            Insertar_tmp_desglosehorasempleados(codigo_empleado,
                                                                                    codigo_tipo_hora,
                                                                                    fecha_ponche,
                                                                                    total_hora,
                                                                                    total_autorizado);
                                        }
                                    }
                                }

                                // Progress counts employees, not hour rows. With 8 employees,
                                // after the first one progreso is 1 and 1/8*100 = 12.5, which
                                // Convert.ToInt32 rounds to the even value 12. After the third,
                                // 37.5 becomes 38.
                                progreso++;
                                porciento = Convert.ToInt32(((double)progreso / this.cantidad_empleados) * 100);
                                this.proceso_segundo_plano.ReportProgress(porciento);

                            }

                            // After a confirmed stop, the bar is reset to zero and the loop ends,
                            // so the remaining employees are not processed.
                            if (cancelado)
                            {
                                proceso_segundo_plano.ReportProgress(0);
                                break;
                            }
                        }

                        // ingresados counts hour rows across all employees. If none were inserted,
                        // the user is warned and Finalizar_proceso_validacion cancels the run, so
                        // no report is opened.
                        if (opcion_menu.Equals("DesgloseHEmpleados"))
                        {
                            if (ingresados == 0)
                            {
                                ModificarUI(() =>
                                {
                                    XtraMessageBox.Show(this, "No se han encontrado horas para los empleados filtrados." +
                                   "\n\nCambie las opciones seleccionadas, para continuar...",
                                    "AVISO - NO SE ENCONTRARON HORAS",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                                });

                                Finalizar_proceso_validacion();
                            }
                        }
                    }
                    else
                    {
                        ModificarUI(() =>
                        {
                            XtraMessageBox.Show(this, "No se han encontrado empleados con las condiciones de filtro especificadas." +
                                "\n\nCambie las opciones seleccionadas, para continuar...",
                                                        "AVISO - NO SE ENCONTRARON EMPLEADOS",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Warning);
                        });

                        // No employee matched the filters: after the warning the run is cancelled
                        // the same way.
                        Finalizar_proceso_validacion();
                    }

                    // A CancelAsync from Detener_proceso or Finalizar_proceso_validacion makes
                    // CancellationPending true here. e.Cancel is then set, and RunWorkerCompleted
                    // reports the run as Cancelled instead of reaching status 3.
                    if (proceso_segundo_plano.CancellationPending)
                    {
                        e.Cancel = true;
                        cancelado = true;
                        no_error = false;
                        error = true;
                    }
                    Mostrar_ocultar_botones();
                }
            }
        }

        /// <summary>
        /// Runs for each ReportProgress call and hands the percentage to
        /// funciones.CargarBarraProgreso together with barra_progreso.
        /// </summary>
        private void Progreso_proceso(object sender, ProgressChangedEventArgs e)
        {
            funciones.CargarBarraProgreso(this.barra_progreso, e.ProgressPercentage);
        }

        /// <summary>
        /// An exception thrown in Ejecutando_proceso arrives as e.Error and gives status 4. A
        /// cancelled run first closes the form if pendiente_cerrar is set. It then applies status 1
        /// and clears pausado when pausado is set, or status 2 otherwise. A run that finished
        /// applies status 3, which opens the report, only while error is false. The worker is
        /// disposed in every case.
        /// </summary>
        private void Proceso_completo(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.Indicar_estatus_proceso(4);//Error
            }
            else
            {
                if (e.Cancelled)
                {
                    if (pendiente_cerrar)
                    {
                        this.ejecutado = false;
                        this.Close();
                    }

                    if (pausado)
                    {
                        this.Indicar_estatus_proceso(1);
                        pausado = false;
                    }
                    else
                    {
                        this.Indicar_estatus_proceso(2);
                    }
                }
                else
                {
                    // When error is true, no status is applied here, so ejecutado and the controls
                    // stay as they were.
                    if (!error)
                    {
                        this.Indicar_estatus_proceso(3);
                    }
                    else { }

                }
            }
            this.proceso_segundo_plano.Dispose();
        }

        private void Proceso_disposed(object sender, EventArgs e) { }

        #endregion

        /// <summary>
        /// Stop request, acted on only while the worker is busy. It first applies status 1 and sets
        /// pausar_proceso, so the worker loop waits at its next employee while the dialog is open;
        /// No is the default button. Yes sets cancelado, swaps the stop button for the print
        /// button, calls CancelAsync and applies status 2. No applies status 0 and clears
        /// pausar_proceso so the loop resumes.
        /// </summary>
        private void Detener_proceso()
        {
            if (proceso_segundo_plano.IsBusy)
            {
                this.Indicar_estatus_proceso(1);
                pausar_proceso = true;

                DialogResult result;
                result = XtraMessageBox.Show(this, "¿Esta seguro que desea detener el Proceso?",
                                                    "DETENER",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button2);

                if (result == DialogResult.Yes)
                {
                    pausar_proceso = true;
                    cancelado = true;
                    Btn_detener.Visible = false;
                    btn_imprimir.Visible = true;
                    this.proceso_segundo_plano.CancelAsync();
                    this.Indicar_estatus_proceso(2);
                }
                else
                {
                    this.Indicar_estatus_proceso(0);
                    pausar_proceso = false;
                }

            }
        }

        /// <summary>
        /// Called from the worker when no employees or no hours were found. It sets the same flags
        /// as a confirmed stop and calls CancelAsync, so the end of Ejecutando_proceso sets
        /// e.Cancel. It also applies status 2 right away.
        /// </summary>
        private void Finalizar_proceso_validacion()
        {
            pausar_proceso = true;
            cancelado = true;
            this.proceso_segundo_plano.CancelAsync();
            this.Indicar_estatus_proceso(2);
        }

        /// <summary>
        /// Enables or disables only the departments group box.
        /// </summary>
        private void Filtro_Cabecera_EspecificarEnabled(bool valor)
        {
            this.Gb_departamentos.Enabled = valor;
        }
    }
}
