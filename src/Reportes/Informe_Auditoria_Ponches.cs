/*
 * Drives a filter form that prints an audit of LOGRELOJ change records joined to EMPLEADO. On load
 * it sets both dates to today and fills the department, change-type and user grids and the
 * report-type lookup from SQL. Pressing print re-checks the date range and validates the
 * selections. It then builds two filters from the same choices: a SQL WHERE in filtro_final, used
 * to count matching rows, and a Crystal selection formula in where_crystal, passed to
 * Reporte_General. The builders share instance fields (tipo_empleado, the resultado_* strings, the
 * cr_* fragments, fecha_inicial and fecha_final), so they must run in the order Btn_imprimir_Click
 * calls them.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Controles;
using Funciones_Comunes.Formularios;
using static Funciones_Comunes.Clases.FuncionesComunesExtension;
using static Funciones_Comunes.Clases.Variables;

namespace Reloj.Reportes
{
    public partial class Informe_Auditoria_Ponches : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Instance fields hold state shared by the filter builders and the print handler.
        /// condicion and filtro_final carry the SQL WHERE text, and the cr_* strings carry the
        /// matching Crystal fragments. The resultado_* strings keep each grid's SQL fragment
        /// between building and validation. fecha_inicial and fecha_final are set in
        /// Condicion_filtro and read again by Filtro_crystal and the date caption.
        /// </summary>
        FuncionesComunes funciones = new FuncionesComunes();
        string condicion = "", asalariado = "", por_hora = "", produccion = "";
        string tipo_empleado = "";
        string fecha_inicial = "", fecha_final = "", filtro_final = "";
        string ruta_reportes = "", nombre_reporte = "", label_rango_fechas = "", valor_rango_fechas = "";
        string label_empresa = "", valor_empresa = "", label_planta = "";
        string label_grupo_usuario = "", valor_grupo_usuario = "";
        string label_grupo_terminal = "", valor_grupo_terminal = "", valor_planta = "";
        string tipo_documento = "", fechas = "";
        string label_grupo_dpto = "", valor_grupo_dpto = "";
        string label_salto_pagina = "", valor_salto_pagina = "";
        string tipo_formula_grupo_depto = "", tipo_formula_salto_pagina = "", tipo_formula_usuario = "", tipo_formula_terminal = "";
        DataSet dataset_empleados = new DataSet();
        DataTable tabla_tipo_reporte = new DataTable();
        int cantidad_empleados = 0;
        string comando = "", titulo = "", mensaje = "";
        string where_crystal = "";
        string cr_empleados = "", cr_departamentos = "", cr_turno = "", cr_tipo_empleado = "", cr_mano_obra = "", cr_tipo_cambio = "", cr_usuarios = "";
        string resultado_mano_obra = "", resultado_departamentos = "", resultado_tipo_cambios = "", resultado_usuarios = "";
        /// <summary>
        /// tipo_documento is kept for Llenar_combo_tipo_reporte, which runs on Load and uses it to
        /// select the CARTAS rows offered as report types.
        /// </summary>
        public Informe_Auditoria_Ponches(string tipo_documento)
        {
            InitializeComponent();
            this.tipo_documento = tipo_documento;
        }

        //--La forma de carga el registro--//
        private void Informe_Auditoria_Ponches_Load(object sender, EventArgs e)
        {
            //--Fechas de los filtros--//
            if (string.IsNullOrEmpty(Fecha_desde.Text.Trim()) || Fecha_desde.Text.Equals("Indicar Fecha"))
            {
                // The designer leaves EditValue null, so the editor shows its NullText "Indicar
                // Fecha". That text, or a blank one, means no date, and today is filled in so both
                // ends start on the same day.
                Fecha_desde.EditValue = System.DateTime.Now;
            }
            if (string.IsNullOrEmpty(Fecha_hasta.Text.Trim()) || Fecha_hasta.Text.Equals("Indicar Fecha"))
            {
                Fecha_hasta.EditValue = System.DateTime.Now;
            }

            //--Llenar las grid en conjunto con sus respectivos filtros--//
            Llenar_grid_departamentos();
            control_filtro_ManoObra.LlenarGridManoObra();
            Llenar_grid_tipo_cambios();
            Llenar_grid_usuarios();
            Llenar_combo_tipo_reporte();
        }

        //--Metodo que valida si se ha especificado un rango de empleados y departamentos
        private bool Validar_seleccion_empleado_departamento()
        {
            // Only the department-grid mode needs a check here: filtering by department with the
            // limit enabled and RangoEspecificar_Indice other than 0. Any other combination goes
            // straight to return true.
            if (Filtro_Cabecera.FiltrarPor_Indice == 1)//Filtrar por Departamentos.
            {
                if (Filtro_Cabecera.Limitar_Departamentos_Enabled)//Activado para los departamentos.
                {
                    if (Filtro_Cabecera.RangoEspecificar_Indice == 0)//No especificar.
                    {
                        //--No especificar nada por lo que se devuelve el valor--//
                    }
                    else//Especificar un Rango
                    {
                        int valor = 0;
                        // The loop stops at the first row whose seleccion is 1, because one
                        // checked department is enough. valor is therefore only ever 0 or 1.
                        for (int index_dpto = 0; index_dpto < dgrid_departamentos.DataRowCount; index_dpto++)
                        {
                            if (Convert.ToInt32(dgrid_departamentos.GetRowCellValue(index_dpto, "seleccion")) == 1)//Seleccionado.
                            {
                                valor++;
                                break;
                            }
                        }
                        if (valor == 0)
                        {
                            //--Debe de seleccionar al menos un departamento con el filtro activo--//
                            ValidadorCampos.ValidarCampo(Gb_departamentos, "No ha especificado los departamentos a filtrar.\n\nDebe seleccionar los Departamentos para continuar...", "SELECCIONAR DEPARTAMENTO(S)");
                            // Returning false makes Btn_imprimir_Click stop before any filter is
                            // built. The value returned by ValidarCampo is not used here.
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private void Llenar_combo_tipo_reporte()
        {
            //--Variables--
            string comando_sql = "", titulo = "", mensaje_error = "";
            // A new table replaces any earlier one, so the lookup in Btn_imprimir_Click searches
            // the rows from the latest load.
            tabla_tipo_reporte = new DataTable();
            try
            {
                titulo = "ERROR CARGANDO TIPOS DE REPORTES";
                mensaje_error = "Ha ocurrido un error cargando los Tipos de Reportes.\n\nDetalles del Error:\n\n";
                //--Comando SQL para extracción de datos--//
                comando_sql = @"select c.*, r.reporte from CARTAS c inner join REPORTES r on c.opcion = r.opcion
		                            where c.tipo_documento = " + Comillas(tipo_documento) + " order by c.prioridad asc";
                //--Ejecutar Comando y los datos se almacenan en Data Table--//
                tabla_tipo_reporte = comando_sql.EjecutarSQL();
                //--Si la data table contiene registros sean encontrado registros. Copiar los datos al combo tipo de reportes--//
                if (tabla_tipo_reporte.Rows.Count > 0)
                {
                    // The lookup displays descripcion, but its EditValue is the opcion value.
                    // Btn_imprimir_Click compares that value as text with each row's opcion to
                    // find the reporte file name. ItemIndex 0 preselects the first row, which the
                    // query's order by makes the lowest prioridad.
                    combo_tipo_reporte.Properties.DisplayMember = "descripcion";
                    combo_tipo_reporte.Properties.ValueMember = "opcion";
                    combo_tipo_reporte.Properties.DataSource = tabla_tipo_reporte;
                    combo_tipo_reporte.ItemIndex = 0;
                    //--Validar si la cantidad de registros es igual a 1. Ocultar el control--//
                    if (tabla_tipo_reporte.Rows.Count == 1)
                    {
                        // With a single report type there is nothing to choose, so the lookup and
                        // its label are hidden while the preselected row stays in effect.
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
                    // With no rows the lookup and its label are hidden, and nothing is selected.
                    combo_tipo_reporte.Visible = false;
                    label_tipo_reporte.Visible = false;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Database errors and any other exception get the same message box with the
                // exception text appended. Nothing is rethrown.
                XtraMessageBox.Show(this, mensaje_error + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje_error + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Llenar_grid_departamentos()
        {
            //--Variables--//
            DataTable tabla_grid = new DataTable();
            string comando_sql = "", mensaje = "", titulo = "";
            try
            {
                titulo = "ERROR CARGANDO DEPARTAMENTOS";
                mensaje = "Ha ocurrido un error cargando los departamentos.\n\nDetalles del Error:\n\n";
                // Returns the active departments of the current company that the logged-in user is
                // granted through USUARIO_ACCESO_DEPARTAMENTO. Rows come back only when that
                // user's limitar_acceso_depto is 'S'; for any other user the grid is empty.
                // distinct removes duplicate access rows, and the constant 1 as seleccion
                // preselects every row.
                comando_sql = @"select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa, 1 as seleccion
                             from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad 
							 on d.codigo_departamento = ad.codigo_departamento inner join USUARIO u on ad.codigo_usuario=u.codigo_usuario
                             where d.inactivar = 'N' and u.limitar_acceso_depto ='S' and u.codigo_usuario = " + Comillas(Codigo_usuario) + @"
                             and d.codigo_empresa = " + Comillas(Codigo_empresa);
                tabla_grid = comando_sql.EjecutarSQL();
                dgridControl_departamentos.DataSource = tabla_grid;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Errors are reported and swallowed in both catch blocks, so Load goes on to fill
                // the remaining grids and the lookup.
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Llenar_grid_tipo_cambios()
        {
            //--Variables--//
            DataTable tabla_grid = new DataTable();
            string comando_sql = "", mensaje = "", titulo = "";
            try
            {
                titulo = "ERROR CARGANDO TIPOS DE CAMBIOS";
                mensaje = "Ha ocurrido un error cargando los datos de Tipo de Cambios.\n\nDetalles del Error:\n\n";
                // Every change type is listed and preselected. The codigo_cambio column, which the
                // designer leaves hidden, supplies the values for the IN list.
                comando_sql = @"select 1 as seleccion, codigo_cambio, descripcion from CLASECAMBIORELOJ";
                tabla_grid = comando_sql.EjecutarSQL();
                dgridControl_tipo_cambio.DataSource = tabla_grid;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Llenar_grid_usuarios()
        {
            //--Variables--//
            DataTable tabla_grid = new DataTable();
            string comando_sql = "", mensaje = "", titulo = "";
            try
            {
                titulo = "ERROR CARGANDO USUARIOS";
                mensaje = "Ha ocurrido un error cargando los Usuarios.\n\nDetalles del Error:\n\n";
                // Every user is listed and preselected. codigo_usuario is hidden in the grid and
                // is the value used in the filter.
                comando_sql = @"select 1 as seleccion, codigo_usuario, nombre_usuario from USUARIO";
                tabla_grid = comando_sql.EjecutarSQL();
                dgridControl_usuarios.DataSource = tabla_grid;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Validar_tipo_empleado_seleccionado()
        {
            // Rebuilds tipo_empleado on each print from the three check boxes, as Comillas-wrapped
            // codes each followed by a comma. With Asalariado and Producción checked the result is
            // Comillas("A") + "," + Comillas("P") + ",". Condicion_filtro trims the last comma
            // before using the text in an IN list, and an empty result is what
            // Validar_opciones_filtros rejects.
            tipo_empleado = "";
            asalariado = chk_asalariado.Checked ? "A" : "";
            por_hora = chk_por_hora.Checked ? "H" : "";
            produccion = chk_produccion.Checked ? "P" : "";
            if (!string.IsNullOrEmpty(asalariado)) tipo_empleado += Comillas(asalariado) + ",";
            if (!string.IsNullOrEmpty(por_hora)) tipo_empleado += Comillas(por_hora) + ",";
            if (!string.IsNullOrEmpty(produccion)) tipo_empleado += Comillas(produccion) + ",";
        }
        /// <summary>
        /// Handler for the control's ActualizarFiltro event, wired in the designer. It is the only
        /// writer of resultado_mano_obra, which Validar_opciones_filtros and Condicion_filtro read.
        /// </summary>
        private void Actualizar_filtro_mano_obra(string resultado)
        {
            //--Resultado del filtro--
            resultado_mano_obra = resultado;
        }
        //--Resultado del filtro--//
        private string Condicion_filtro_departamentos()
        {
            string resultado = string.Empty;
            string departamentos = string.Empty;
            // cr_departamentos is cleared first so that a print without a department filter does
            // not reuse the fragment from an earlier print.
            cr_departamentos = "";
            if (Filtro_Cabecera.FiltrarPor_Indice == 1)//Filtro por Departamentos.
            {
                if (Filtro_Cabecera.Limitar_Departamentos_Enabled)//Activado para los departamentos.
                {
                    // Index 1 uses the checked grid rows. Any other index uses the Desde/Hasta
                    // code range of the header control instead.
                    if (Filtro_Cabecera.RangoEspecificar_Indice == 1)//Especificar Rango.
                    {
                        for (int index_dpto = 0; index_dpto < dgrid_departamentos.DataRowCount; index_dpto++)
                        {
                            if (Convert.ToInt32(dgrid_departamentos.GetRowCellValue(index_dpto, "seleccion")) == 1)//Seleccionado.
                            {
                                // Each code is prepended, so the list comes out in reverse grid
                                // order with a trailing comma that TrimEnd removes; order does not
                                // matter inside IN. Rows D1 then D2 checked give
                                // Comillas(D2),Comillas(D1),.
                                departamentos = Comillas(dgrid_departamentos.GetRowCellValue(index_dpto, "codigo_departamento").ToString()) + "," + departamentos;
                            }
                        }
                        if (!string.IsNullOrEmpty(departamentos))
                        {
                            resultado = " and e.codigo_departamento in(" + departamentos.TrimEnd(',') + ") " + resultado;
                            // The Crystal fragment repeats the same list in Crystal syntax, with
                            // square brackets for the array, tested against the EMPLEADO table of
                            // the report.
                            cr_departamentos = " and ({EMPLEADO.codigo_departamento} in[" + departamentos.TrimEnd(',') + "])";
                        }
                    }
                    else//No especificar.
                    {
                        if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))//Hasta y Desde lleno.
                        {
                            // The SQL side goes through Valor_codigo, which emits numeric codes
                            // bare, while the Crystal side uses the Comillas extension. Codes 5
                            // and 12 give between 5 and 12 in SQL. When both ends are empty,
                            // neither fragment is set.
                            departamentos = Valor_codigo(Filtro_Cabecera.Codigo_Desde) + " and " + Valor_codigo(Filtro_Cabecera.Codigo_Hasta) + " ";
                            resultado = " and e.codigo_departamento between " + departamentos + " " + resultado;
                            cr_departamentos = " and ({EMPLEADO.codigo_departamento} >=" + Filtro_Cabecera.Codigo_Desde.Comillas() + " and {EMPLEADO.codigo_departamento} <=" + Filtro_Cabecera.Codigo_Hasta.Comillas() + ")";
                        }
                        else if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))//Hasta Vacía.
                        {
                            departamentos = Valor_codigo(Filtro_Cabecera.Codigo_Desde);
                            resultado = " and e.codigo_departamento >= " + departamentos + " " + resultado;
                            cr_departamentos = " and ({EMPLEADO.codigo_departamento} >=" + Filtro_Cabecera.Codigo_Desde.Comillas() + ")";
                        }
                        else if (string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))//Desde Vacía.
                        {
                            departamentos = Valor_codigo(Filtro_Cabecera.Codigo_Hasta);
                            resultado = " and e.codigo_departamento <= " + departamentos + " " + resultado;
                            cr_departamentos = " and ({EMPLEADO.codigo_departamento} <=" + Filtro_Cabecera.Codigo_Hasta.Comillas() + ")";
                        }
                    }
                }
            }
            // The returned text, when not empty, starts with " and ", so it can be appended after
            // the WHERE built by Condicion_filtro.
            return resultado;
        }

        //--Resultado del filtro--//
        private string Condicion_filtro_tipo_cambios()
        {
            string tipo_cambios = "", condicion = "";
            // Built the same way as the department list: checked codigo_cambio values are
            // prepended and the trailing comma is trimmed.
            for (int index_dpto = 0; index_dpto < dgrid_tipo_cambio.DataRowCount; index_dpto++)
            {
                if (Convert.ToInt32(dgrid_tipo_cambio.GetRowCellValue(index_dpto, "seleccion")) == 1)//Seleccionado.
                {
                    tipo_cambios = Comillas(dgrid_tipo_cambio.GetRowCellValue(index_dpto, "codigo_cambio").ToString()) + "," + tipo_cambios;
                }
            }
            if (!string.IsNullOrEmpty(tipo_cambios))
            {
                condicion = " and r.codigo_cambio in(" + tipo_cambios.TrimEnd(',') + ") " + condicion;
                // Unlike the other Crystal fragments, this one has no leading " and ", because
                // Filtro_crystal places it first in the selection formula. The field is written
                // only when at least one row is checked.
                cr_tipo_cambio = "({LOGRELOJ.codigo_cambio} in[" + tipo_cambios.TrimEnd(',') + "])";
            }
            // An empty result, whether no row is checked or the grid has no rows, is what
            // Validar_opciones_filtros reports as a missing change type.
            return condicion;
        }

        //--Resultado del filtro--//
        private string Condicion_filtro_usuarios()
        {
            string usuarios = "", condicion = "";
            // Checked codigo_usuario values form an IN list on r.usuario. The Crystal copy tests
            // LOGRELOJ.usuario against the same list, with a leading " and ".
            for (int index_dpto = 0; index_dpto < dgrid_usuarios.DataRowCount; index_dpto++)
            {
                if (Convert.ToInt32(dgrid_usuarios.GetRowCellValue(index_dpto, "seleccion")) == 1)//Seleccionado.
                {
                    usuarios = Comillas(dgrid_usuarios.GetRowCellValue(index_dpto, "codigo_usuario").ToString()) + "," + usuarios;
                }
            }
            if (!string.IsNullOrEmpty(usuarios))
            {
                condicion = " and r.usuario in(" + usuarios.TrimEnd(',') + ") " + condicion;
                cr_usuarios = " and ({LOGRELOJ.usuario} in[" + usuarios.TrimEnd(',') + "])";
            }
            return condicion;
        }

        //--Metodo que valida las entradas--//
        private bool Validar_opciones_filtros()
        {
            //--Validar si se ha seleccionado algún tipo de empleado--//
            if (string.IsNullOrEmpty(tipo_empleado))
            {
                // The checks run in a fixed order, and only the first failure is reported:
                // employee type, then mano de obra when the control's filter option is on, then
                // change type, then users. Each failure returns whatever ValidarCampo gives back.
                return ValidadorCampos.ValidarCampo(gb_tipo_empleado, "No hay un tipo de empleado seleccionado.\n\nDebe seleccionar al menos un tipo de empleado para continuar...", "SELECCIONAR TIPO EMPLEADO");
            }
            //--Validar si el codigo de mano obra esta vacio--//
            if (control_filtro_ManoObra.OpcionFiltrarManoObra)
            {
                if (string.IsNullOrEmpty(resultado_mano_obra))
                {
                    return ValidadorCampos.ValidarCampo(Gb_ManoObra, "Debe seleccionar al menos un tipo de mano de obra...", "SELECCIONAR MANO OBRA");
                }
            }
            //--Validar si el codigo de tipo de cambio esta vacio--//
            if (string.IsNullOrEmpty(resultado_tipo_cambios))
            {
                return ValidadorCampos.ValidarCampo(gb_tipo_cambio, "Debe seleccionar al menos un tipo de cambio...", "SELECCIONAR TIPO DE CAMBIO");
            }
            //--Validar si el codigo usuario esta vacio--//
            if (string.IsNullOrEmpty(resultado_usuarios))
            {
                return ValidadorCampos.ValidarCampo(gb_usuarios, "Debe seleccionar al menos un usuario...", "SELECCIONAR USUARIO(S)");
            }
            // false means every check passed. The caller reads the result inverted and stops the
            // print only when this method returns true.
            return false;
        }

        //--Metodo para filtrar los empleados--//
        private string Condicion_filtro()
        {
            // Resets the WHERE text and the Crystal fragments this method owns. The department,
            // change-type and user fragments are built by their own methods.
            string cantidad = "";
            condicion = "";
            cr_empleados = "";
            cr_turno = "";
            cr_tipo_empleado = "";
            cr_mano_obra = "";
            fechas = "";
            //--Condicion de empleados para el filtro--//
            if (Filtro_Cabecera.FiltrarPor_Indice == 0)//Filtro por Empleados.
            {
                // Employee codes are used only when the header filters by employee (index 0).
                // Codes go through Valor_codigo on both the SQL and Crystal sides, so numeric
                // codes stay unquoted in both: codes 100 and 250 give between 100 and 250.
                if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))//Hasta y Desde lleno.
                {
                    cantidad = Valor_codigo(Filtro_Cabecera.Codigo_Desde) + " and " + Valor_codigo(Filtro_Cabecera.Codigo_Hasta);
                    // Every clause is prepended to condicion, so later clauses end up earlier in
                    // the final text. Order does not change the result, because each clause is
                    // joined with and.
                    condicion = " and e.codigo_empleado between " + cantidad + " " + condicion;
                    cr_empleados = " and ({EMPLEADO.codigo_empleado} >=" + Valor_codigo(Filtro_Cabecera.Codigo_Desde) + " and {EMPLEADO.codigo_empleado} <=" + Valor_codigo(Filtro_Cabecera.Codigo_Hasta) + ")";
                }
                else if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))//Hasta Vacía.
                {
                    cantidad = Valor_codigo(Filtro_Cabecera.Codigo_Desde);
                    condicion = " and e.codigo_empleado >= " + cantidad + " " + condicion;
                    cr_empleados = " and ({EMPLEADO.codigo_empleado} >=" + Valor_codigo(Filtro_Cabecera.Codigo_Desde) + ")";
                }
                else if (string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))//Desde Vacía.
                {
                    cantidad = Valor_codigo(Filtro_Cabecera.Codigo_Hasta);
                    condicion = " and e.codigo_empleado <= " + cantidad + " " + condicion;
                    cr_empleados = " and ({EMPLEADO.codigo_empleado} <=" + Valor_codigo(Filtro_Cabecera.Codigo_Hasta) + ")";
                }
            }
            //--Condición del turno del empleado--//
            if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Turno))
            {
                // The turno is a single code, written as a one-item IN list in SQL and as an
                // equality in Crystal.
                condicion = " and e.codigo_programa in(" + Comillas(Filtro_Cabecera.Codigo_Turno) + ") " + condicion;
                cr_turno = " and {EMPLEADO.codigo_programa} = " + Comillas(Filtro_Cabecera.Codigo_Turno);
            }
            //--Condicion del tipo de empleado--//
            if (!string.IsNullOrEmpty(tipo_empleado))
            {
                // tipo_empleado comes from Validar_tipo_empleado_seleccionado, which must run
                // before this method; TrimEnd drops its trailing comma.
                condicion = " and e.tipo_empleado in(" + tipo_empleado.TrimEnd(',') + ") " + condicion;
                cr_tipo_empleado = " and ({EMPLEADO.tipo_empleado} in[" + tipo_empleado.TrimEnd(',') + "])";
            }
            //--Condicion del la mano de obra filtrada--//
            if (control_filtro_ManoObra.OpcionFiltrarManoObra)//Activado el filtro mano obra.
            {
                if (!string.IsNullOrEmpty(resultado_mano_obra))
                {
                    condicion = resultado_mano_obra + condicion;
                    // Splitting on both parenthesis characters makes element 1 the text between
                    // the first '(' and the next parenthesis, so resultado_mano_obra must contain
                    // an opening parenthesis or the index fails. For text shaped like " and x
                    // in(1,2)", the Crystal list is 1,2.
                    cr_mano_obra = " and ({EMPLEADO.clasificacion} in[" + resultado_mano_obra.Split('(', ')')[1] + "])";
                }
            }
            //--Obtener campos de los objetos--//
            fecha_inicial = Fecha_desde.DateTime.FormatoFecha(0);
            fecha_final = Fecha_hasta.DateTime.FormatoFecha(0);

            //--Condición de las fechas--//
            fechas = "convert(varchar(10),r.fecha,111) between " + Comillas(fecha_inicial) + " and " + Comillas(fecha_final);
            if (!string.IsNullOrEmpty(fechas)) condicion = fechas + condicion;

            // The date clause is never empty, so the result always begins with " where ". The
            // final order is dates, mano de obra, employee type, turno, then employee range, and
            // the fragments that Btn_imprimir_Click appends can follow directly.
            if (!condicion.Equals("")) condicion = " where " + condicion;
            return condicion;
        }

        //--Literal de un código de rango: número tal cual, o texto entre comillas--//
        private string Valor_codigo(string codigo)
        {
            decimal numero;
            // NumberStyles.Integer accepts an optional sign and surrounding blanks but no decimal
            // point or thousands separator. The invariant culture keeps the parse independent of
            // the user's locale.
            if (decimal.TryParse(codigo.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
            {
                // A numeric code is normalized: " 0012" parses to 12 and is returned as 12,
                // unquoted.
                return numero.ToString(CultureInfo.InvariantCulture);
            }
            // Any other text, such as 12.5 or A'B, becomes a quoted literal with single quotes
            // doubled, so A'B gives 'A''B'. The untrimmed text is used on this path.
            return "'" + codigo.Replace("'", "''") + "'";
        }

        //--Metodo que optiene los empleados filtrados--//
        private void Obtener_empleados_filtrados()
        {
            // Resetting the count first means a failed query leaves it at 0, so after the error
            // box the caller also shows the no-data warning.
            cantidad_empleados = 0;
            try
            {
                titulo = "ERROR OBTENIENDO EMPLEADOS FILTRADOS";
                mensaje = "Ha ocurrido un error obteniendo los empleados filtrados.\n\nDetalles del Error:\n\n";
                // Joins each employee to its LOGRELOJ rows, so the result has one row per change
                // record, and the count is of records, not distinct employees. filtro_final is
                // appended right after the join and must begin with its own WHERE.
                comando = @"select e.codigo_empleado, (e.primer_nombre + ' ' + e.segundo_nombre) as nombres,
						            (e.primer_apellido + ' ' + e.segundo_apellido) as apellidos,
	                                e.codigo_departamento, e.tipo_pago,
						            e.primer_nombre, e.segundo_nombre, e.primer_apellido, e.segundo_apellido,
                                    e.codigo_empresa, e.codigo_planta, e.codigo_linea, e.codigo_programa, e.clasificacion, e.tipo_empleado,
                                    (e.primer_nombre + ' ' + e.segundo_nombre + ' ' +
                                    e.primer_apellido + ' ' + e.segundo_apellido) as nombre_completo,
						            r.codigo_registro, r.razon, r.fecha_transaccion, r.codigo_cambio
                                    from EMPLEADO e --inner join DEPARTAMENTO d on e.codigo_departamento = d.codigo_departamento
						            inner join LOGRELOJ r on e.codigo_empleado = r.codigo_empleado " + filtro_final + " order by e.codigo_empleado asc";
                dataset_empleados = comando.EjecutarSQLDS();
                // The row count of the first table is the number Btn_imprimir_Click tests to
                // decide whether to open the report.
                cantidad_empleados = dataset_empleados.Tables[0].Rows.Count;
                // condicion is cleared once the query has used it, and Condicion_filtro rebuilds
                // it on the next print.
                condicion = string.Empty;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //--Filtro para Crystal Reports--//
        private void Filtro_crystal()
        {
            string Codigo_maestro_empresa = Codigo_empresa;
            if (!string.IsNullOrEmpty(cr_tipo_cambio))
            {
                // This branch assigns where_crystal instead of appending to it, which is what
                // clears the text of an earlier print. It puts the change-type list first, then
                // the inclusive date range compared as yyyy/MM/dd text like the SQL side, then the
                // current company.
                where_crystal = cr_tipo_cambio + " and (ToText({LOGRELOJ.fecha}, \"yyyy/MM/dd\") >= " + Comillas(fecha_inicial) +
                  " and ToText({LOGRELOJ.fecha}, \"yyyy/MM/dd\") <= " + Comillas(fecha_final) + ") and {EMPLEADO.codigo_empresa} = " + Comillas(Codigo_maestro_empresa);
            }
            // The remaining fragments each start with " and " and are appended in this fixed
            // order. Empty ones are skipped.
            if (!string.IsNullOrEmpty(cr_empleados)) where_crystal += cr_empleados;
            if (!string.IsNullOrEmpty(cr_departamentos)) where_crystal += cr_departamentos;
            if (!string.IsNullOrEmpty(cr_turno)) where_crystal += cr_turno;
            if (!string.IsNullOrEmpty(cr_usuarios)) where_crystal += cr_usuarios;
            if (!string.IsNullOrEmpty(cr_tipo_empleado)) where_crystal += cr_tipo_empleado;
            if (!string.IsNullOrEmpty(cr_mano_obra)) where_crystal += cr_mano_obra;
        }

        //--Habilitar el objeto de departamento, dependiendo si es el evento activo--//
        private void Filtro_Cabecera_EspecificarEnabled(bool valor)
        {
            // Raised by the header control. The department group starts disabled in the designer
            // and becomes usable only when this receives true.
            Gb_departamentos.Enabled = valor;
        }

        //--Limitar la Fecha desde--//
        private void Fecha_desde_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped while Fecha_hasta is blank or shows its NullText. If Desde moves past Hasta,
            // Hasta is pulled forward to the same value: Desde 10 with Hasta 5 makes Hasta 10.
            // That assignment fires Fecha_hasta_EditValueChanged, which then finds no inversion
            // and changes nothing.
            if (!string.IsNullOrEmpty(Fecha_hasta.Text) && !Fecha_hasta.Text.Equals("Indicar Fecha"))
            {
                //--Si la fecha de inicio es mayor a la final.
                if (Fecha_desde.DateTime.Date.CompareTo(Fecha_hasta.DateTime.Date) == 1)
                {
                    Fecha_hasta.EditValue = Fecha_desde.EditValue;
                }
            }
        }

        //--Limitar la Fecha hasta--//
        private void Fecha_hasta_EditValueChanged(object sender, EventArgs e)
        {
            // Mirror of the Desde rule: moving Hasta before Desde pulls Desde back to Hasta, so
            // the range never ends before it starts.
            if (!string.IsNullOrEmpty(Fecha_desde.Text) && !Fecha_desde.Text.Equals("Indicar Fecha"))
            {
                //--Si la fecha de final es menor a la de inicio.
                if (Fecha_hasta.DateTime.Date.CompareTo(Fecha_desde.DateTime.Date) == -1)
                {
                    Fecha_desde.EditValue = Fecha_hasta.EditValue;
                }
            }
        }

        //--Validar uno de las fechas en la pestaña de principal--//
        private void Fecha_hasta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs only when the user edited this editor. ExisteEnCalendario is asked about the
            // whole Desde–Hasta range. When it answers false, every filter control and the print
            // button are disabled until a later check answers true. e.Cancel is never set, so
            // focus can still leave the editor.
            if (Fecha_hasta.IsModified)
            {
                if (!funciones.ExisteEnCalendario("", Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, false, true, false))
                {
                    Filtro_Cabecera.Enabled = false;
                    Gb_departamentos.Enabled = false;
                    gb_tipo_cambio.Enabled = false;
                    gb_usuarios.Enabled = false;
                    gb_tipo_empleado.Enabled = false;
                    control_filtro_ManoObra.Enabled = false;
                    combo_tipo_reporte.Enabled = false;
                    chk_agrupar_dpto.Enabled = false;
                    chk_salto_pagina.Enabled = false;
                    //--Validar el campo fecha de la edición actual--//
                    ValidadorCampos.ValidarCampo(gb_limites_fechas, "", "");
                    btn_imprimir.Enabled = false;
                }
                else
                {
                    Filtro_Cabecera.Enabled = true;
                    Gb_departamentos.Enabled = true;
                    gb_tipo_cambio.Enabled = true;
                    gb_usuarios.Enabled = true;
                    gb_tipo_empleado.Enabled = true;
                    //--Habilitar el control si el filtro esta activado--//
                    control_filtro_ManoObra.Enabled = true;
                    combo_tipo_reporte.Enabled = true;
                    chk_agrupar_dpto.Enabled = true;
                    chk_salto_pagina.Enabled = true;
                    btn_imprimir.Enabled = true;
                }
            }
        }

        //--Validar la fecha desde en la pestaña de principal--//
        private void Fecha_desde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The same calendar check and lock-out as Fecha_hasta_Validating, run when Fecha_desde
            // was edited.
            if (Fecha_desde.IsModified)
            {
                if (!funciones.ExisteEnCalendario("", Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, false, true, false))
                {
                    Filtro_Cabecera.Enabled = false;
                    Gb_departamentos.Enabled = false;
                    gb_tipo_cambio.Enabled = false;
                    gb_usuarios.Enabled = false;
                    gb_tipo_empleado.Enabled = false;
                    control_filtro_ManoObra.Enabled = false;
                    combo_tipo_reporte.Enabled = false;
                    chk_agrupar_dpto.Enabled = false;
                    chk_salto_pagina.Enabled = false;

                    //--Validar el campo fecha de la edición actual--//
                    ValidadorCampos.ValidarCampo(gb_limites_fechas, "", "");
                    btn_imprimir.Enabled = false;
                }
                else
                {
                    Filtro_Cabecera.Enabled = true;
                    Gb_departamentos.Enabled = true;
                    gb_tipo_cambio.Enabled = true;
                    gb_usuarios.Enabled = true;
                    gb_tipo_empleado.Enabled = true;
                    //--Habilitar el control si el filtro esta activado--//
                    control_filtro_ManoObra.Enabled = true;
                    combo_tipo_reporte.Enabled = true;
                    chk_agrupar_dpto.Enabled = true;
                    chk_salto_pagina.Enabled = true;
                    btn_imprimir.Enabled = true;
                }
            }
        }

        //--Selección de todos los check box que estan en la grid de departamento--//
        private void Chk_todos_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            // Writes 1 or 0, the ValueChecked and ValueUnchecked of the grid's check editor, into
            // every data row. It runs on any change of the box, so clearing it unchecks all rows.
            for (int index_dpto = 0; index_dpto < dgrid_departamentos.DataRowCount; index_dpto++)
            {
                dgrid_departamentos.SetRowCellValue(index_dpto, "seleccion", Chk_todos_departamentos.Checked ? 1 : 0);
            }
        }

        //--Selección de todos los check box que estan en la grid de tipo de cambios--//
        private void Chk_todos_tipo_cambio_CheckedChanged(object sender, EventArgs e)
        {
            // Same bulk toggle for the change-type grid, whose check editor also uses 1 and 0.
            for (int index_dpto = 0; index_dpto < dgrid_tipo_cambio.DataRowCount; index_dpto++)
            {
                dgrid_tipo_cambio.SetRowCellValue(index_dpto, "seleccion", chk_todos_tipo_cambio.Checked ? 1 : 0);
            }
        }

        //--Selección de todos los check box que estan en la grid de usuarios--//
        private void Chk_todos_usuarios_CheckedChanged(object sender, EventArgs e)
        {
            // Same bulk toggle for the user grid.
            for (int index_dpto = 0; index_dpto < dgrid_usuarios.DataRowCount; index_dpto++)
            {
                dgrid_usuarios.SetRowCellValue(index_dpto, "seleccion", chk_todos_usuarios.Checked ? 1 : 0);
            }
        }

        //--Imprimir los registros en pantalla--//
        private void Btn_imprimir_Click(object sender, EventArgs e)
        {
            //--Validar si las fechas tanto desde como hasta no han sido desactivada en el formularía principal--//
            if (!funciones.ExisteEnCalendario("", Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, false, true, false))
            {
                // The calendar check repeats here because the Validating handlers run only after
                // an edit. A failed check disables the filters and the print button, and nothing
                // is printed.
                Filtro_Cabecera.Enabled = false;
                Gb_departamentos.Enabled = false;
                gb_tipo_cambio.Enabled = false;
                gb_usuarios.Enabled = false;
                gb_tipo_empleado.Enabled = false;
                control_filtro_ManoObra.Enabled = false;
                combo_tipo_reporte.Enabled = false;
                chk_agrupar_dpto.Enabled = false;
                chk_salto_pagina.Enabled = false;
                //--Validar el campo fecha de la edición actual--//
                ValidadorCampos.ValidarCampo(gb_limites_fechas, "", "");
                btn_imprimir.Enabled = false;
            }
            else
            {
                Filtro_Cabecera.Enabled = true;
                Gb_departamentos.Enabled = true;
                gb_tipo_cambio.Enabled = true;
                gb_usuarios.Enabled = true;
                gb_tipo_empleado.Enabled = true;
                //--Habilitar el control si el filtro esta activado--//
                control_filtro_ManoObra.Enabled = true;
                combo_tipo_reporte.Enabled = true;
                chk_agrupar_dpto.Enabled = true;
                chk_salto_pagina.Enabled = true;
                btn_imprimir.Enabled = true;
                //--Variables--//
                filtro_final = "";
                //--Validar si se ha seleccionado el departamento--//
                if (!Validar_seleccion_empleado_departamento()) return;
                //--Validar si el tipo de empleado ha sido seleccionado.
                Validar_tipo_empleado_seleccionado();
                // Order matters from here. tipo_empleado must be rebuilt before validation and
                // Condicion_filtro read it. The control's EjecutarEvento is called before the
                // checks that read resultado_mano_obra, which only Actualizar_filtro_mano_obra
                // writes.
                control_filtro_ManoObra.EjecutarEvento();
                //--Almacenar valores--//
                resultado_departamentos = Condicion_filtro_departamentos();
                // The three grid fragments are stored so that Validar_opciones_filtros can test
                // them and filtro_final can reuse them without scanning the grids again.
                resultado_tipo_cambios = Condicion_filtro_tipo_cambios();
                resultado_usuarios = Condicion_filtro_usuarios();
                //--Validar opciones--//
                if (Validar_opciones_filtros()) return;

                // The wait form is opened only once rows are found, so espera starts as null.
                IOverlaySplashScreenHandle espera = null;
                //--Condición del las fechas--//
                filtro_final = Condicion_filtro() + resultado_departamentos + resultado_tipo_cambios + resultado_usuarios;

                //--Obtener Accesos filtrados--//
                Obtener_empleados_filtrados();

                // Condicion_filtro supplies the WHERE and the date range, and each grid fragment
                // begins with and, so they append directly. The count from
                // Obtener_empleados_filtrados decides whether a report is opened.
                if (cantidad_empleados > 0)//Registros encontrado.
                {
                    // The wait form covers building the parameters and constructing the report
                    // viewer, and is closed just before the viewer is shown.
                    espera = Funciones_Comunes.Clases.WaitForm.MostrarEspera(this, true, true);
                    //--Variables para los parametros--//
                    label_grupo_terminal = ""; label_grupo_usuario = ""; valor_grupo_terminal = ""; valor_grupo_usuario = ""; label_grupo_dpto = ""; valor_grupo_dpto = "";
                    // The grouping labels and values are cleared so that a report type chosen on
                    // an earlier print does not carry its grouping into this one.
                    label_salto_pagina = ""; valor_salto_pagina = "";
                    //--Filtro Crystal--//
                    Filtro_crystal();
                    //--Configuraciones--//
                    ruta_reportes = Ruta_reportes;
                    // Finds the reporte file name for the opcion held in the lookup's EditValue,
                    // comparing both as text. If no row matches, nombre_reporte keeps its previous
                    // value.
                    foreach (DataRow Fila in tabla_tipo_reporte.Rows)
                    {
                        if (Fila["opcion"].ToString() == combo_tipo_reporte.EditValue.ToString())
                        {
                            nombre_reporte = Fila["reporte"].ToString();
                            break;
                        }
                    }
                    //--Tipo de Informe--//
                    DateTime _fecha_inicial = Convert.ToDateTime(fecha_inicial.FormatoFecha());
                    // The stored date strings are turned back into DateTime through FormatoFecha()
                    // and compared by day, month and year. The 5th to the 5th of the same month
                    // gives the single-date caption; the 5th to the 9th gives the from–to caption.
                    // Both use the long day-month-year format.
                    DateTime _fecha_final = Convert.ToDateTime(fecha_final.FormatoFecha());
                    label_rango_fechas = "rango_fechas";
                    valor_rango_fechas = "";
                    if (_fecha_inicial.Day.Equals(_fecha_final.Day) && _fecha_inicial.Month.Equals(_fecha_final.Month) && _fecha_inicial.Year.Equals(_fecha_final.Year))
                    {
                        valor_rango_fechas = "Cambios Realizados el  " + _fecha_inicial.FormatoFecha(FormatoFechaSalida.DiaMesAñoLargo);
                    }
                    else
                    {
                        valor_rango_fechas = "Cambios Realizados del  " + _fecha_inicial.FormatoFecha(FormatoFechaSalida.DiaMesAñoLargo) + "   al  " +
                                                _fecha_final.FormatoFecha(FormatoFechaSalida.DiaMesAñoLargo);
                    }
                    //--Parámetros para la impresión--//
                    label_empresa = "nombre_empresa"; valor_empresa = Nombre_empresa;
                    // Report parameters are name, value and flag triples. The flag is "S" for the
                    // three text captions and "N" for the four grouping switches.
                    label_planta = "nombre_planta"; valor_planta = Nombre_planta;
                    tipo_formula_usuario = "N"; tipo_formula_terminal = "N";
                    //--Condición para realizar el agrupamiento por terminal o usuario--//
                    if (nombre_reporte.Equals("AuditoriaEmpleadoTerminal.rpt"))
                    {
                        // The terminal or user grouping switch is set only for these exact report
                        // file names. For any other report, both names and values stay empty
                        // strings.
                        label_grupo_terminal = "agrupar_terminal";
                        valor_grupo_terminal = "1";
                    }
                    else if (nombre_reporte.Equals("AuditoriaEmpleadoUsuario.rpt"))
                    {
                        label_grupo_usuario = "agrupar_usuario";
                        valor_grupo_usuario = "1";
                    }
                    tipo_formula_grupo_depto = "N"; tipo_formula_salto_pagina = "N";
                    // The check boxes become "1" or "0" for the report's agrupar and salto_pagina
                    // parameters.
                    label_grupo_dpto = "agrupar"; valor_grupo_dpto = chk_agrupar_dpto.Checked ? "1" : "0";
                    label_salto_pagina = "salto_pagina"; valor_salto_pagina = chk_salto_pagina.Checked ? "1" : "0";
                    // Seven triples in fixed order: rango_fechas, nombre_empresa, nombre_planta,
                    // agrupar, salto_pagina, then the terminal and user grouping entries, which
                    // may be empty. Reporte_General receives them as one object array together
                    // with where_crystal.
                    object[] Parametros_reporte = { label_rango_fechas, valor_rango_fechas,"S",
                    label_empresa, valor_empresa,"S",label_planta,valor_planta,"S",
                    label_grupo_dpto,valor_grupo_dpto,tipo_formula_grupo_depto,
                    label_salto_pagina,valor_salto_pagina,tipo_formula_salto_pagina,
                    label_grupo_terminal,valor_grupo_terminal,tipo_formula_terminal,
                    label_grupo_usuario,valor_grupo_usuario,tipo_formula_usuario};
                    //--Vista preliminar--//
                    Reporte_General Imprimir_reporte_general = new Reporte_General(ruta_reportes, nombre_reporte,
                    where_crystal, Parametros_reporte);
                    Imprimir_reporte_general.Text = this.Text;
                    Funciones_Comunes.Clases.WaitForm.CerrarEspera(espera);
                    // Show opens the viewer modelessly with this form's title, so the filter form
                    // stays available for another print.
                    Imprimir_reporte_general.Show();
                }
                else//No se encontraron registros.
                {
                    //--Mensaje de alerta--//
                    XtraMessageBox.Show(this,
                    "No se han encontrados datos de empleados con las condiciones de filtro especificadas." +
                    "\n\nCambie las opciones seleccionadas, para continuar...", "NO SE ENCONTRARON DATOS DE EMPLEADOS",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Funciones_Comunes.Clases.WaitForm.CerrarEspera(espera);
                }
            }
        }

        ////Boton Salir------------------//
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default answer, so pressing Enter keeps the form open.
            System.Windows.Forms.DialogResult result = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?",
                "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // Only a Yes answer closes the form, after which it is disposed.
                this.Close();
                this.Dispose();
            }
        }
    }
}
