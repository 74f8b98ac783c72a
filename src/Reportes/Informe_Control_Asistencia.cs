/*
 * Collects the attendance-report filters (employee code range or departments, shift, labour type,
 * employee type, pay type and period). It turns them into both a SQL WHERE clause and a Crystal
 * selection formula, then opens the chosen report with that formula. On Load it fills the
 * report-type lookup from CARTAS joined to REPORTES for the constructor's document type, the
 * department grid from the departments the current user may access, and the labour-type grid.
 * Btn_imprimir_Click drives the rest in a fixed order: check departments, build the employee-type
 * list, check the labour filter, build both filters, count matching employees, and only when some
 * exist build the parameters and show Reporte_General. The filter pieces live in shared string
 * fields that the child filter controls update through event handlers, so later steps read what
 * earlier ones left there.
 */
#region Librerias de clases
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Controles;
#endregion

namespace Reloj.Reportes
{
    public partial class Informe_Control_Asistencia : XtraForm
    {
        #region Variables Contenedoras
        //variable que almacena la condicion de cada filtro
        string condicion = "";

        /// <summary>
        /// Each of these holds the one-letter code of a checked employee type, or an empty string.
        /// tipo_empleado joins the non-empty ones, each followed by a comma, and is rebuilt on
        /// every print.
        /// </summary>
        string asalariado = "";
        string por_hora = "";
        string produccion = "";
        string tipo_empleado = "";

        /// <summary>
        /// Both are set on each print: the folder comes from Variables.Ruta_reportes and the name
        /// from the reporte column of the selected row. nombre_reporte keeps its last value when no
        /// row of tabla_tipo_reporte matches the lookup.
        /// </summary>
        string ruta_reportes = "";
        string nombre_reporte = "";

        /// <summary>
        /// Copy of filtro_final_crystal that is handed to Reporte_General as the selection formula.
        /// </summary>
        string where_crystal = "";

        ///parametros especiales del reporte
        string label_rango_fechas = "";
        /// <summary>
        /// Each label_ field names a report parameter and its valor_ partner carries the value;
        /// Btn_imprimir_Click fills both and places them as triples in the parameters array.
        /// </summary>
        string valor_rango_fechas = "";

        string label_empresa = "";
        string valor_empresa = "";

        string label_grupo_dpto = "";
        string valor_grupo_dpto = "";

        string label_salto_pagina = "";
        string valor_salto_pagina = "";

        /// <summary>
        /// Only Filtro_Periodo_actualizar_rango_fechas sets these, after FormatoFecha, or leaves
        /// them empty when the control sends no date. fecha_final is the cut-off in every date
        /// test, and both are parsed with Convert.ToDateTime when printing.
        /// </summary>
        string fecha_inicial = "";
        string fecha_final = "";

        ///variables cristal report
        string comando = "";
        /// <summary>
        /// Caption and text of the error box shown when the employee query in comando fails.
        /// </summary>
        string titulo = "";
        string mensaje = "";

        /// <summary>
        /// Crystal counterparts of the SQL pieces. Each is prepended to filtro_final_crystal as it
        /// is built, so the formula lists them in the reverse of the order they were added.
        /// </summary>
        string cr_departamentos = "";
        string cr_empleados = "";
        string cr_mano_obra = "";
        string cr_tipo_empleado = "";
        string cr_turno = "";
        string cr_tipo_pago = "";
        string cr_fechas = "";
        string filtro_final_crystal = "";
        string excepcion2_crystal = "";

        /// <summary>
        /// Reset to 0 before each employee query, so a failed query reads as no employees found.
        /// </summary>
        public int cantidad_empleados = 0;
        /// <summary>
        /// Replaced by the result of each employee query and exposed through Dataset_empleados.
        /// </summary>
        private DataSet dataset_empleados = new DataSet();
        
        #endregion
        #region Variables de Objetos
        FuncionesComunes funciones = new FuncionesComunes();
        #endregion
        #region Variables generales
        /// <summary>
        /// Kept after loading so that printing can map the lookup's opcion value to a report file
        /// name.
        /// </summary>
        DataTable tabla_tipo_reporte = new DataTable();
        
        
        private string tipo_documento = string.Empty;
        /// <summary>
        /// SQL fragment received from the labour filter control. Condicion_filtro splits it on "
        /// and e.clasificacion in(", so it must contain that text whenever it is non-empty.
        /// </summary>
        private string resultado_mano_obra = "";
        private string resultado_departamentos = "";
        /// <summary>
        /// filtro_final is the full WHERE clause. excepcion2 is the OR clause appended after it in
        /// the employee query.
        /// </summary>
        private string filtro_final = "";
        string excepcion2 = "";
        #endregion
        /// <summary>
        /// tipo_documento is stored before Load runs, and Load uses it to choose which CARTAS rows
        /// feed the report lookup.
        /// </summary>
        public Informe_Control_Asistencia(string tipo_documento)
        {
            InitializeComponent();
            this.Tipo_documento = tipo_documento;
        }
        /// <summary>
        /// Calls CargarFunciones on the period control before switching off its date fields, then
        /// fills the three selection sources. The report lookup and the department grid each show
        /// their own error box when their query fails, and the form stays open.
        /// </summary>
        private void Informe_Control_Asistencia_Load(object sender, EventArgs e)
        {
            control_filtro_Periodo.CargarFunciones();
            control_filtro_Periodo.HabilitarFechas = false;
            Llenar_combo_tipo_reporte();
            Llenar_grid_departamentos();
            control_filtro_ManoObra.LlenarGridManoObra();
        }
        #region Propiedades
        public DataSet Dataset_empleados { get => dataset_empleados; set => dataset_empleados = value; }
        public string Tipo_documento { get => tipo_documento; set => tipo_documento = value; }
        #endregion
        #region Funciones y Procedimientos
        /// <summary>
        /// Returns false, after marking Gb_departamentos through ValidadorCampos, only when
        /// filtering by department in grid mode and no row is ticked. Every other combination
        /// returns true.
        /// </summary>
        private bool Validar_seleccion_empleado_departamento()
        {
            if (Filtro_Cabecera.FiltrarPor_Indice == 1)
            {
                if (Filtro_Cabecera.Limitar_Departamentos_Enabled)
                {
                    // Index 0 takes typed codes and needs no grid check; any other index requires
                    // at least one ticked row.
                    if (Filtro_Cabecera.RangoEspecificar_Indice == 0)
                    {
                    }
                    else
                    {
                        int n = 0;

                        for (int i = 0; i < dgrid_departamentos.DataRowCount; i++)
                        {
                            // Cells hold 1 when ticked and 0 when not, matching
                            // repositoryItemCheckEdit1 and Chk_todos_departamentos. The loop stops
                            // at the first 1 because one is enough.
                            if (Convert.ToInt32(dgrid_departamentos.GetRowCellValue(i, "seleccion")) == 1)
                            {
                                n++;
                                break;
                            }
                        }


                        if (n == 0)
                        {
                            // ValidarCampo's return value is ignored here; the explicit false is
                            // what stops the print.
                            ValidadorCampos.ValidarCampo(Gb_departamentos, "No ha especificado los departamentos a filtrar." +
                            "\n\nDebe seleccionar los Departamentos para continuar...",
                            "SELECCIONAR DEPARTAMENTO(S)");
                            return false;
                        }
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Loads the report types for tipo_documento into the lookup, selects the first one, and
        /// shows the lookup only when there is more than one to choose from.
        /// </summary>
        private void Llenar_combo_tipo_reporte()
        {
            string SQL = "";
            string nombre_error = "";
            string mensaje_error = "";

            // A fresh table replaces the old one, so a failed query leaves an empty table rather
            // than stale rows.
            tabla_tipo_reporte = new DataTable();

            try
            {
                nombre_error = "ERROR CARGANDO TIPOS DE REPORTES";
                mensaje_error = "Ha ocurrido un error cargando los Tipos de Reportes." + "\n\nDetalles del Error:\n\n";

                // Rows come sorted by prioridad, so ItemIndex 0 selects the row with the lowest
                // prioridad.
                SQL = @"select c.*, r.reporte from CARTAS c inner join REPORTES r on c.opcion = r.opcion
		                            where c.tipo_documento = " + tipo_documento.Comillas() + " order by c.prioridad asc";

                tabla_tipo_reporte = SQL.EjecutarSQL();

                if (tabla_tipo_reporte.Rows.Count > 0)
                {
                    combo_tipo_reporte.Properties.DisplayMember = "descripcion";
                    combo_tipo_reporte.Properties.ValueMember = "opcion";
                    combo_tipo_reporte.Properties.DataSource = tabla_tipo_reporte;
                    combo_tipo_reporte.ItemIndex = 0;

                    // With a single row the lookup is hidden but stays bound with that row
                    // selected, so printing still finds its report.
                    if (tabla_tipo_reporte.Rows.Count == 1)
                    {
                        combo_tipo_reporte.Visible = false;
                        label_tipo_reporte.Visible = false;
                    }
                    else
                    {
                        combo_tipo_reporte.Visible = true;
                        label_tipo_reporte.Visible = true;
                    }
                }
                else
                {
                    // With no rows the lookup is hidden and left unbound.
                    combo_tipo_reporte.Visible = false;
                    label_tipo_reporte.Visible = false;
                }
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje_error +
                                ex.Message,
                                nombre_error,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje_error +
                                ex.Message,
                                nombre_error,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Binds the grid to the active departments of the current company and plant that the
        /// current user is linked to.
        /// </summary>
        private void Llenar_grid_departamentos()
        {
            DataTable tabla = new DataTable();
            string SQL = "";
            string nombre_error = "";
            string mensaje_error = "";

            try
            {
                nombre_error = "ERROR CARGANDO DEPARTAMENTOS";
                mensaje_error = "Ha ocurrido un error cargando los departamentos." + "\n\nDetalles del Error:\n\n";

                // DISTINCT keeps a department once even when several access rows link it to the
                // user. Company and plant codes are compared as one concatenated string. Every row
                // starts with seleccion = 1, matching the "S" default of Chk_todos_departamentos.
                // A user whose limitar_acceso_depto is not 'S' gets an empty grid.
                SQL = @"select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa, 1 as seleccion
                            from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad 
								    on d.codigo_departamento = ad.codigo_departamento
		                            inner join USUARIO u on ad.codigo_usuario=u.codigo_usuario
                            where d.inactivar = 'N' and u.limitar_acceso_depto ='S' and u.codigo_usuario = " + Variables.Codigo_usuario.Comillas() + @"
                            and d.codigo_empresa + d.codigo_planta in(" + (Variables.Codigo_empresa + Variables.Codigo_planta).Comillas() + ")";

                tabla = SQL.EjecutarSQL();

                dgridControl_departamentos.DataSource = tabla;
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje_error +
                                ex.Message,
                                nombre_error,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje_error +
                                ex.Message,
                                nombre_error,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Example: with Asalariado and Producción checked, tipo_empleado becomes A.Comillas() +
        /// "," + P.Comillas() + ",". Condicion_filtro later trims the trailing comma.
        /// </summary>
        private void Validar_tipo_empleado_seleccionado()
        {
            tipo_empleado = "";
            asalariado = chk_asalariado.Checked == true ? "A" : "";
            por_hora = chk_por_hora.Checked == true ? "H" : "";
            produccion = chk_produccion.Checked == true ? "P" : "";

            if (!string.IsNullOrEmpty(asalariado)) tipo_empleado += asalariado.Comillas() + ",";
            if (!string.IsNullOrEmpty(por_hora)) tipo_empleado += por_hora.Comillas() + ",";
            if (!string.IsNullOrEmpty(produccion)) tipo_empleado += produccion.Comillas() + ",";
        }
        /// <summary>
        /// Returns false when nothing is missing. When something is missing it returns whatever
        /// ValidarCampo returns, and Btn_imprimir_Click stops only if that is true. This is the
        /// opposite sense from Validar_seleccion_empleado_departamento.
        /// </summary>
        private bool Validar_opciones_filtros()
        {
            if (string.IsNullOrEmpty(tipo_empleado))
            {
                return ValidadorCampos.ValidarCampo(gb_tipo_empleado, "No hay un tipo de empleado seleccionado." +
                                "\n\nDebe seleccionar al menos un tipo de empleado para continuar...", "SELECCIONAR TIPO EMPLEADO");
            }
            else
            {
                // resultado_mano_obra is set only by Actualizar_filtro_mano_obra, the handler for
                // the control's ActualizarFiltro event. The caller runs
                // control_filtro_ManoObra.EjecutarEvento just before this check.
                if (control_filtro_ManoObra.OpcionFiltrarManoObra)
                {
                    if (string.IsNullOrEmpty(resultado_mano_obra))
                    {
                        return ValidadorCampos.ValidarCampo(Gb_ManoObra, "Debe seleccionar al menos un tipo de mano de obra..."
                        , "SELECCIONAR MANO DE OBRA");
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the SQL WHERE clause it returns and, as a side effect, filtro_final_crystal and
        /// excepcion2. Each piece is prepended, so the final order is employee type, pay type,
        /// date, labour type, shift, employee range. Departments come last inside the parentheses.
        /// </summary>
        private string Condicion_filtro()
        {
            string resultado = "";
            string filtro2 = "";

            //resseteando variales
            condicion = ""; cr_empleados = ""; cr_turno = ""; cr_mano_obra = ""; cr_tipo_pago = "";
            cr_tipo_empleado = ""; filtro_final_crystal = ""; excepcion2_crystal = "";

            // Index 0 filters by employee code. Either end of the range may be empty, giving a
            // one-sided test; with both empty no code filter is added.
            if (Filtro_Cabecera.FiltrarPor_Indice == 0)
            {
                if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))
                {
                    // Example: Desde "0100" and Hasta "B7" give "100 and 'B7'", so condicion gets
                    // " and e.codigo_employee between 100 and 'B7' ".
                    resultado = Literal_codigo(Filtro_Cabecera.Codigo_Desde) + " and " + Literal_codigo(Filtro_Cabecera.Codigo_Hasta);
                    condicion = " and e.codigo_empleado between " + resultado + " " + condicion;

                    cr_empleados = " and ({EMPLEADO.codigo_empleado} >=" + Literal_codigo(Filtro_Cabecera.Codigo_Desde) + " and {EMPLEADO.codigo_empleado} <=" + Literal_codigo(Filtro_Cabecera.Codigo_Hasta) + ")";
                    filtro_final_crystal = cr_empleados + filtro_final_crystal;
                }
                else if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))
                {
                    resultado = Literal_codigo(Filtro_Cabecera.Codigo_Desde);
                    condicion = " and e.codigo_empleado >= " + resultado + " " + condicion;

                    cr_empleados = " and {EMPLEADO.codigo_empleado} >=" + resultado;
                    filtro_final_crystal = cr_empleados + filtro_final_crystal;
                }
                else if (string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))
                {
                    resultado = Literal_codigo(Filtro_Cabecera.Codigo_Hasta);
                    condicion = " and e.codigo_empleado <= " + resultado + " " + condicion;

                    cr_empleados = " and {EMPLEADO.codigo_empleado} <=" + resultado;
                    filtro_final_crystal = cr_empleados + filtro_final_crystal;
                }
            }

            if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Turno))
            {
                condicion = " and e.codigo_programa in(" + Filtro_Cabecera.Codigo_Turno.Comillas() + ") " + condicion;
                cr_turno = " and {EMPLEADO.codigo_programa} in[" + Filtro_Cabecera.Codigo_Turno.Comillas() + "]";
                filtro_final_crystal = cr_turno + filtro_final_crystal;
            }

            if (control_filtro_ManoObra.OpcionFiltrarManoObra)
            {
                if (!string.IsNullOrEmpty(resultado_mano_obra))
                {
                    condicion = resultado_mano_obra + condicion;

                    // Example: from " and e.clasificacion in('X','Y')" the second part after the
                    // split is "'X','Y')", which becomes "'X','Y']". That yields " and
                    // {EMPLEADO.clasificacion} in['X','Y']".
                    cr_mano_obra = " and {EMPLEADO.clasificacion} in[" + resultado_mano_obra.Split(new string[] { " and e.clasificacion in(" }, StringSplitOptions.None)[1].Replace(")", "]");
                    filtro_final_crystal = cr_mano_obra + filtro_final_crystal;
                }
            }

            // filtro2 is never empty, so the check below always adds it and condicion is never
            // empty afterwards. Style 111 renders the date as yyyy/mm/dd text, so the comparison
            // is between strings and orders correctly only when fecha_final uses that same layout.
            filtro2 = " and convert(varchar(10),e.fecha_ultimo_ingreso,111) <= " + fecha_final.Comillas();

            if (!string.IsNullOrEmpty(filtro2))
                condicion = filtro2 + condicion;

            // ToText with "yyyy/MM/dd" mirrors SQL style 111, so both filters compare the same
            // date text.
            cr_fechas = " and (ToText({EMPLEADO.fecha_ultimo_ingreso}, \"yyyy/MM/dd\") <= " + fecha_final.Comillas() + ")";
            filtro_final_crystal = cr_fechas + filtro_final_crystal;

            if (!string.IsNullOrEmpty(control_filtro_Periodo.TipoPago))
            {
                // SQL uses in() while the Crystal formula uses =; both compare against the single
                // TipoPago value.
                condicion = " and e.tipo_pago in(" + control_filtro_Periodo.TipoPago.Comillas() + ") " + condicion;

                cr_tipo_pago = " and {EMPLEADO.tipo_pago} = " + control_filtro_Periodo.TipoPago.Comillas();
                filtro_final_crystal = cr_tipo_pago + filtro_final_crystal;
            }

            if (!string.IsNullOrEmpty(tipo_empleado))
            {
                condicion = " and e.tipo_empleado in(" + tipo_empleado.TrimEnd(',') + ") " + condicion;

                cr_tipo_empleado = " and {EMPLEADO.tipo_empleado} in[" + tipo_empleado.TrimEnd(',') + "]";
                filtro_final_crystal = cr_tipo_empleado + filtro_final_crystal;
            }

            // Must run here: after the other Crystal pieces and before the final wrap below,
            // because it also prepends its Crystal piece to filtro_final_crystal.
            resultado_departamentos = Condicion_filtro_departamentos();

            // Result shape: " where (e.estatus <> 'C' " + the filters + " " + the department
            // fragment + ")".
            if (!condicion.Equals("")) condicion = " where (e.estatus <> 'C' " + condicion + " " + resultado_departamentos + ")";

            // Appended after the closing parenthesis as an OR. Its status test is true for every
            // non-null estatus, so this branch selects employees by the two dates alone: hired on
            // or before fecha_final and cancelled on or after it, with none of the other filters
            // applied.
            excepcion2 = @" or((e.estatus <> 'C' or e.estatus = 'C') and
                             convert(varchar(10),e.fecha_ultimo_ingreso,111) <= " + fecha_final.Comillas() + @"
                             and convert(varchar(10),e.fecha_ultima_cancelacion,111) >= " + fecha_final.Comillas() + ")";

            excepcion2_crystal = " or(({EMPLEADO.estatus} <> 'C' or {EMPLEADO.estatus} = 'C') and (ToText({EMPLEADO.fecha_ultimo_ingreso}, \"yyyy/MM/dd\") <= " +
                fecha_final.Comillas() + ") and (ToText({EMPLEADO.fecha_ultima_cancelacion}, \"yyyy/MM/dd\") >= " + fecha_final.Comillas() + "))";
            // Example with no optional filters: "({EMPLEADO.estatus} <> 'C' and (ToText(...) <=
            // F))" followed by the or(...) exception, where F is fecha_final passed through
            // Comillas.
            filtro_final_crystal = "({EMPLEADO.estatus} <> 'C'" + filtro_final_crystal.TrimEnd() + ")" + excepcion2_crystal;

            return condicion;
        }
        /// <summary>
        /// Runs the employee query with filtro_final and excepcion2, and stores the rows and their
        /// count for Btn_imprimir_Click. Any failure shows a box and leaves the count at 0.
        /// </summary>
        private void Obtener_empleados_filtrados()
        {
            cantidad_empleados = 0;

            try
            {
                titulo = "ERROR OBTENIENDO EMPLEADOS FILTRADOS";
                mensaje = "Ha ocurrido un error obteniendo los empleados filtrados.\n\nDetalles del Error:\n\n";

                // The -- turns the rest of that line into an SQL comment, so DEPARTAMENTO is not
                // joined. The department filter works on e.codigo_departamento.
                comando = @"select e.codigo_empleado, (e.primer_nombre + ' ' + e.segundo_nombre) as nombres,
					     (e.primer_apellido + ' ' + e.segundo_apellido) as apellidos, e.codigo_departamento, e.tipo_empleado, e.tipo_pago
                             from EMPLEADO e --inner join DEPARTAMENTO d on e.codigo_departamento = d.codigo_departamento
                             inner join PLANTA p on e.codigo_empresa + e.codigo_planta = p.codigo_empresa+ p.codigo_planta " +
                                                filtro_final + " " + excepcion2;

                dataset_empleados = comando.EjecutarSQLDS();
                // Only the first table of the result is counted.
                cantidad_empleados = dataset_empleados.Tables[0].Rows.Count;

                //reseteando variables
                condicion = string.Empty;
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
        /// Returns the SQL department fragment and prepends its Crystal counterpart to
        /// filtro_final_crystal. It returns an empty string unless the header is in department mode
        /// with limiting enabled.
        /// </summary>
        private string Condicion_filtro_departamentos()
        {
            string resultado = string.Empty;
            string filtro2 = string.Empty;

            if (Filtro_Cabecera.FiltrarPor_Indice == 1)
            {
                if (Filtro_Cabecera.Limitar_Departamentos_Enabled)
                {
                    if (Filtro_Cabecera.RangoEspecificar_Indice == 1) //Opcion: Seleccionar
                    {
                        // Codes are prepended, so ticked rows D1 then D2 give "D2,D1," with each
                        // code passed through Comillas; the trailing comma is trimmed below. With
                        // no ticked rows nothing is added.
                        for (int i = 0; i < dgrid_departamentos.DataRowCount; i++)
                        {
                            if (Convert.ToInt32(dgrid_departamentos.GetRowCellValue(i, "seleccion")) == 1)
                            {
                                filtro2 = dgrid_departamentos.GetRowCellValue(i, "codigo_departamento").ToString().Comillas() + "," + filtro2;
                            }
                        }

                        if (!string.IsNullOrEmpty(filtro2))
                        {
                            resultado = " and e.codigo_departamento in(" + filtro2.TrimEnd(',') + ") " + resultado;

                            cr_departamentos = " and ({DEPARTAMENTO.codigo_departamento} in[" + filtro2.TrimEnd(',') + "])";
                            filtro_final_crystal = cr_departamentos + filtro_final_crystal;
                        }

                    }
                    else // opcion: Especificar
                    {
                        // In typed mode the header's Codigo_Desde and Codigo_Hasta are read as
                        // department codes. SQL gets them through Literal_codigo, so numeric codes
                        // are unquoted there, while the Crystal piece uses Comillas.
                        if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))
                        {
                            filtro2 = Literal_codigo(Filtro_Cabecera.Codigo_Desde) + " and " + Literal_codigo(Filtro_Cabecera.Codigo_Hasta) + " ";
                            resultado = " and e.codigo_departamento between " + filtro2 + " " + resultado;

                            cr_departamentos = " and ({DEPARTAMENTO.codigo_departamento} >=" + Filtro_Cabecera.Codigo_Desde.Comillas() + " and {DEPARTAMENTO.codigo_departamento} <=" + Filtro_Cabecera.Codigo_Hasta.Comillas() + ")";
                            filtro_final_crystal = cr_departamentos + filtro_final_crystal;
                        }
                        else if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))
                        {
                            filtro2 = Literal_codigo(Filtro_Cabecera.Codigo_Desde);
                            resultado = " and e.codigo_departamento >= " + filtro2 + " " + resultado;

                            cr_departamentos = " and ({DEPARTAMENTO.codigo_departamento} >=" + Filtro_Cabecera.Codigo_Desde.Comillas() + ")";
                            filtro_final_crystal = cr_departamentos + filtro_final_crystal;
                        }
                        else if (string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))
                        {
                            filtro2 = Literal_codigo(Filtro_Cabecera.Codigo_Hasta);
                            resultado = " and e.codigo_departamento <= " + filtro2 + " " + resultado;

                            cr_departamentos = " and ({DEPARTAMENTO.codigo_departamento} <=" + Filtro_Cabecera.Codigo_Hasta.Comillas() + ")";
                            filtro_final_crystal = cr_departamentos + filtro_final_crystal;
                        }
                    }
                }
                else
                    cr_departamentos = string.Empty;
            }
            else
                cr_departamentos = string.Empty;

            return resultado;
        }
        /// <summary>
        /// Turns a code into an SQL literal. Integer text is written as a bare number, and anything
        /// else becomes a single-quoted string with inner quotes doubled.
        /// </summary>
        private static string Literal_codigo(string valor)
        {
            decimal numero;
            // NumberStyles.Integer accepts surrounding spaces and a leading sign but no decimal
            // point or separators. Example: " 0042 " becomes "42", while "4.2" falls through to
            // quoting.
            if (decimal.TryParse(valor, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
                return numero.ToString(CultureInfo.InvariantCulture);

            // Example: A'B becomes 'A''B'. Callers pass only non-empty codes; a null here would
            // throw at Replace.
            return "'" + valor.Replace("'", "''") + "'";
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Wired to the period control's ActualizarRangoFechas event in the designer. It is the
        /// only place the date fields change.
        /// </summary>
        void Filtro_Periodo_actualizar_rango_fechas(string fecha_inicial, string fecha_final)
        {
            this.fecha_inicial = !string.IsNullOrEmpty(fecha_inicial) ? fecha_inicial.FormatoFecha(0) : "";
            this.fecha_final = !string.IsNullOrEmpty(fecha_final) ? fecha_final.FormatoFecha(0) : "";
        }
        void Actualizar_filtro_mano_obra(string resultado)
        { resultado_mano_obra = resultado; }
        /// <summary>
        /// Raised by the header control. Gb_departamentos starts disabled in the designer and
        /// becomes usable only when the header enables it.
        /// </summary>
        void Filtro_Cabecera_EspecificarEnabled(bool valor)
        { Gb_departamentos.Enabled = valor; }

        #endregion
        #region Botones
        /// <summary>
        /// Writes 1 or 0 into every grid row, so ticking or unticking the box overrides individual
        /// choices. DataRowCount covers the rows the view currently holds.
        /// </summary>
        private void Chk_todos_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgrid_departamentos.DataRowCount; i++)
            {
                this.dgrid_departamentos.SetRowCellValue(i, "seleccion", Chk_todos_departamentos.Checked == true ? 1 : 0);
            }
        }

        /// <summary>
        /// Each step below depends on fields left by the previous one, so the order of calls must
        /// stay as it is.
        /// </summary>
        private void Btn_imprimir_Click(object sender, EventArgs e)
        {
            // Cleared first, so each print starts without the previous filter.
            filtro_final = "";
            excepcion2 = "";

            if (!Validar_seleccion_empleado_departamento()) return;

            Validar_tipo_empleado_seleccionado();

            control_filtro_ManoObra.EjecutarEvento();
            // Stops only on true; see Validar_opciones_filtros for its return convention.
            if (Validar_opciones_filtros()) return;

            filtro_final = Condicion_filtro();

            Obtener_empleados_filtrados();

            if (cantidad_empleados > 0)
            {
                // The wait overlay covers the building of the parameters and is closed before the
                // report window opens.
                IOverlaySplashScreenHandle handle = WaitForm.MostrarEspera(this, true, true);
                label_grupo_dpto = "";
                valor_grupo_dpto = "";
                label_salto_pagina = "";
                valor_salto_pagina = "";

                ruta_reportes = Variables.Ruta_reportes;

                foreach (DataRow fila in tabla_tipo_reporte.Rows)
                {
                    // Matches the lookup's opcion value against each loaded row to find the report
                    // file. EditValue is read as text, so both sides are compared as strings.
                    if (fila["opcion"].ToString() == combo_tipo_reporte.EditValue.ToString())
                    { nombre_reporte = fila["reporte"].ToString(); break; }
                }

                DateTime fecha_ini = Convert.ToDateTime(fecha_inicial);
                DateTime fecha_fin = Convert.ToDateTime(fecha_final);

                label_rango_fechas = "rango_fechas";
                valor_rango_fechas = "";

                string label_titulo = "nomina"; string valor_titulo = "";

                // Example: a period from the 1st to the 15th reads "Período  del  01/MM/yyyy  Al
                // 15/MM/yyyy". The "/" is the current culture's date separator.
                valor_rango_fechas = "Período  del  " + fecha_ini.ToString("dd/MM/yyyy") + "  Al  " + fecha_fin.ToString("dd/MM/yyyy");
                // "yyyy-dd" gives the four-digit year, a hyphen and the two-digit day of the start
                // date; a start on the 5th of year Y gives "Nómina No. Y-05".
                valor_titulo = "Nómina No. " + fecha_ini.ToString("yyyy-dd");

                label_empresa = "nombre_empresa";
                valor_empresa = Variables.Nombre_empresa;

                label_grupo_dpto = "agrupar";
                label_salto_pagina = "salto_pagina";

                // The report receives these as the strings "1" or "0".
                valor_grupo_dpto = this.chk_agrupar_dpto.Checked ? "1" : "0";
                valor_salto_pagina = this.chk_salto_pagina.Checked ? "1" : "0";

                where_crystal = filtro_final_crystal;

                // Parameters are flat triples of name, value and an "S" or "N" flag; rango_fechas
                // appears twice.
                object[] parametros = new object[]
                {   label_rango_fechas, valor_rango_fechas, "S",
                    label_empresa, valor_empresa, "S",
                    label_grupo_dpto, valor_grupo_dpto, "N",
                    label_salto_pagina, valor_salto_pagina, "N",
                    label_rango_fechas, valor_rango_fechas, "S",
                    label_titulo, valor_titulo, "S"
                };

                WaitForm.CerrarEspera(handle);

                Funciones_Comunes.Formularios.Reporte_General reporte =
                new Funciones_Comunes.Formularios.Reporte_General(ruta_reportes, nombre_reporte, where_crystal, parametros);
                reporte.Text = this.Text;
                reporte.Show();
            }
            else
            {
                // This box also follows a failed employee query, since the count stays at 0 after
                // the error box.
                XtraMessageBox.Show(this, "No se han encontrados empleados con las condiciones de filtro especificadas." +
                        "\n\nCambie las opciones seleccionadas, para continuar...",
                        "AVISO - NO SE ENCONTRARON EMPLEADOS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Btn_salir_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default answer.
            DialogResult pregunta = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "CERRAR",
                                                               MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);

            if (pregunta == DialogResult.Yes)
            {
                this.Close();
                // Dispose follows Close, so the form cannot be shown again after exiting.
                this.Dispose();
            }
        }
        #endregion
    }
}
