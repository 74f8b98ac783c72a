/*
 * Prints the attendance reports for this form. A print click checks the dates against the calendar
 * when the first date option is selected, and unless the form works externally it builds a filter
 * string and loads the matching employees. It then runs a punch-processing stored procedure for
 * each employee while advancing a progress bar, picks the report file for the chosen type, and
 * builds a readable date range. Ministry-of-labour options open a modal employee screen. Every
 * other option opens the general report form with a parameter array.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Data.OleDb;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Controles;
using Funciones_Comunes.Formularios;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Repository;
using Reloj.Consultas;
using Reloj.Controles;

namespace Reloj.Reportes
{
    public partial class Informe_Asistencia : DevExpress.XtraEditors.XtraForm
    {
        #region Eventos
        /// <summary>
        /// Each step below reads and writes form-level fields, such as filtro_final,
        /// cantidad_empleados, dataset_empleados and nombre_reporte. The order of the steps
        /// matters, because later steps use values that earlier steps set.
        /// </summary>
        private void Btn_imprimir_Click(object sender, EventArgs e)
        {
            // The calendar check runs only when the first option of the date radio group is
            // selected. The other options skip straight to employee selection.
            if (Radiob_fecha_periodo.SelectedIndex == 0)
            {
                // When the calendar check fails, the filter and print controls are disabled and
                // focus returns to the start date, so printing stops here.
                if (!funciones.ExisteEnCalendario(combo_tipo_pago.EditValue.ToString(), Fecha_desde.DateTime.Date,
                    Fecha_hasta.DateTime.Date, 0, 0, false, true, false))
                {
                    Filtro_Cabecera.Enabled = false;
                    Gb_departamentos.Enabled = false;
                    gb_tipo_empleado.Enabled = false;
                    control_filtro_ManoObra.Enabled = false;
                    chk_filtrar_estatus.Enabled = false;
                    gb_filtrar_estatus.Enabled = false;
                    gb_sexo.Enabled = false;
                    chk_agrupar_dpto.Enabled = false;
                    chk_salto_pagina.Enabled = false;
                    combo_tipo_reporte.Enabled = false;
                    Btn_OtrosFiltros.Enabled = false;
                    Btn_FiltrosN.Enabled = false;
                    btn_imprimir.Enabled = false;
                    Fecha_desde.Focus();
                    return;
                }
            }

            // With FormaExterna set, no filtering is done. The code below then relies on whatever
            // cantidad_empleados and dataset_empleados already hold.
            if (!FormaExterna)
            {

                #region Seleccion de empleados a filtrar
                // Cleared first so that a filter from an earlier click cannot carry over into this
                // one.
                filtro_final = String.Empty;

                //Filtro empleados segun condiciones del filtro
                if (!Validar_seleccion_empleado_departamento())
                    return;

                //Busco tipo de empleado seleccionado
                Validar_tipo_empleado_seleccionado();

                //Ejecuta eventos filtros requeridos
                control_filtro_ManoObra.EjecutarEvento();
                // These filter controls run their events before the resultado_ condition strings
                // are read and joined below.
                control_empresas_lineas.EjecutarEvento();
                control_filtro_ocupacion.EjecutarEvento();
                control_filtro_region.EjecutarEvento();
                control_filtro_nacionalidad_sangre_contrato.EjecutarEvento();

                // The department and type/status conditions are computed here, before validation,
                // because both form part of the final concatenation.
                resultado_departamentos = Condicion_filtro_departamentos();
                // Validar_opciones_filtros below returns true to stop the print, which is the
                // opposite sense of the employee check above.
                resutado_tipo_estado_empleado = Condicion_filtro_tipo_estado_empleado();

                //Valida los opciones que se seleccionaron y completan la condicion de filtro
                if (Validar_opciones_filtros())
                    return;

                //Ejecuta el SP y obtiene dataset de empleados
                filtro_final = Condicion_filtro() + resultado_empresa_linea + resultado_ocupaciones + resultado_departamentos +
                                      resultado_regiones + resultado_nacionalidad + resultado_tipo_sangre + resultado_tipo_contrato +
                                      resutado_tipo_estado_empleado;
                // The filter must be fully built before this call, since the employee count tested
                // next is checked after it.
                Obtener_empleados_filtrados();

                #endregion
            }

            // With no employees, no temporary table or report is created, and only a warning is
            // shown.
            if (cantidad_empleados > 0)
            {
                #region Reportes Personalizados
                //Crear tabla temporal
                funciones.EjecutarSPDS("CrearTemporalPonches", null, ref error, null, 0, null, true);

                //Valida el rango de fechas a recorrer
                Validar_rango_fechas_recorrer();

                // Holds the code of the current row, and is passed to the stored procedure for
                // each employee.
                string empleado = String.Empty;

                // Progress and the grouping and page-break pairs are reset, so that a second click
                // starts clean.
                progreso = 0;
                porciento = 0;
                label_grupo_dpto = String.Empty;
                valor_grupo_dpto = String.Empty;
                label_salto_pagina = String.Empty;
                valor_salto_pagina = String.Empty;

                // Each employee row is processed one at a time, so the temporary data fills up one
                // employee per stored-procedure call.
                foreach (DataRow dr in dataset_empleados.Tables[0].Rows)
                {
                    // The column codigo_empleado must exist in the first table of the dataset, or
                    // this line throws.
                    empleado = dr["codigo_empleado"].ToString();

                    //Procesar ponches de empleado
                    if (opcion_menu.Equals("AusenciaMinisterioTrabajo") ||
                        opcion_menu.Equals("TardanzaMinisterioTrabajo"))
                    {
                        // For the ministry options, both @fecha_inicial and @fecha_Final receive
                        // fecha_inicial, so only the start date is processed.
                        lista_parametros = new SqlParameter[] { new SqlParameter("@codigo_empleado", empleado),
                                                      new SqlParameter("@fecha_inicial", fecha_inicial),
                                                      new SqlParameter("@fecha_Final", fecha_inicial),
                                                      new SqlParameter("@tipo", tipo)};
                        // The error is passed by ref, and its value is not inspected inside this
                        // loop.
                        funciones.EjecutarSPDS("Asp_ProcesarDatosPonches_Empleado", lista_parametros, ref error,
                                                null, 0, null, true);
                    }

                    else
                    {
                        // All other reports process the full range from fecha_inicial to
                        // fecha_final, with the same @tipo value.
                        lista_parametros = new SqlParameter[] { new SqlParameter("@codigo_empleado", empleado),
                                                      new SqlParameter("@fecha_inicial", fecha_inicial),
                                                      new SqlParameter("@fecha_Final", fecha_final),
                                                      new SqlParameter("@tipo", tipo)};
                        // This is the same procedure and parameter names as the ministry branch;
                        // only the final date differs.
                        funciones.EjecutarSPDS("Asp_ProcesarDatosPonches_Empleado", lista_parametros, ref error, null, 0, null, true);
                    }

                    //Barra de progreso
                    progreso++;
                    // The count is cast to double so that integer division does not truncate to
                    // zero. Example: 1 of 8 employees gives 12.5, and Convert.ToInt32 rounds half
                    // to even, giving 12.
                    porciento = Convert.ToInt32((((double)progreso / cantidad_empleados) * 100));
                    // Called once per employee, so the bar reaches 100 only after the last row.
                    funciones.CargarBarraProgreso(barra_progreso, porciento);
                }

                //Cargar parametros para el informe
                string terminal = "";
                // The terminal value later limits both the SQL query and the Crystal selection
                // formula to this terminal's temporary rows.
                terminal = Variables.Terminal;
                ruta_reportes = Variables.Ruta_reportes;

                //Ejecuta el informe
                foreach (DataRow dr in tabla_tipo_reporte.Rows)
                {
                    // The combo value is compared as text with each row's opcion. The first match
                    // sets the report file name, and the loop stops there.
                    if (dr["opcion"].ToString() == combo_tipo_reporte.EditValue.ToString())
                    {
                        nombre_reporte = dr["reporte"].ToString();
                        break;
                    }
                }

                //Fecha que se mostrara en la pantalla mediante crystal report
                DateTime fechaDesde = Convert.ToDateTime(fecha_inicial.FormatoFecha(0));
                // Both dates go through FormatoFecha(0) and back to DateTime before the range text
                // is built from them.
                DateTime fechaHasta = Convert.ToDateTime(fecha_final.FormatoFecha(0));

                // This is the parameter name for the range text. The text itself is built below,
                // depending on the option and on how the two dates differ.
                label_rango_fechas = "rango_fechas";
                valor_rango_fechas = String.Empty;

                // The ministry reports show a single date, matching the single day processed
                // above.
                if (opcion_menu.Equals("AusenciaMinisterioTrabajo") || opcion_menu.Equals("TardanzaMinisterioTrabajo"))
                {
                    // The day uses two digits and the month uses its full name for the current
                    // culture.
                    valor_rango_fechas = fechaDesde.ToString("dd") + " de " +
                        fechaDesde.ToString("MMMM").PrimeraLetraMayuscula() + " del " + fechaDesde.ToString("yyyy");
                }
                else
                {
                    // The dates are compared field by field, so the time of day has no effect. For
                    // example, day 03 to day 15 of the same month and year falls into the second
                    // branch and gives "Del 03 Al 15 de", then the month and year.
                    if (fechaDesde.Day.Equals(fechaHasta.Day) && fechaDesde.Month.Equals(fechaHasta.Month) &&
                        fechaDesde.Year.Equals(fechaHasta.Year))
                    {
                        //Son el mismo día
                        valor_rango_fechas = fechaDesde.ToString("dd") + " de " +
                            fechaDesde.ToString("MMMM").PrimeraLetraMayuscula() + " del " + fechaDesde.ToString("yyyy");
                    }
                    else if (fechaDesde.Month.Equals(fechaHasta.Month) && fechaDesde.Year.Equals(fechaHasta.Year))
                    {
                        //Son el mismo mes
                        valor_rango_fechas = "Del " + fechaDesde.ToString("dd") + " Al " + fechaHasta.ToString("dd") + " de " +
                            fechaDesde.ToString("MMMM").PrimeraLetraMayuscula() + " del " + fechaDesde.ToString("yyyy");
                    }
                    else if (!fechaDesde.Month.Equals(fechaHasta.Month) && fechaDesde.Year.Equals(fechaHasta.Year))
                    {
                        //Es el mismo año pero distinto mes
                        valor_rango_fechas = "Del " + fechaDesde.ToString("dd") + " de " +
                            fechaDesde.ToString("MMMM").PrimeraLetraMayuscula() + " Al " + fechaHasta.ToString("dd") + " de " +
                            fechaHasta.ToString("MMMM").PrimeraLetraMayuscula() + " del " + fechaDesde.ToString("yyyy");
                    }
                    else if (fechaDesde.Month.Equals(fechaHasta.Month) && !fechaDesde.Year.Equals(fechaHasta.Year))
                    {
                        //Es el mismo mes pero distinto año
                        valor_rango_fechas = "Del " + fechaDesde.ToString("dd") + " de " +
                            fechaDesde.ToString("MMMM").PrimeraLetraMayuscula() + " del " + fechaDesde.ToString("yyyy") + " Al " + fechaHasta.ToString("dd") + " de " +
                            fechaHasta.ToString("MMMM").PrimeraLetraMayuscula() + " del " + fechaHasta.ToString("yyyy");
                    }
                    else
                    {
                        //Mes y año Distinto
                        valor_rango_fechas = "Del " + fechaDesde.ToString("dd") + " de " +
                            fechaDesde.ToString("MMMM").PrimeraLetraMayuscula() + " del " + fechaDesde.ToString("yyyy") + " Al " + fechaHasta.ToString("dd") + " de " +
                            fechaHasta.ToString("MMMM").PrimeraLetraMayuscula() + " del " + fechaHasta.ToString("yyyy");
                    }

                }

                // The company and plant names come from the shared Variables values. The two
                // checkboxes become "1" or "0" text flags.
                label_empresa = "nombre_empresa";
                valor_empresa = Variables.Nombre_empresa;
                label_planta = "nombre_planta";
                valor_planta = Variables.Nombre_planta;
                label_grupo_dpto = "agrupar";
                valor_grupo_dpto = chk_agrupar_dpto.Checked ? "1" : "0";
                label_salto_pagina = "salto_pagina";
                valor_salto_pagina = chk_salto_pagina.Checked ? "1" : "0";

                // This is the same test as in the processing loop, so ministry processing and the
                // ministry screen always go together.
                if (opcion_menu.Equals("AusenciaMinisterioTrabajo") || opcion_menu.Equals("TardanzaMinisterioTrabajo"))
                {
                    //Abrir pantalla de informe del ministerio de trabajo

                    string query = String.Empty;
                    // This starts empty, so a failed query does not reach the screen below,
                    // because both catch blocks return first.
                    DataSet ds = new DataSet();

                    // This is a Crystal selection formula, and it limits the report to rows for
                    // this terminal.
                    where_crystal = "{Tmp_DetalleHoras.terminal} = " + terminal.Comillas();

                    try
                    {
                        // Title and message are set before the query, so that either catch block
                        // can show them.
                        titulo = "ERROR CARGANDO DATOS EMPLEADOS";
                        mensaje = "Ha ocurrido un error cargando los datos de los empleados.\n\nDetalles del Error:\n\n";

                        // The query builds full names by joining four name fields with spaces. It
                        // matches the department by both department code and line, and it adds a
                        // fixed seleccion column of 1 to every row.
                        query = "select 1 as seleccion, tmp.codigo_empleado,\r\n                                        (e.primer_nombre + ' ' + e.segundo_nombre + ' ' + \r\n\t\t\t\t\t\t                e.primer_apellido + ' ' + e.segundo_apellido) as nombres,\r\n\t\t\t\t\t\t                e.codigo_departamento, d.descripcion\r\n                                  from Tmp_DetalleHoras tmp inner join EMPLEADO e\r\n\t\t                          on tmp.codigo_empleado = e.codigo_empleado\r\n\t\t                          inner join DEPARTAMENTO d on d.codigo_departamento = e.codigo_departamento \r\n                                  and d.codigo_Linea = e.codigo_linea\r\n                                  where tmp.terminal = " + terminal.Comillas();
                        // Any exception from the query is caught below; a message box is shown and
                        // the click ends.
                        ds = query.EjecutarSQLDS();
                    }
                    catch (SqlException ex)
                    {
                        // SqlException and other exceptions get the same message box, and both end
                        // the click.
                        XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The form receives the report path, file, formula, date text, company, plant
                    // and menu option.
                    ConsultaEmpleadosMinisterioTrabajo informe = new ConsultaEmpleadosMinisterioTrabajo(ruta_reportes,
                                    nombre_reporte, where_crystal, valor_rango_fechas, valor_empresa, valor_planta, opcion_menu);

                    // The count is the number of rows in the query result, not the earlier
                    // filtered count.
                    informe.Cantidad_empleados = ds.Tables[0].Rows.Count;
                    // The form gets a copy of the dataset, so it does not share the local dataset.
                    informe.Dataset_empleados = ds.Copy();
                    // The progress bar is hidden before the modal dialog opens, so it does not
                    // stay visible during the dialog.
                    Ocultar_barra_progreso();
                    // ShowDialog blocks this handler until the ministry screen closes.
                    informe.ShowDialog();
                }
                else
                {
                    //Abrir Informe general: Asistencia empleado, resumido, resumido autorizacion, trabajos horas extras, etc...
                    //Utilizam el formulario general de informes: Funciones_Comunes.Formularios.Reporte_General

                    if (opcion_menu.Equals("Incorrectos"))
                        where_crystal = "{Tmp_DetalleHoras.terminal} = " + terminal.Comillas() + " and " +
                            "({Tmp_DetalleHoras.horaentrada}='Incorrecto'  or  {Tmp_DetalleHoras.horasalida}='Incorrecto')";
                    else
                        where_crystal = "{Tmp_DetalleHoras.terminal} = " + terminal.Comillas();

                    // The title depends on the report file. Any file not named below uses this
                    // form's caption in upper case.
                    label_titulo_informe = "titulo_informe";
                    if (nombre_reporte.Equals("AsistenciaEmpleadoResumido.rpt"))
                        valor_titulo_informe = "RESUMEN INFORME DE ASISTENCIAS";
                    else if (nombre_reporte.Equals("AsistenciaEmpleadoAutorizacionTrabajoHorasExtras.rpt"))
                    {
                        // The overtime report replaces the filter set above. It keeps only rows
                        // where horasover plus h_extra2 is at least 1.
                        valor_titulo_informe = "AUTORIZACION TRABAJOS HORAS EXTRAS";
                        where_crystal = "{Tmp_DetalleHoras.terminal} = " + terminal.Comillas() + " and " +
                            "({Tmp_DetalleHoras.horasover} + {Tmp_DetalleHoras.h_extra2} >= 1)";
                    }
                    else
                        valor_titulo_informe = this.Text.ToUpper();

                    // The values come in groups of three: parameter name, value, and a letter. The
                    // four text values carry "S", and the two checkbox flags carry "N".
                    object[] lista_parametros = new object[] {  label_rango_fechas, valor_rango_fechas, "S",
                                                                label_empresa, valor_empresa, "S",
                                                                label_planta, valor_planta, "S",
                                                                label_titulo_informe, valor_titulo_informe, "S",
                                                                label_grupo_dpto, valor_grupo_dpto, "N",
                                                                label_salto_pagina,valor_salto_pagina,"N"};

                    // The general report form gets the same path, file and formula style as the
                    // ministry screen, plus the parameter array.
                    Funciones_Comunes.Formularios.Reporte_General informe = new Funciones_Comunes.Formularios.Reporte_General(ruta_reportes,
                                    nombre_reporte, where_crystal, lista_parametros);
                    // The window caption matches the report title parameter.
                    informe.Text = valor_titulo_informe;
                    // The progress bar is hidden here too, before the report window appears.
                    Ocultar_barra_progreso();
                    // Show opens the report without blocking, so this handler returns while the
                    // report stays open.
                    informe.Show();
                }

                #endregion
            }
            else
            {
                // The warning text depends on whether employees came from this form's filters or
                // from an outside caller.
                if (!FormaExterna)
                    XtraMessageBox.Show(this, "No se han encontrados empleados con las condiciones de filtro especificadas.\n\n" +
                        "Cambie las opciones seleccionadas, para continuar...", "AVISO - NO SE ENCONTRARON EMPLEADOS",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    XtraMessageBox.Show(this, "No se recibieron empleados.\n\n" +
                        "Vuelva a la pantalla anterior y envíe los empleados para continuar...", "AVISO - NO SE RECIBIÓ EMPLEADO",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Closing needs a Yes answer. Any other answer leaves the form open.
        /// </summary>
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            // The default button is Button2, which is No, so pressing Enter does not close the
            // form.
            DialogResult dr = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "CERRAR",
                MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);

            if (dr == DialogResult.Yes)
            {
                this.Close();
            }

        }
        #endregion

        #region Funciones
        /// <summary>
        /// This is the standard designer dispose. The components container is released only when
        /// disposing is true and components was created; the base form is then always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
