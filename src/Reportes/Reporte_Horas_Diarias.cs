/*
 * Lets the user choose employee, department, period, labor type and company-line filters for an
 * hours report, turns them into SQL and Crystal selection text, fills temporary report tables
 * through stored procedures and opens the result in Reporte_General. The filter controls push
 * their results into fields through events (Actualizar_filtro_mano_obra,
 * Actualizar_filtro_empresas_lineas, Actualizar_filtro_departamentos,
 * Filtro_Periodo_actualizar_rango_fechas), and Btn_imprimir_Click reads those fields when
 * printing. The print handler validates the choices, builds condicion, where_sql01, where_sql02
 * and the cr_ fragments, then branches on opcion_menu: "HorarioEmpleados" runs one procedure,
 * while "HorasDiarias" searches rows and processes them one at a time. Many string fields are
 * shared between methods and rebuilt on each print, so the order of calls inside the print handler
 * matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using Funciones_Comunes.Clases;
using System.Data.OleDb;
using Funciones_Comunes.Formularios;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.DXErrorProvider;
using Funciones_Comunes.BaseDatos;
using DevExpress.XtraGrid.Views.Grid;
using System.Timers;
using DevExpress.LookAndFeel;
using Reloj.Controles;
using DevExpress.XtraEditors;
using Funciones_Comunes.Controles;
using System.Data.SqlTypes;

namespace Reloj.Reportes
{
    public partial class Reporte_Horas_Diarias : DevExpress.XtraEditors.XtraForm
    {
        #region VARIABLES Y OBJETOS
        /// <summary>
        /// Shared helper whose EjecutarSPDS runs the stored procedures and whose
        /// CargarBarraProgreso updates barra_progreso during the per-row loop.
        /// </summary>
        Funciones_Comunes.Clases.FuncionesComunes funciones = new Funciones_Comunes.Clases.FuncionesComunes();
        /// <summary>
        /// Rows from CARTAS joined to REPORTES for this tipo_documento; bound to combo_tipo_reporte
        /// and later scanned to map the selected opcion to a report file name.
        /// </summary>
        System.Data.DataTable tabla_tipo_reporte = new System.Data.DataTable();
        /// <summary>
        /// Filled by the callback passed to Asp_BuscarHoraDiariaEmpleado; its first table holds the
        /// rows that are sent one by one to Asp_ProcesarHoraDiariaEmpleado.
        /// </summary>
        System.Data.DataSet dataset_horas_diarias_empleados = new System.Data.DataSet();
        /// <summary>
        /// Reused for every procedure call; each call site replaces the whole array before the
        /// call.
        /// </summary>
        System.Data.SqlClient.SqlParameter[] lista_parametros;
        /// <summary>
        /// SQL WHERE text written against the EMPLEADO alias e, built by Condicion_filtro;
        /// Obtener_empleados_filtrados clears it after its query.
        /// </summary>
        string condicion = "";

        /// <summary>
        /// Each holds its type code when the matching checkbox is checked, or "" otherwise;
        /// tipo_empleado collects the checked ones as a comma-ended list for an in(...) clause.
        /// </summary>
        string asalariado = "";
        string por_hora = "";
        string produccion = "";
        string tipo_empleado = "";

        /// <summary>
        /// Report settings built in Btn_imprimir_Click: report folder and file name, the Crystal
        /// selection formula, and the name/value pairs passed as report parameters.
        /// </summary>
        string ruta_reportes = "";
        string nombre_reporte = "";
        string where_crystal = "";
        string label_rango_fechas = "";
        string valor_rango_fechas = "";
        string label_empresa = "";
        string valor_empresa = "";
        string label_planta = "";
        string valor_planta = "";
        string label_grupo_dpto = "";
        string valor_grupo_dpto = "";
        string label_salto_pagina = "";
        string valor_salto_pagina = "";
        /// <summary>
        /// Period bounds stored as DateTime.ToString() text by
        /// Filtro_Periodo_actualizar_rango_fechas; empty when the period control sent no date.
        /// </summary>
        string fecha_inicial = "";
        string fecha_final = "";
        string condicion_combo_empleado = "";
        /// <summary>
        /// Crystal formula fragments in {Table.field} syntax with in[...] lists, appended after the
        /// terminal test in where_crystal.
        /// </summary>
        string cr_departamentos = "";
        string cr_empresa_linea = "";
        /// <summary>
        /// Count of processed rows and its percentage for barra_progreso; both are reset by
        /// Ocultar_barra_progreso.
        /// </summary>
        int progreso = 0;
        int porciento = 0;
        /// <summary>
        /// Command text and message-box title and text used by Obtener_empleados_filtrados;
        /// Llenar_combo_tipo_reporte and Llenar_grid_departamentos declare locals of the same names
        /// instead of touching these.
        /// </summary>
        string comando = "";
        string titulo = "";
        string mensaje = "";
        bool error = false;
        /// <summary>
        /// Row count of the last query: set by Obtener_empleados_filtrados and by the
        /// "HorasDiarias" branch of Btn_imprimir_Click, where it is also the divisor of the
        /// progress percentage.
        /// </summary>
        public int cantidad_empleados = 0;
        System.Data.DataSet dataset_empleados = new System.Data.DataSet();
        string tipo_documento = string.Empty;
        string opcion_menu = string.Empty;
        /// <summary>
        /// Filter text from the labor, company-line and department filters; an empty value means
        /// nothing was selected and is what Validar_opciones_filtros tests.
        /// </summary>
        string resultado_empresa_linea = "";
        string resultado_mano_obra = "";
        string resultado_departamentos = "";
        /// <summary>
        /// Raw company and line fragments received through ActualizarDepartamentos and appended
        /// verbatim to the department query; while filtro_linea is empty the grid gets no data.
        /// </summary>
        string filtro_empresa = "";
        string filtro_linea = "";
        /// <summary>
        /// Full WHERE text for Obtener_empleados_filtrados: the Condicion_filtro output followed by
        /// the company-line and department text.
        /// </summary>
        string filtro_final = "";
        /// <summary>
        /// Filter text sent to Asp_BuscarHoraDiariaEmpleado: where_sql01 is written against
        /// DETALLEHORA columns and where_sql02 against EMPLEADO columns, mirroring the e-alias
        /// clauses in condicion.
        /// </summary>
        string where_sql01 = "";
        string where_sql02 = "";

        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// tipo_documento selects which CARTAS rows feed the report-type combo; opcion_menu drives
        /// every mode branch, and a value other than "HorarioEmpleados" or "HorasDiarias" makes
        /// Btn_imprimir_Click skip both the data step and the viewer step.
        /// </summary>
        public Reporte_Horas_Diarias(string tipo_documento, string opcion_menu)
        {
            InitializeComponent();
            Tipo_documento = tipo_documento;
            Opcion_menu = opcion_menu;
        }
        #endregion

        #region EVENTOS DEL FORMULARIO
        /// <summary>
        /// Prepares the controls when the form loads: visibility by mode, the two combos, the
        /// department grid, and the period, company-line and labor filter controls.
        /// </summary>
        private void Reporte_Horas_Diarias_Load(object sender, EventArgs e)
        {
            // Runs before Llenar_combo_empleados, so the ItemIndex it sets outside
            // "HorarioEmpleados" mode is set again once the list is bound.
            Opciones_formulario();
            Llenar_combo_empleados();
            Llenar_combo_tipo_reporte();
            // filtro_linea is still empty at this point, so this call clears the grid; rows arrive
            // when control_empresas_lineas raises ActualizarDepartamentos, which is handled by
            // Actualizar_filtro_departamentos.
            Llenar_grid_departamentos();
            Control_filtro_Periodo.CargarFunciones();
            Control_filtro_Periodo.HabilitarFechas = false;
            control_empresas_lineas.LlenarGridEmpresa();
            control_filtro_ManoObra.LlenarGridManoObra();
            control_empresas_lineas.ActualizarFiltroDepartamento();
        }
        #endregion

        #region PROPIEDADES
        /// <summary>
        /// Exposes the dataset filled by Obtener_empleados_filtrados; the setter replaces it
        /// wholesale.
        /// </summary>
        public System.Data.DataSet Dataset_empleados
        {
            get
            {
                return dataset_empleados;
            }
            set
            {
                dataset_empleados = value;
            }
        }
        /// <summary>
        /// Backs the CARTAS lookup in Llenar_combo_tipo_reporte; changing it after load does not
        /// reload the combo.
        /// </summary>
        public string Tipo_documento
        {
            get
            {
                return tipo_documento;
            }
            set
            {
                tipo_documento = value;
            }
        }
        /// <summary>
        /// Read by Opciones_formulario, the Crystal fragment builders and Btn_imprimir_Click to
        /// choose the mode.
        /// </summary>
        public string Opcion_menu
        {
            get
            {
                return opcion_menu;
            }
            set
            {
                opcion_menu = value;
            }
        }
        #endregion

        #region FUNCIONES Y PROCEDIMIENTOS
        #region VALIDACIONES DE OPCIONES
        /// <summary>
        /// In "HorarioEmpleados" mode the grouping, page-break and employee-hours options are never
        /// passed to the report or the procedure, so they are hidden; every other mode shows them
        /// and selects the first employee option.
        /// </summary>
        private void Opciones_formulario()
        {
            if (opcion_menu.Equals("HorarioEmpleados"))
            {
                chk_agrupar_dpto.Visible = false;
                chk_salto_pagina.Visible = false;
                gb_empleados.Visible = false;
            }
            else
            {
                chk_agrupar_dpto.Visible = true;
                chk_salto_pagina.Visible = true;
                gb_empleados.Visible = true;
                combo_empleados.ItemIndex = 0;
            }
               
        }
        /// <summary>
        /// Returns false and flags Gb_departamentos only when filtering by department
        /// (FiltrarPor_Indice 1) with department limiting enabled, RangoEspecificar_Indice not 0,
        /// and no grid row whose seleccion is 1; every other case returns true.
        /// </summary>
        private bool Validar_seleccion_empleado_departamento()
        {
            if (Filtro_Cabecera.FiltrarPor_Indice == 1)
            {
                if (Filtro_Cabecera.Limitar_Departamentos_Enabled == true)
                {
                    if (Filtro_Cabecera.RangoEspecificar_Indice == 0) { /*NO HACER NADA*/ }
                    else
                    {
                        int existe_departamento = 0;
                        // Stops at the first checked row, since one is enough; an empty grid
                        // (DataRowCount 0) fails the check.
                        for (int i = 0; i < dgrid_departamentos.DataRowCount; i++)
                        {
                            if (Convert.ToInt32(dgrid_departamentos.GetRowCellValue(i, "seleccion")) == 1)
                            {
                                existe_departamento = existe_departamento + 1;
                                break;
                            }
                        }
                        if (existe_departamento == 0)
                        {
                            ValidadorCampos.ValidarCampo(Gb_departamentos, "No ha especificado los departamentos a filtrar.\n\nDebe seleccionar los Departamentos para continuar...", "SELECCIONAR DEPARTAMENTOS");
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        #endregion

        #region METODOS PARA LLENAR COMBOS Y GRID'S
        /// <summary>
        /// Función para llenar el combo de Tipo de Reporte por documento
        /// </summary>
        private void Llenar_combo_tipo_reporte()
        {
            // These locals shadow the fields of the same names, so a failure here leaves the
            // shared title and message fields untouched.
            string comando = "";
            string titulo = "";
            string mensaje = "";
            // Replaced before the query, so a failed query leaves an empty table rather than the
            // previous rows for the report-name lookup in Btn_imprimir_Click.
            tabla_tipo_reporte = new DataTable();
            try
            {

                titulo = "ERROR CARGANDO TIPOS DE REPORTES";
                mensaje = "Ha ocurrido un error cargando los Tipos de Reportes.\n\nDetalles del Error:\n\n";

                // Rows come back in c.prioridad order, so ItemIndex 0 below selects the row with
                // the lowest prioridad.
                comando = "select c.*, r.reporte from CARTAS c inner join REPORTES r on c.opcion = r.opcion " +
                            "where c.tipo_documento = " + tipo_documento.Comillas() + " order by c.prioridad asc";

                tabla_tipo_reporte = comando.EjecutarSQL();

                if (tabla_tipo_reporte.Rows.Count > 0)
                {
                    // opcion is the value member, so combo_tipo_reporte.EditValue holds an opcion;
                    // Btn_imprimir_Click compares it with each row's opcion and with the text
                    // "Horas Diarias".
                    combo_tipo_reporte.Properties.DisplayMember = "descripcion";
                    combo_tipo_reporte.Properties.ValueMember = "opcion";
                    combo_tipo_reporte.Properties.DataSource = tabla_tipo_reporte;
                    combo_tipo_reporte.ItemIndex = 0;
                    // With a single report type there is nothing to choose, so the combo keeps row
                    // 0 selected but is hidden along with its label.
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
                    // With no rows the combo gets no data source and is hidden; its EditValue is
                    // not set by this method.
                    combo_tipo_reporte.Visible = false;
                    label_tipo_reporte.Visible = false;
                }
            }


            catch (SqlException e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Función para llenar el grid de departamentos.
        /// </summary>
        private void Llenar_grid_departamentos()
        {
            System.Data.DataTable tabla = new System.Data.DataTable();
            string comando = "";
            string titulo = "";
            string mensaje = "";
            try
            {
                titulo = "ERROR CARGANDO DEPARTAMENTOS";
                mensaje = "Ha ocurrido un error cargando los departamentos.\n\nDetalles del Error:\n\n";
                // Without a line filter the grid is emptied, so no department can be checked until
                // ActualizarDepartamentos supplies one.
                if (string.IsNullOrEmpty(filtro_linea) == false)
                {
                    // Both queries list only departments linked to the current user in
                    // USUARIO_ACCESO_DEPARTAMENTO where that user has limitar_acceso_depto = 'S';
                    // the unchecked branch also keeps only rows with inactivar = 'N'. Each row
                    // starts with seleccion 1, the ValueChecked of the grid's check editor, so
                    // every row loads preselected.
                    if (Chk_inactivos_departamentos.Checked == true)
                        comando = "select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa, 1 as seleccion\r\n                            " +
                                  "from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad \r\n\t\t\t\t\t\t\t\t    " +
                                  "on d.codigo_departamento = ad.codigo_departamento\r\n\t\t                            " +
                                  "inner join USUARIO u on ad.codigo_usuario=u.codigo_usuario\r\n                            " +
                                  "where u.limitar_acceso_depto = 'S' and u.codigo_usuario = " + Funciones_Comunes.Clases.Variables.Codigo_usuario.Comillas() + " \r\n" +
                                   "                                                                                      " + filtro_empresa + filtro_linea;
                    else
                        comando = "select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa, 1 as seleccion\r\n                            " +
                                  "from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad \r\n\t\t\t\t\t\t\t\t    " +
                                  "on d.codigo_departamento = ad.codigo_departamento\r\n\t\t                            " +
                                  "inner join USUARIO u on ad.codigo_usuario = u.codigo_usuario\r\n                            " +
                                  "where d.inactivar = 'N' and u.limitar_acceso_depto = 'S' and u.codigo_usuario = " + Funciones_Comunes.Clases.Variables.Codigo_usuario.Comillas() + "\r\n" +
                                   "                                                                                                            " + filtro_empresa + filtro_linea;

                    // filtro_empresa and filtro_linea are appended as received, so they must each
                    // start with their own " and " to follow the WHERE clause.
                    tabla = comando.EjecutarSQL();
                    dgridControl_departamentos.DataSource = tabla;
                }
                else
                {
                    tabla = null;
                    dgridControl_departamentos.DataSource = null;
                }
            }
            catch (SqlException e)
            {
                XtraMessageBox.Show(this, mensaje + e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(this, mensaje + e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Función para llenar el combo de empleados
        /// </summary>
        private void Llenar_combo_empleados()
        {
            // Codes H, S and T become condicion_combo_empleado and reach
            // Asp_BuscarHoraDiariaEmpleado as @cond; ItemIndex 0 makes "Con Horas" the default.
            List<Empleados> lista_empleados = new List<Empleados>
            {
                new Empleados() { Codigo = "H", Descripcion = "Con Horas" },
                new Empleados() { Codigo = "S", Descripcion = "Sin Horas" },
                new Empleados() { Codigo = "T", Descripcion = "Todos" }
            };

            combo_empleados.Properties.DisplayMember = "Descripcion";
            combo_empleados.Properties.ValueMember = "Codigo";
            combo_empleados.Properties.DataSource = lista_empleados;
            combo_empleados.ItemIndex = 0;
        }
        #endregion

        #region FUNCIONES DE TIPOS DE EMPLEADOS
        /// <summary>
        /// Función para cargar en las variabltes correspondientes los checkbox de tipo empleados
        /// </summary>
        private void Validar_tipo_empleado_seleccionado()
        {
            // Reset first so a previous print's list does not carry over; the list is rebuilt from
            // the three checkboxes on every call.
            tipo_empleado = "";
            condicion_combo_empleado = "";
            asalariado = chk_asalariado.Checked ? "A" : "";
            por_hora = chk_por_hora.Checked ? "H" : "";
            produccion = chk_produccion.Checked ? "P" : "";
            // ItemIndex -1 means no row is selected and yields "", which avoids calling ToString
            // on a null EditValue.
            condicion_combo_empleado = combo_empleados.ItemIndex >= 0 ? combo_empleados.EditValue.ToString() : "";
            // Each checked code is added in its Comillas form followed by a comma; with Asalariado
            // and Producción checked the list holds A then P, each with a trailing comma, and
            // Condicion_filtro removes the last comma with TrimEnd.
            if (!String.IsNullOrEmpty(asalariado)) tipo_empleado = tipo_empleado + asalariado.Comillas() + ",";
            if (!String.IsNullOrEmpty(por_hora)) tipo_empleado = tipo_empleado + por_hora.Comillas() + ",";
            if (!String.IsNullOrEmpty(produccion)) tipo_empleado = tipo_empleado + produccion.Comillas() + ",";
        }
        /// <summary>
        /// Funcion para validar que todas las opciones sean seleccionadas correctamente para poder ejecutar el filtro.
        /// </summary>
        /// <returns> Devuelve un true o false dependiendo de la selección que haya realizdo el usuario.</returns>
        private bool Validar_opciones_filtros()
        {
            // Checks run in order: employee type, then labor type when the labor filter is on,
            // then company-line. The first failure switches to the tab holding the control and
            // returns the ValidadorCampos.ValidarCampo result; when every check passes the method
            // returns false, and Btn_imprimir_Click stops printing only on true.
            if (string.IsNullOrEmpty(tipo_empleado))
            {
                Tab_principal.SelectedTabPageIndex = 0;
                return ValidadorCampos.ValidarCampo(gb_tipo_empleado, "No hay un tipo de empleado seleccionado.\n\nDebe seleccionar al menos un tipo de empleado para continuar...", "SELECCIONAR TIPO EMPLEADO");
            }
            else
            {
                if (control_filtro_ManoObra.OpcionFiltrarManoObra)
                {
                    if (String.IsNullOrEmpty(resultado_mano_obra))
                    {
                        Tab_principal.SelectedTabPageIndex = 0;
                        control_filtro_ManoObra.Focus();
                        return ValidadorCampos.ValidarCampo(Gb_ManoObra, "Debe seleccionar al menos un tipo de mano de obra...", "SELECCIONAR MANO OBRA");
                    }
                }
                if (String.IsNullOrEmpty(resultado_empresa_linea))
                {
                    Tab_principal.SelectedTabPageIndex = 1;
                    control_empresas_lineas.Focus();
                    return ValidadorCampos.ValidarCampo(Gb_EmpresaLinea, "Debe seleccionar al menos una [Empresa - Línea] para continuar...", "SELECCIONAR EMPRESA - LÍNEA");
                }
            }
            return false;
        }
        #endregion

        #region FUNCIONES DE FILTROS
        /// <summary>
        /// Función para cargar en la variable Condición cada una de las opciones de filtros que se van a necesitar.
        /// </summary>
        /// <returns>Devuelve una cadena de texto con todas las condiciones para poder realizar el filtro.</returns>
        private string Condicion_filtro()
        {
            // Builds condicion, where_sql01 and where_sql02 together; each clause is prepended, so
            // the clause added last (employee type) ends up first.
            string TipoPago = "";
            string empleado = "";
            string condiciones_extra = "";
            // Clearing where_sql01 here also drops the date clause stored by
            // Filtro_Periodo_actualizar_rango_fechas; Validar_fechas_usar puts it back after this
            // method runs.
            condicion = "";

            where_sql01 = "";
            where_sql02 = "";

            // With FiltrarPor_Indice 0, Codigo_Desde and Codigo_Hasta are employee codes; with 1
            // they are department codes handled by Condicion_filtro_departamentos. Both bounds
            // give a between, one bound gives >= or <=, and neither adds nothing.
            if (Filtro_Cabecera.FiltrarPor_Indice == 0)
            {
                if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde.Trim()) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta.Trim()))
                {
                    empleado = Filtro_Cabecera.Codigo_Desde.Trim().Comillas() + " and " + Filtro_Cabecera.Codigo_Hasta.Trim().Comillas();
                    condicion = " and e.codigo_empleado between " + empleado + " " + condicion;
                    where_sql01 = " and DETALLEHORA.codigo_empleado between " + empleado + where_sql01;
                    where_sql02 = " and EMPLEADO.codigo_empleado between " + empleado + where_sql02;
                }
                else if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde.Trim()) && string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta.Trim()))
                {
                    empleado = Filtro_Cabecera.Codigo_Desde.Trim().Comillas();
                    condicion = " and e.codigo_empleado >= " + empleado + " " + condicion;
                    where_sql01 = " and DETALLEHORA.codigo_empleado >= " + empleado + where_sql01;
                    where_sql02 = " and EMPLEADO.codigo_empleado >= " + empleado + where_sql02;
                }
                else if (string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde.Trim()) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta.Trim()))
                {
                    empleado = Filtro_Cabecera.Codigo_Hasta.Trim().Comillas();
                    condicion = " and e.codigo_empleado <= " + empleado + " " + condicion;
                    where_sql01 = " and DETALLEHORA.codigo_empleado <= " + empleado + where_sql01;
                    where_sql02 = " and EMPLEADO.codigo_empleado <= " + empleado + where_sql02;
                }
            }
            // The shift code maps to codigo_programa on EMPLEADO but to codigo_turno on
            // DETALLEHORA, and is quoted as a single value inside in(...).
            if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Turno))
            {
                condicion = " and e.codigo_programa in(" + Filtro_Cabecera.Codigo_Turno.Comillas() + ") " + condicion;
                where_sql01 = " and DETALLEHORA.codigo_turno in(" + Filtro_Cabecera.Codigo_Turno.Comillas() + ")" + where_sql01;
                where_sql02 = " and EMPLEADO.codigo_programa in(" + Filtro_Cabecera.Codigo_Turno.Comillas() + ")" + where_sql02;
            }
            if (control_filtro_ManoObra.OpcionFiltrarManoObra)
            {
                if (!String.IsNullOrEmpty(resultado_mano_obra))
                {
                    condicion = resultado_mano_obra + condicion;
                    // Turns an e-alias clause into a table-qualified one: " and e.x in(...)" loses
                    // " and e" to give ".x in(...)", then " and DETALLEHORA" or " and EMPLEADO" is
                    // put in front. Every " and e" occurrence is removed, so the text is expected
                    // to hold a single clause.
                    var ee = resultado_mano_obra.Replace(" and e", "");
                    where_sql01 = " and DETALLEHORA" + ee + where_sql01;
                    where_sql02 = " and EMPLEADO" + ee + where_sql02;
                }
            }
            if (!string.IsNullOrEmpty(Control_filtro_Periodo.TipoPago))
            {
                // "T" expands to every tipo_pago in Tabla_TipoPago starting at row 1, so row 0 is
                // never included. Values are prepended: rows 1, 2 and 3 holding X, Y and Z give Z,
                // Y, X in Comillas form, each followed by a comma that TrimEnd removes.
                if (Control_filtro_Periodo.TipoPago.Equals("T"))
                {
                    for (int i = 1; i < Control_filtro_Periodo.Tabla_TipoPago.Rows.Count; i++)
                    {
                        TipoPago = Control_filtro_Periodo.Tabla_TipoPago.Rows[i]["tipo_pago"].ToString().Comillas() + "," + TipoPago;
                    }
                    condicion = " and e.tipo_pago in(" + TipoPago.TrimEnd(',') + ") " + condicion;
                    where_sql01 = " and DETALLEHORA.tipo_pago in(" + TipoPago.TrimEnd(',') + ")" + where_sql01;
                    where_sql02 = " and EMPLEADO.tipo_pago in(" + TipoPago.TrimEnd(',') + ")" + where_sql02;

                }
                else
                {
                    // Any other value filters on that single tipo_pago.
                    condicion = " and e.tipo_pago in(" + Control_filtro_Periodo.TipoPago.ToString().Comillas() + ") " + condicion;
                    where_sql01 = " and DETALLEHORA.tipo_pago in(" + Control_filtro_Periodo.TipoPago.ToString().Comillas() + ")" + where_sql01;
                    where_sql02 = " and EMPLEADO.tipo_pago in(" + Control_filtro_Periodo.TipoPago.ToString().Comillas() + ")" + where_sql02;
                }
            }
            // When checked, the added clause accepts rows whether estatus is 'C' or not; when
            // unchecked no estatus clause is added.
            if (chk_mostrar_inactivos.Checked)
                condiciones_extra += " and (e.estatus <> 'C' or e.estatus = 'C') ";
            else
                condiciones_extra = "";
            if (!string.IsNullOrEmpty(condiciones_extra))
                condicion = condiciones_extra + condicion;
            // The employee-type clause has no leading " and ", so putting it first lets " where "
            // sit directly in front of it, with every other clause following as " and ...". Types
            // A and H plus a shift give " where e.tipo_empleado in(A,H) and e.codigo_programa
            // in(...)", with A and H in Comillas form. where_sql01 gets no type clause.
            if (!string.IsNullOrEmpty(tipo_empleado))
            {
                condicion = "e.tipo_empleado in(" + tipo_empleado.TrimEnd(',') + ") " + condicion;
                where_sql02 = " and EMPLEADO.tipo_empleado in(" + tipo_empleado.TrimEnd(',') + ")" + where_sql02;
            }
            // An empty condicion is returned as "" rather than a bare " where ".
            if (!condicion.Equals(""))
                condicion = " where " + condicion;
            return condicion;
        }
        /// <summary>
        /// Función para traer los empleados filtrados, para ser utilizados en todos los reportes
        /// </summary>
        private void Obtener_empleados_filtrados()
        {
            // Zeroed first so a failed query leaves the count at 0.
            cantidad_empleados = 0;
            try
            {
                titulo = "ERROR OBTENIENDO EMPLEADOS FILTRADOS";
                mensaje = "Ha ocurrido un error obteniendo los empleados filtrados.\n\nDetalles del Error:\n\n";
                // The "--" in the text comments out the DEPARTAMENTO join only up to the next line
                // break, so the PLANTA, DETALLEHORA and TIPOHORA joins still apply; filtro_final,
                // built in Btn_imprimir_Click, supplies the WHERE text.
                comando = "select e.codigo_empleado, (e.primer_nombre + ' ' + e.segundo_nombre) as nombres,\r\n\t\t\t\t\t\t      (e.primer_apellido + ' ' + e.segundo_apellido) as apellidos,\r\n\t                           e.codigo_departamento, e.tipo_empleado, dh.codigo_tipo_hora, th.tipo_transaccion,\r\n\t\t\t\t\t\t\t   dh.total_hora as cantidad, e.sueldo_base, th.porciento_pago, dh.fecha,\r\n\t\t\t\t\t\t\t   dh.terminal, dh.usuario, e.sueldo_base as pago_hora, dh.ano, dh.periodo, e.tipo_pago\r\n                               from EMPLEADO e --inner join DEPARTAMENTO d on e.codigo_departamento = d.codigo_departamento\r\n                               inner join PLANTA p on e.codigo_empresa + e.codigo_planta = p.codigo_empresa+ p.codigo_planta\r\n\t\t\t\t\t\t\t   inner join  DETALLEHORA dh on e.codigo_empleado = dh.codigo_empleado\r\n\t\t\t\t\t\t\t   inner join TIPOHORA th on dh.codigo_tipo_hora = th.codigo_tipo_hora " + filtro_final;
                dataset_empleados = comando.EjecutarSQLDS();
                // DETALLEHORA is joined, so this counts hour-detail rows, which can be several per
                // employee.
                cantidad_empleados = Convert.ToInt32(dataset_empleados.Tables[0].Rows.Count);
                // Cleared after use so the text does not outlive this query.
                condicion = string.Empty;
            }
            catch (SqlException e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Needs both bounds; if either is empty no date clause is added and where_sql01 covers all
        /// dates. Style 111 of convert gives yyyy/mm/dd text, and both bounds pass through
        /// FormatoFecha before quoting, so the between compares strings. Must run after
        /// Condicion_filtro, which clears where_sql01.
        /// </summary>
        private void Validar_fechas_usar()
        {
            if (!String.IsNullOrEmpty(fecha_inicial) && !String.IsNullOrEmpty(fecha_final))
            {
                where_sql01 = " and convert(varchar(10), DETALLEHORA.fecha, 111) between " + Funciones_Comunes.Clases.FuncionesComunesExtension.FormatoFecha(fecha_inicial, 0).Comillas() + " and " + Funciones_Comunes.Clases.FuncionesComunesExtension.FormatoFecha(fecha_final, 0).Comillas() + where_sql01;
            }
        }
        /// <summary>
        /// Función para ocultar la barra de progreso
        /// </summary>
        private void Ocultar_barra_progreso()
        {
            // Hides the bar and zeroes both counters so the next print starts from 0 %.
            barra_progreso.Visible = false;
            barra_progreso.EditValue = 0;
            progreso = 0;
            porciento = 0;
        }
        #endregion

        #region ACTUALIZAR FILTROS
        /// <summary>
        /// Obtener el resultado del filtro de mano de obra.
        /// </summary>
        /// <param name="resultado">Condición Where del filtro</param>
        private void Actualizar_filtro_mano_obra(string resultado)
        {
            // Stores the labor filter text read by Condicion_filtro and Validar_opciones_filtros.
            resultado_mano_obra = resultado;
        }
        /// <summary>
        /// Obtener los valores actualizados desde el control de filtro periodo.
        /// </summary>
        /// <param name="fecha_inicial">Fecha del período 1</param>
        /// <param name="fecha_final">Fecha del período 2</param>
        private void Filtro_Periodo_actualizar_rango_fechas(string fecha_inicial, string fecha_final)
        {
            // The parameters shadow the fields of the same names, hence the this prefix. Each
            // non-empty date is reformatted, parsed, and stored as DateTime.ToString() text in the
            // current culture.
            this.fecha_inicial = "";
            this.fecha_final = "";
            this.fecha_inicial = !String.IsNullOrEmpty(fecha_inicial) ? Convert.ToDateTime(FuncionesComunesExtension.FormatoFecha(fecha_inicial, 0)).ToString() : "";
            this.fecha_final = !String.IsNullOrEmpty(fecha_final) ? Convert.ToDateTime(FuncionesComunesExtension.FormatoFecha(fecha_final, 0)).ToString() : "";

            if (!String.IsNullOrEmpty(fecha_inicial) && !String.IsNullOrEmpty(fecha_final))
            {
                // Prepends the date clause to where_sql01, but Condicion_filtro clears where_sql01
                // on each print, so Validar_fechas_usar adds it again there.
                where_sql01 = " and convert(varchar(10), DETALLEHORA.fecha, 111) between " + Funciones_Comunes.Clases.FuncionesComunesExtension.FormatoFecha(fecha_inicial, 0).Comillas() + " and " + Funciones_Comunes.Clases.FuncionesComunesExtension.FormatoFecha(fecha_final, 0).Comillas() + where_sql01;
            }

            // A period missing from the work calendar disables every filter and the print button.
            // Gb_departamentos is enabled only when department limiting is on, filtering is by
            // department and RangoEspecificar_Indice is 1, the case in which the grid selection is
            // used.
            if (Control_filtro_Periodo.ExisteEnCalendario)
            {
                Filtro_Cabecera.Enabled = true;
                Gb_departamentos.Enabled = Filtro_Cabecera.Limitar_Departamentos_Enabled == true && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1 ? true : false;
                gb_tipo_empleado.Enabled = true;
                control_filtro_ManoObra.Enabled = true;
                chk_mostrar_inactivos.Enabled = true;
                chk_agrupar_dpto.Enabled = true;
                chk_salto_pagina.Enabled = true;
                gb_empleados.Enabled = true;
                label_tipo_reporte.Enabled = true;
                combo_tipo_reporte.Enabled = true;
                combo_tipo_reporte.Enabled = true;
                TabPage_OtrosFiltros.PageEnabled = true;
                btn_imprimir.Enabled = true;
            }
            else
            {
                Filtro_Cabecera.Enabled = false;
                Gb_departamentos.Enabled = false;
                gb_tipo_empleado.Enabled = false;
                control_filtro_ManoObra.Enabled = false;
                chk_mostrar_inactivos.Enabled = false;
                chk_agrupar_dpto.Enabled = false;
                chk_salto_pagina.Enabled = false;
                gb_empleados.Enabled = false;
                label_tipo_reporte.Enabled = false;
                combo_tipo_reporte.Enabled = false;
                combo_tipo_reporte.Enabled = false;
                TabPage_OtrosFiltros.PageEnabled = false;
                btn_imprimir.Enabled = false;
                // Only a ValorModificado of -1 shows the warning; any other value disables the
                // controls silently.
                if (Control_filtro_Periodo.ValorModificado == -1)
                    ValidadorCampos.ValidarCampo(Control_filtro_Periodo, "Atención!!!, El período [" + Control_filtro_Periodo.Ano +"-" + Control_filtro_Periodo.PeriodoPagoTexto + "] seleccionado no existe en el Calendario de Trabajo.\n\nPor favor V E R I F I Q U E...", "AVISO - NO EXISTE EN CALENDARIO DE TRABAJO");
            }
        }
        /// <summary>
        /// Obtener los valores actualizados desde el control de filtro empresa - líneas.
        /// </summary>
        /// <param name="resultado">Condición Where del filtro</param>
        private void Actualizar_filtro_empresas_lineas(string resultado)
        {
            // Stores the company-line WHERE text and, in "HorasDiarias" mode, derives
            // cr_empresa_linea from it. The text after the marker "e.codigo_empresa +
            // p.codigo_planta + e.codigo_linea in(" is kept, its closing parentheses trimmed and
            // wrapped in [ ] for Crystal: "... in(L1,L2)" becomes "in[L1,L2]". Without the marker,
            // Split returns one element and index [1] throws.
            resultado_empresa_linea = resultado;
            
            if (!String.IsNullOrEmpty(resultado_empresa_linea))
            {
                if (opcion_menu.Equals("HorasDiarias"))
                {

                    // The Crystal table depends on the report opcion selected when this event
                    // arrives: "Horas Diarias" uses Tmp_HorasDiariasDetalle, any other value uses
                    // Tmp_HorasDiariasEmpleado.
                    if (combo_tipo_reporte.EditValue.ToString().Equals("Horas Diarias"))
                    {
                        cr_empresa_linea = " and ({Tmp_HorasDiariasDetalle.codigo_empresa} + {Tmp_HorasDiariasDetalle.codigo_planta} + {Tmp_HorasDiariasDetalle.codigo_linea} in[" +
                        resultado_empresa_linea.Trim().Split(new string[] { "e.codigo_empresa + p.codigo_planta + e.codigo_linea in(" }, StringSplitOptions.None)[1].TrimEnd(')') + "])";
                    }
                    else
                    {
                        cr_empresa_linea = " and ({Tmp_HorasDiariasEmpleado.codigo_empresa} + {Tmp_HorasDiariasEmpleado.codigo_planta} + {Tmp_HorasDiariasEmpleado.codigo_linea} in[" +
                        resultado_empresa_linea.Trim().Split(new string[] { "e.codigo_empresa + p.codigo_planta + e.codigo_linea in(" }, StringSplitOptions.None)[1].TrimEnd(')') + "])";
                    }
                }
            }  
            else
                cr_empresa_linea = string.Empty;
                
        }
        /// <summary>
        /// Obtener los valores actualizados de los filtros de Empresa - Línea, para poder actualizar el grid de departamentos.
        /// </summary>
        /// <param name="empresa">Filtro de empresa</param>
        /// <param name="linea">Filtro de línea</param>
        private void Actualizar_filtro_departamentos(string empresa, string linea)
        {
            // Keeps the raw fragments for Llenar_grid_departamentos and hands Filtro_Cabecera a
            // department-alias form of the company-line text.
            filtro_empresa = empresa;
            filtro_linea = linea;
            // The e. and p. prefixes become d. so the clause applies to DEPARTAMENTO; without
            // company-line text it falls back to the session's Codigo_empresa plus Codigo_planta.
            // Replace acts on every occurrence of those two-character texts, not only the aliases.
            Filtro_Cabecera.Filtro_Empresa = !String.IsNullOrWhiteSpace(resultado_empresa_linea) ? resultado_empresa_linea.Replace("e.", "d.").Replace("p.", "d.") : "and d.codigo_empresa + d.codigo_planta = " + FuncionesComunesExtension.Comillas(Variables.Codigo_empresa + Variables.Codigo_planta);

            // Reloading resets every row's seleccion to 1, discarding earlier checks.
            Llenar_grid_departamentos();
        }
        /// <summary>
        /// Función para obtener la condición filtro de departamentos
        /// </summary>
        /// <returns>Devuelve una cadena de texto con la condición para filtrar por departamentos</returns>
        private string Condicion_filtro_departamentos()
        {
            // Returns the SQL department clause over alias e and, as a side effect, sets
            // cr_departamentos for the Crystal formula; both stay empty unless filtering by
            // department with limiting enabled.
            string comando = string.Empty;
            string departamento = string.Empty;
            cr_departamentos = "";
            if (Filtro_Cabecera.FiltrarPor_Indice == 1)
            {
                if (Filtro_Cabecera.Limitar_Departamentos_Enabled == true)
                {
                    // RangoEspecificar_Indice 1 uses the checked grid rows; other values read
                    // Codigo_Desde and Codigo_Hasta from Filtro_Cabecera as a department range.
                    if (Filtro_Cabecera.RangoEspecificar_Indice == 1)
                    {
                        for (int x = 0; x < dgrid_departamentos.DataRowCount; x++)
                        {
                            if (Convert.ToInt32(dgrid_departamentos.GetRowCellValue(x, "seleccion")) == 1)
                            {
                                // Codes are prepended, so checked rows 0 and 2 holding D1 and D3
                                // give D3, D1 in Comillas form, each followed by a comma that
                                // TrimEnd removes.
                                departamento = dgrid_departamentos.GetRowCellValue(x, "codigo_departamento").ToString().Comillas() + "," + departamento;
                            }
                        }
                        // No checked row leaves both outputs empty, but
                        // Validar_seleccion_empleado_departamento stops printing before this
                        // method is reached in that case.
                        if (!string.IsNullOrEmpty(departamento))
                        {
                            // The same list feeds SQL in(...) and Crystal in[...]; the Crystal
                            // table follows opcion_menu and, in "HorasDiarias" mode, the selected
                            // report opcion.
                            comando = " and e.codigo_departamento in(" + departamento.TrimEnd(',') + ") " + comando;
                            if (opcion_menu.Equals("HorarioEmpleados"))
                            {
                                cr_departamentos = " and ({Tmp_Horario_Movil_Empleado.codigo_departamento} in[" + departamento.TrimEnd(',') + "])";
                            }
                            else if (opcion_menu.Equals("HorasDiarias"))
                            {
                                if (combo_tipo_reporte.EditValue.ToString().Equals("Horas Diarias"))
                                    cr_departamentos = " and ({Tmp_HorasDiariasDetalle.codigo_departamento} in[" + departamento.TrimEnd(',') + "])";
                                else
                                    cr_departamentos = " and ({Tmp_HorasDiariasEmpleado.codigo_departamento} in[" + departamento.TrimEnd(',') + "])";
                            }
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde.Trim()) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta.Trim()))
                        {
                            // On the Crystal side the between is written as >= and <= on the same
                            // two bounds.
                            departamento = Filtro_Cabecera.Codigo_Desde.Trim().Comillas() + " and " + Filtro_Cabecera.Codigo_Hasta.Trim().Comillas() + " ";
                            comando = " and e.codigo_departamento between " + departamento + " " + comando;
                            if (opcion_menu.Equals("HorarioEmpleados"))
                            {
                                cr_departamentos = " and ({Tmp_Horario_Movil_Empleado.codigo_departamento} >=" + Filtro_Cabecera.Codigo_Desde.Trim().Comillas() + " and {Tmp_Horario_Movil_Empleado.codigo_departamento} <=" + Filtro_Cabecera.Codigo_Hasta.Trim().Comillas() + ")";
                            }
                            else if (opcion_menu.Equals("HorasDiarias"))
                            {
                                if (combo_tipo_reporte.EditValue.ToString().Equals("Horas Diarias"))
                                {
                                    cr_departamentos = " and ({Tmp_HorasDiariasDetalle.codigo_departamento} >=" + Filtro_Cabecera.Codigo_Desde.Trim().Comillas() + " and {Tmp_HorasDiariasDetalle.codigo_departamento} <=" + Filtro_Cabecera.Codigo_Hasta.Trim().Comillas() + ")";
                                }   
                                else
                                {
                                    cr_departamentos = " and ({Tmp_HorasDiariasEmpleado.codigo_departamento} >=" + Filtro_Cabecera.Codigo_Desde.Trim().Comillas() + " and {Tmp_HorasDiariasEmpleado.codigo_departamento} <=" + Filtro_Cabecera.Codigo_Hasta.Trim().Comillas() + ")";
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde.Trim()) && string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta.Trim()))
                        {
                            // With only one bound set both outputs use a one-sided comparison;
                            // with neither set, nothing is added to either.
                            departamento = Filtro_Cabecera.Codigo_Desde.Trim().Comillas();
                            comando = " and e.codigo_departamento >= " + departamento + " " + comando;
                            if (opcion_menu.Equals("HorarioEmpleados"))
                            {
                                cr_departamentos = " and ({Tmp_Horario_Movil_Empleado.codigo_departamento} >=" + Filtro_Cabecera.Codigo_Desde.Trim().Comillas() + ")";
                            }
                            else if (opcion_menu.Equals("HorasDiarias"))
                            {
                                if (combo_tipo_reporte.EditValue.ToString().Equals("Horas Diarias"))
                                {
                                    cr_departamentos = " and ({Tmp_HorasDiariasDetalle.codigo_departamento} >=" + Filtro_Cabecera.Codigo_Desde.Trim().Comillas() + ")";
                                }   
                                else
                                {
                                    cr_departamentos = " and ({Tmp_HorasDiariasEmpleado.codigo_departamento} >=" + Filtro_Cabecera.Codigo_Desde.Trim().Comillas() + ")";
                                }
                            }
                            
                        }
                        else if (string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde.Trim()) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta.Trim()))
                        {
                            departamento = Filtro_Cabecera.Codigo_Hasta.Trim().Comillas();
                            comando = " and e.codigo_departamento <= " + departamento + " " + comando;
                            if (opcion_menu.Equals("HorarioEmpleados"))
                            {
                                cr_departamentos = " and ({Tmp_Horario_Movil_Empleado.codigo_departamento} <=" + Filtro_Cabecera.Codigo_Hasta.Trim().Comillas() + ")";
                            }
                            else if (opcion_menu.Equals("HorasDiarias"))
                            {
                                if (combo_tipo_reporte.EditValue.ToString().Equals("Horas Diarias"))
                                {
                                    cr_departamentos = " and ({Tmp_HorasDiariasDetalle.codigo_departamento} <=" + Filtro_Cabecera.Codigo_Hasta.Trim().Comillas() + ")";
                                }
                                else
                                {
                                    cr_departamentos = " and ({Tmp_HorasDiariasEmpleado.codigo_departamento} <=" + Filtro_Cabecera.Codigo_Hasta.Trim().Comillas() + ")";
                                }
                            }
                            
                        }
                    }
                }
                else
                    cr_departamentos = "";
            }
            else
                cr_departamentos = "";
            // Stored by the caller as resultado_departamentos, appended to filtro_final and, after
            // alias rewriting, prepended to where_sql01 and where_sql02.
            return comando;
        }
        #endregion

        #region OTRAS FUNCIONES
        /// <summary>
        /// Función para cambiar el estado del group que sostiene la lista de departamentos
        /// </summary>
        private void Filtro_Cabecera_EspecificarEnabled(bool valor)
        {
            // Raised by Filtro_Cabecera to enable or disable the department grid group.
            Gb_departamentos.Enabled = valor;
        }
        #endregion

        #endregion

        #region EVENTOS DE CONTROLES

        #region GRID DEPARTAMENTOS
        /// <summary>
        /// Evento para cuando se seleccione la opción de todos los departamentos
        /// </summary>
        private void Chk_todos_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            // Writes 1 or 0 into seleccion for every loaded row, the checked and unchecked values
            // of the grid's check editor.
            for (int x = 0; x < dgrid_departamentos.DataRowCount; x++)
            {
                dgrid_departamentos.SetRowCellValue(x, "seleccion", Chk_todos_departamentos.Checked ? 1 : 0);
            }
        }
        /// <summary>
        /// Evento para llenar el grid de departamentos cuando se desea o no traer los departamentos inactivos
        /// </summary>
        private void Chk_inactivos_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            // Re-runs the query with or without the inactivar = 'N' condition, which also resets
            // every row to checked.
            Llenar_grid_departamentos();
        }
        #endregion

        #region IMPRIMIR E IMPRIMIR GRAFICA
        /// <summary>
        /// Evento para imprimir los reportes
        /// </summary>
        private void Btn_imprimir_Click(object sender, EventArgs e)
        {
            // Repeats the calendar check with the same enabling rules as
            // Filtro_Periodo_actualizar_rango_fechas, and here always warns and returns when the
            // period is not in the calendar.
            if (Control_filtro_Periodo.ExisteEnCalendario)
            {
                Filtro_Cabecera.Enabled = true;
                Gb_departamentos.Enabled = Filtro_Cabecera.Limitar_Departamentos_Enabled == true && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1 ? true : false;
                gb_tipo_empleado.Enabled = true;
                control_filtro_ManoObra.Enabled = true;
                chk_mostrar_inactivos.Enabled = true;
                chk_agrupar_dpto.Enabled = true;
                chk_salto_pagina.Enabled = true;
                gb_empleados.Enabled = true;
                label_tipo_reporte.Enabled = true;
                combo_tipo_reporte.Enabled = true;
                combo_tipo_reporte.Enabled = true;
                TabPage_OtrosFiltros.PageEnabled = true;
                btn_imprimir.Enabled = true;
            }
            else
            {
                Filtro_Cabecera.Enabled = false;
                Gb_departamentos.Enabled = false;
                gb_tipo_empleado.Enabled = false;
                control_filtro_ManoObra.Enabled = false;
                chk_mostrar_inactivos.Enabled = false;
                chk_agrupar_dpto.Enabled = false;
                chk_salto_pagina.Enabled = false;
                gb_empleados.Enabled = false;
                label_tipo_reporte.Enabled = false;
                combo_tipo_reporte.Enabled = false;
                combo_tipo_reporte.Enabled = false;
                TabPage_OtrosFiltros.PageEnabled = false;
                btn_imprimir.Enabled = false;
                ValidadorCampos.ValidarCampo(Control_filtro_Periodo, "Atención!!!, El período [" + Control_filtro_Periodo.Ano + "-" + Control_filtro_Periodo.PeriodoPagoTexto + "] seleccionado no existe en el Calendario de Trabajo.\n\nPor favor V E R I F I Q U E...", "AVISO - NO EXISTE EN CALENDARIO DE TRABAJO");

                return;
            }
            // Cleared first so a validation failure below leaves no filter from the previous
            // print.
            filtro_final = "";
            // Department selection is checked before any filter text is built.
            if (!Validar_seleccion_empleado_departamento()) return;

            #region FILTROS DE OPCIONES
            // Buscar los tipos de empleado seleccionados
            Validar_tipo_empleado_seleccionado();
            // Buscar las minas de obra seleccionadas
            control_filtro_ManoObra.EjecutarEvento();
            // Buscar empresa-linea-planta seleccionadas
            control_empresas_lineas.EjecutarEvento();
            // Order matters: the type checkboxes are read and both filter controls' EjecutarEvento
            // is called before validation reads resultado_mano_obra and resultado_empresa_linea;
            // cr_departamentos is set here even if validation then stops printing.
            resultado_departamentos = Condicion_filtro_departamentos();
            // A true result means a check failed, so printing stops.
            if (Validar_opciones_filtros())
                return;
            // Condicion_filtro clears where_sql01 and where_sql02, so every later clause on those
            // strings must come after this line.
            filtro_final = Condicion_filtro() + resultado_empresa_linea + resultado_departamentos;
            #endregion
            // Re-adds the date clause that Condicion_filtro cleared.
            Validar_fechas_usar();
            if (!string.IsNullOrEmpty(resultado_departamentos))
            {
                // Same alias rewrite as for labor: " and e.codigo_departamento in(...)" becomes "
                // and DETALLEHORA.codigo_departamento in(...)".
                where_sql01 = " and DETALLEHORA" + resultado_departamentos.Replace(" and e", "") + where_sql01;
                where_sql02 = " and EMPLEADO" + resultado_departamentos.Replace(" and e", "") + where_sql02;
            }
            if (!string.IsNullOrEmpty(resultado_empresa_linea))
            {
                // The list after the marker keeps its closing parenthesis, which closes the new
                // in(. This clause has no leading " and " and is prepended last, so it becomes the
                // first condition in both strings, with the rest following as " and ...".
                where_sql01 = " rtrim(DETALLEHORA.codigo_empresa) + rtrim(DETALLEHORA.codigo_planta) + rtrim(DETALLEHORA.codigo_linea) in(" + resultado_empresa_linea.Split(new string[] { "e.codigo_empresa + p.codigo_planta + e.codigo_linea in(" }, StringSplitOptions.None)[1] + where_sql01;
                where_sql02 = " rtrim(EMPLEADO.codigo_empresa) + rtrim(EMPLEADO.codigo_planta) + rtrim(EMPLEADO.codigo_linea) in(" + resultado_empresa_linea.Split(new string[] { "e.codigo_empresa + p.codigo_planta + e.codigo_linea in(" }, StringSplitOptions.None)[1] + where_sql02;
            }
            // Limpiar variables para impresión
            progreso = 0;
            porciento = 0;
            label_grupo_dpto = "";
            valor_grupo_dpto = "";
            label_salto_pagina = "";
            valor_salto_pagina = "";

            // The report selection formula keeps only temporary-table rows whose terminal equals
            // this value.
            string terminal = Variables.Terminal;

            if (opcion_menu.Equals("HorarioEmpleados"))
            {
                decimal ano = 0;
                decimal periodo = 0;
                String empresa = String.Empty;
                String planta = String.Empty;
                String tipo_pago = String.Empty;
                empresa = Variables.Codigo_empresa;
                planta = Variables.Codigo_planta;
                // Convert.ToDecimal throws on non-numeric year or period text, and nothing in this
                // handler catches it.
                ano = Convert.ToDecimal(Control_filtro_Periodo.Ano);
                periodo = Convert.ToDecimal(Control_filtro_Periodo.PeriodoPago);
                tipo_pago = Control_filtro_Periodo.TipoPago;
                lista_parametros = new SqlParameter[]
                {  new SqlParameter("@codigo_empresa", empresa),
                   new SqlParameter("@codigo_planta", planta),
                   new SqlParameter("@periodo", periodo),
                   new SqlParameter("@ano", ano) ,
                   new SqlParameter("@tipo_pago", tipo_pago),
                   new SqlParameter("@fecha_inicial", FuncionesComunesExtension.FormatoFecha(fecha_inicial, 0)),
                   new SqlParameter("@fecha_final", FuncionesComunesExtension.FormatoFecha(fecha_final, 0))
                
                };
                // Runs with no result callback; the report then reads Tmp_Horario_Movil_Empleado.
                funciones.EjecutarSPDS("Sp_Tmp_HorarioMovilEmpleado", lista_parametros, ref error, null, 0, null, true);
            }

            if (opcion_menu.Equals("HorasDiarias"))
            {
                string codigo_empleado = "";
                string codigo_empresa = "";
                string codigo_planta = "";
                string codigo_linea = "";
                string codigo_departamento = "";
                string nombre = "";
                string clasificacion = "";
                string tipo_empleado = "";
                string tipo_pago = "";
                string descripcion_dpto = "";
                DateTime fecha;
                string descripcion_TIPOHORA = "";
                string agrupar_extra = "";
                string supervisor = "";
                decimal dia_semana = 0, ano = 0, periodo = 0, total_autorizado = 0;

                // Runs with no parameters before the search and before the per-row calls.
                funciones.EjecutarSPDS("CrearTemporalHorasDiariasEmpleado", null, ref error, null, 0, null, true);
                lista_parametros = null;
                lista_parametros = new SqlParameter[]
                    {
                         new SqlParameter("@where_sql01", where_sql01),
                         new SqlParameter("@where_sql02", where_sql02),
                         new SqlParameter("@cond", condicion_combo_empleado)
                    };
                // The lambda receives the procedure's dataset and stores it for the loop below.
                funciones.EjecutarSPDS("Asp_BuscarHoraDiariaEmpleado", lista_parametros, ref error, (x)=> dataset_horas_diarias_empleados = x, 0, null, true);

                // With zero rows a warning is shown and the click ends without opening the report.
                cantidad_empleados = dataset_horas_diarias_empleados.Tables[0].Rows.Count;

                if (cantidad_empleados > 0)
                {
                   
                    foreach (DataRow dr in dataset_horas_diarias_empleados.Tables[0].Rows)
                    {

                        codigo_empleado = dr["codigo_empleado"].ToString();
                        codigo_empresa = dr["codigo_empresa"].ToString();
                        codigo_planta = dr["codigo_planta"].ToString();
                        codigo_linea = dr["codigo_linea"].ToString();
                        codigo_departamento = dr["codigo_departamento"].ToString();
                        nombre = dr["nombre"].ToString();
                        clasificacion = dr["clasificacion"].ToString();
                        tipo_empleado = dr["tipo_empleado"].ToString();
                        tipo_pago = dr["tipo_pago"].ToString();
                        descripcion_dpto = dr["descripcion_departamento"].ToString();
                        // The date is passed through FormatoFecha and parsed back to DateTime so
                        // it travels as a typed parameter.
                        fecha = Convert.ToDateTime(FuncionesComunesExtension.FormatoFecha(dr["fecha"].ToString(), 0));
                        descripcion_TIPOHORA = dr["descripcion_TIPOHORA"].ToString();
                        agrupar_extra = dr["agrupar_extra"].ToString();
                        supervisor = dr["supervisor"].ToString();
                        // Convert.ToDecimal throws InvalidCastException on DBNull, so these
                        // columns must hold values.
                        dia_semana = Convert.ToDecimal(dr["dia_semana"]);
                        ano = Convert.ToDecimal(dr["ano"]);
                        periodo = Convert.ToDecimal(dr["periodo"]);
                        total_autorizado = Convert.ToDecimal(dr["total_autorizado"]);

                        lista_parametros = null;
                        lista_parametros = new SqlParameter[]
                        {
                             new SqlParameter("codigo_empleado", codigo_empleado),
                             new SqlParameter("@codigo_empresa", codigo_empresa),
                             new SqlParameter("@codigo_planta", codigo_planta),
                             new SqlParameter("@codigo_linea", codigo_linea),
                             new SqlParameter("@codigo_departamento", codigo_departamento),
                             new SqlParameter("@nombre", nombre),
                             new SqlParameter("@clasificacion", clasificacion),
                             new SqlParameter("@tipo_empleado", tipo_empleado),
                             new SqlParameter("@tipo_pago", tipo_pago),
                             new SqlParameter("@descripcion_departamento", descripcion_dpto),
                             new SqlParameter("@fecha", fecha),
                             new SqlParameter("@dia_semana", dia_semana),
                             new SqlParameter("@ano", ano),
                             new SqlParameter("@periodo", periodo),
                             new SqlParameter("@total_autorizado", total_autorizado),
                             new SqlParameter("@descripcion_Ttipohora", descripcion_TIPOHORA),
                             new SqlParameter("@agrupar_extra", agrupar_extra),
                             new SqlParameter("@supervisor", supervisor)
                        };
                        // One procedure call per result row, so N rows mean N round trips.
                        funciones.EjecutarSPDS("Asp_ProcesarHoraDiariaEmpleado", lista_parametros, ref error, null, 0, null, true);

                        progreso++;
                        // Percentage of rows done: after row 3 of 12, 3 / 12 * 100 = 25.
                        porciento = Convert.ToInt32(((double)progreso / (double)cantidad_empleados) * 100);
                        funciones.CargarBarraProgreso(barra_progreso, porciento, cantidad_empleados);
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "No se han encontrados empleados con las condiciones de filtro especificadas.\n\nCambie las opciones seleccionadas, para continuar...", "AVISO - NO SE ENCONTRARON EMPLEADOS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            
            ruta_reportes = Variables.Ruta_reportes;
            // Finds the report file for the selected opcion; if no row matches, nombre_reporte
            // keeps its previous value.
            foreach (DataRow dr in tabla_tipo_reporte.Rows)
            {
                if (dr["opcion"].ToString() == combo_tipo_reporte.EditValue.ToString())
                {
                    nombre_reporte = dr["reporte"].ToString();
                    break;
                }
            }
            // Parsed from the text stored by Filtro_Periodo_actualizar_rango_fechas.
            DateTime fecha_rep_ini = Convert.ToDateTime(FuncionesComunesExtension.FormatoFecha(fecha_inicial, 0));
            DateTime fecha_rep_fin = Convert.ToDateTime(FuncionesComunesExtension.FormatoFecha(fecha_final, 0));

            label_rango_fechas = "rango_fechas";
            valor_rango_fechas = string.Empty;
            if (opcion_menu.Equals("HorarioEmpleados"))
            {
                // Same month and year gives "Del dd Al dd de Mes del yyyy"; same year only names
                // both months with one year; different years give each bound its own month and
                // year. Month names come from ToString("MMMM") in the current culture, passed
                // through PrimeraLetraMayuscula.
                if (fecha_rep_ini.Month.Equals(fecha_rep_fin.Month) && fecha_rep_ini.Year.Equals(fecha_rep_fin.Year))
                {
                    valor_rango_fechas = "Del " + fecha_rep_ini.ToString("dd") + " Al " + fecha_rep_fin.ToString("dd")
                                                + " de " + fecha_rep_ini.ToString("MMMM").PrimeraLetraMayuscula() + " del " + fecha_rep_ini.ToString("yyyy");
                }
                else if (!fecha_rep_ini.Month.Equals(fecha_rep_fin.Month) && fecha_rep_ini.Year.Equals(fecha_rep_fin.Year))
                {
                    valor_rango_fechas = "Del " + fecha_rep_ini.ToString("dd") + " de " + fecha_rep_ini.ToString("MMMM").PrimeraLetraMayuscula()
                                                + " Al " + fecha_rep_fin.ToString("dd") + " de " + fecha_rep_fin.ToString("MMMM").PrimeraLetraMayuscula() + " del " + fecha_rep_ini.ToString("yyyy");
                }
                else
                {
                    valor_rango_fechas = "Del " + fecha_rep_ini.ToString("dd") + " de " + fecha_rep_ini.ToString("MMMM").PrimeraLetraMayuscula() + " del " + fecha_rep_ini.ToString("yyyy")
                                                + " Al " + fecha_rep_fin.ToString("dd") + " de " + fecha_rep_fin.ToString("MMMM").PrimeraLetraMayuscula() + " del " + fecha_rep_fin.ToString("yyyy");
                }
            }
            else
            {
                // The other modes show the year and pay period instead of dates.
                valor_rango_fechas = "PERIODO DE PAGO " + Control_filtro_Periodo.Ano + "-" + Control_filtro_Periodo.PeriodoPago;
            }

            label_empresa = "nombre_empresa";
            valor_empresa = Variables.Nombre_empresa;
            label_planta = "nombre_planta";
            valor_planta = Variables.Nombre_planta;
            if (opcion_menu.Equals("HorasDiarias"))
            {
                // Grouping and page break are passed to the report as "1" or "0".
                label_grupo_dpto = "agrupar";
                label_salto_pagina = "salto_pagina";
                valor_grupo_dpto = chk_agrupar_dpto.Checked ? "1" : "0";
                valor_salto_pagina = chk_salto_pagina.Checked ? "1" : "0";
            }

            if (opcion_menu.Equals("HorarioEmpleados"))
            {
                // The terminal test keeps this workstation's rows; the department fragment is
                // appended only when set.
                if (!String.IsNullOrEmpty(cr_departamentos))
                    where_crystal = "{Tmp_Horario_Movil_Empleado.terminal} = " + terminal.Comillas() + cr_departamentos;
                else
                    where_crystal = "{Tmp_Horario_Movil_Empleado.terminal} = " + terminal.Comillas();

                // Report parameters are flat triples of name, value and an "S" or "N" flag, read
                // by Reporte_General.
                Object[] parametros = new Object[] {
                                                    label_rango_fechas, valor_rango_fechas, "S",
                                                    label_empresa, valor_empresa, "S"};

                Reporte_General reporte_visor = new Reporte_General(ruta_reportes, nombre_reporte, where_crystal, parametros, new object[] { });
                reporte_visor.Text = this.Text;
                Ocultar_barra_progreso();
                reporte_visor.Show();
            }
            if (opcion_menu.Equals("HorasDiarias"))
            {
                if (!String.IsNullOrEmpty(cr_departamentos))
                {
                    // cr_empresa_linea is always appended (it may be empty), cr_departamentos only
                    // when non-empty, and the table name follows the selected report opcion.
                    if (combo_tipo_reporte.EditValue.ToString().Equals("Horas Diarias"))
                        where_crystal = "{Tmp_HorasDiariasDetalle.terminal} = " + terminal.Comillas() + cr_empresa_linea + cr_departamentos;
                    else
                        where_crystal = "{Tmp_HorasDiariasEmpleado.terminal} = " + terminal.Comillas() + cr_empresa_linea + cr_departamentos;
                }
                else
                {
                    if (combo_tipo_reporte.EditValue.ToString().Equals("Horas Diarias"))
                        where_crystal = "{Tmp_HorasDiariasDetalle.terminal} = " + terminal.Comillas() + cr_empresa_linea;
                    else
                        where_crystal = "{Tmp_HorasDiariasEmpleado.terminal} = " + terminal.Comillas() + cr_empresa_linea;
                }
               
                // Five triples: date range, company, plant, grouping and page break.
                Object[] parametros = new Object[] {
                                                    label_rango_fechas, valor_rango_fechas, "S",
                                                    label_empresa, valor_empresa, "S",
                                                    label_planta, valor_planta, "S",
                                                    label_grupo_dpto, valor_grupo_dpto, "N",
                                                    label_salto_pagina, valor_salto_pagina, "N"};

                Reporte_General reporte_visor = new Reporte_General(ruta_reportes, nombre_reporte, where_crystal, parametros, new object[] { });
                reporte_visor.Text = this.Text;
                Ocultar_barra_progreso();
                reporte_visor.Show();
            }
        }
        #endregion

        #region BOTON SALIR
        /// <summary>
        /// Evento para cuando se oprima el boton salir
        /// </summary>
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter does not close the form.
            DialogResult resultDialog = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

            if (resultDialog == DialogResult.Yes)
            {
                this.Close();
                this.Dispose();
            }
        }
        #endregion

        #endregion

        #region CLASES INTERNAS
        /// <summary>
        /// Row type for combo_empleados; its property names match the ValueMember and DisplayMember
        /// set in Llenar_combo_empleados and the lookup columns "Codigo" and "Descripcion".
        /// </summary>
        private class Empleados
        {
            private string codigo;

            public string Codigo
            {
                get { return codigo; }
                set { codigo = value; }
            }
            private string descripcion;

            public string Descripcion
            {
                get { return descripcion; }
                set { descripcion = value; }
            }
        }
        #endregion

    }
}
