/*
 * Part of an employee-report filter form. It checks the user's filter choices, turns them into a
 * SQL WHERE fragment and loads the matching employees, together with their hour records for most
 * report options, into a dataset. It also fills the period and year controls from payroll tables
 * and enables or disables the filter controls. The members share form fields: the `resultado_*`
 * and `tipo_empleado` selections, `fecha_inicial`/`fecha_final`, `condicion`, `cantidad_empleados`
 * and the `comando`/`titulo`/`mensaje` trio used by every query. `Validar_rango_fechas_recorrer`
 * must run before `Condicion_filtro`, because the date clause reads the dates it sets.
 */
#region Datos importados

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Funciones_Comunes.Clases;

#endregion

namespace Reloj.Reportes
{
    public partial class Filtrar_Empleados : DevExpress.XtraEditors.XtraForm
    {
        #region Validaciones

            /// <summary>
            /// Runs the required-selection checks in a fixed order and stops at the first one that
            /// fails. On failure it marks the offending group box through `ValidarCampo`, calls
            /// `Finalizar_proceso_validacion` and sometimes switches tabs and moves focus. It
            /// returns false on failure and true when every applicable check passes.
            /// </summary>
            private bool Validar_opciones_filtros()
            {
                #region Opciones de los filtros

                    // The lambda captures this local and writes to it, so its value after `Invoke`
                    // returns is the method's result.
                    bool validar = true;

                    // `Control.Invoke` runs the delegate synchronously on the thread that owns the
                    // form, so every checkbox and tab access below happens on the UI thread. The
                    // delegate's own return value is not used.
                    Invoke(new Func<bool>(() =>
                    {
                        #region Validaciones de los radio botones

                            // Every check is wrapped in `if (validar)`, so once one check fails
                            // the later ones are skipped. Only one message is shown per attempt.
                            if (validar)
                            {
                                // A tipo de empleado is always required. `Condicion_filtro` turns
                                // this same field into an `in(...)` list.
                                if (string.IsNullOrEmpty(tipo_empleado))
                                {
                                    Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(gb_tipo_empleado, "No hay un tipo de empleado seleccionado.\n\nDebe seleccionar al menos un tipo de empleado para continuar...", "SELECCIONAR TIPO EMPLEADO");
                                    Finalizar_proceso_validacion();
                                    validar = false;
                                }
                            }

                            if (validar)
                            {
                                // This check applies only when the mano-de-obra control's filter
                                // option is on. An empty `resultado_mano_obra` with the option on
                                // stops validation. This failure does not switch tabs.
                                if (control_filtro_ManoObra.OpcionFiltrarManoObra)
                                {
                                    if (string.IsNullOrEmpty(resultado_mano_obra))
                                    {
                                        Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(Gb_ManoObra, "Debe seleccionar al menos un tipo de mano de obra...", "SELECCIONAR MANO DE OBRA");
                                        control_filtro_ManoObra.Focus();
                                        Finalizar_proceso_validacion();
                                        validar = false;
                                    }
                                }
                            }

                            if (validar)
                            {
                                // When filtering by status is on, at least one of Activos or
                                // Inactivos must be checked.
                                if (chk_filtrar_estatus.Checked)
                                {
                                    if ((!chk_activos.Checked) && (!chk_inactivos.Checked))
                                    {
                                        Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(gb_filtrar_estatus, "Debe indicar los empleados a filtrar Activos/Inactivos, seleccionar al menos una opción para continuar...", "SELECCIONAR ACTIVO/INACTIVO");
                                        Finalizar_proceso_validacion();
                                        validar = false;
                                    }
                                }
                            }

                            if (validar)
                            {
                                // At least one sex must always be checked. `Condicion_filtro`
                                // relies on this, because it builds the sex clause as the first
                                // term after `where`.
                                if ((!chk_femenino.Checked) & (!chk_masculino.Checked))
                                {
                                    Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(gb_sexo, "Debe indicar el Sexo, seleccionar al menos una opción para continuar...", "SELECCIONAR SEXO");
                                    Finalizar_proceso_validacion();
                                    validar = false;
                                }
                            }

                        #endregion

                        #region Validaciones de la pestaña principal

                            if (validar)
                            {
                                if (chk_filtrar_tipos_horas.Checked)
                                {
                                    // The hour-type check is skipped for the "DesgloseHEmpleados"
                                    // option. That option's query does not join the hour tables,
                                    // and `Condicion_filtro` also omits hour conditions for it.
                                    if (!opcion_menu.Equals("DesgloseHEmpleados"))
                                    {
                                        if (string.IsNullOrEmpty(resultado_tipo_horas))
                                        {
                                            Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(gb_tipos_horas, "No hay tipo de hora seleccionado.\n\nDebe seleccionar al menos una opción para continuar...", "SELECCIONAR TIPO DE HORA");
                                            Finalizar_proceso_validacion();
                                            validar = false;
                                        }
                                    }
                                }
                            }

                            if (validar)
                            {
                                // An empresa-línea selection is required unconditionally. On
                                // failure the form switches to tab page index 1 before marking the
                                // group, so the highlighted control is visible.
                                if (string.IsNullOrEmpty(resultado_empresa_linea))
                                {
                                    Tab_principal.SelectedTabPageIndex = 1;
                                    Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(Gb_EmpresaLinea, "Debe seleccionar al menos una [Empresa - Línea] para continuar...", "SELECCIONAR EMPRESA - LÍNEA");
                                    control_empresas_lineas.Focus();
                                    Finalizar_proceso_validacion();
                                    validar = false;
                                }
                            }

                        #endregion

                        #region Validaciones de otros filtros

                            if (validar)
                            {
                                if (control_filtro_ocupacion.OpcionFiltrarOcupacion)
                                {
                                    if (string.IsNullOrEmpty(resultado_ocupaciones))
                                    {
                                        Tab_principal.SelectedTabPageIndex = 1;
                                        Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(Gb_Ocupacion, "Debe seleccionar al menos una ocupación para continuar...", "SELECCIONAR OCUPACIÓN");
                                        control_filtro_ocupacion.Focus();
                                        Finalizar_proceso_validacion();
                                        validar = false;
                                    }
                                }
                            }

                            if (validar)
                            {
                                if (control_filtro_region.OpcionFiltrarRegion)
                                {
                                    if (string.IsNullOrEmpty(resultado_regiones))
                                    {
                                        Tab_principal.SelectedTabPageIndex = 1;
                                        Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(Gb_Region, "Debe seleccionar al menos una región para continuar...", "SELECCIONAR REGIÓN");
                                        control_filtro_region.Focus();
                                        Finalizar_proceso_validacion();
                                        validar = false;
                                    }
                                }
                            }

                            if (validar)
                            {
                                if (chk_filtrar_grupo_departamentos.Checked)
                                {
                                    // The group-department selection comes from
                                    // `Condicion_filtro_grupo_departamentos()` rather than a
                                    // stored field. Only whether that result is empty matters
                                    // here.
                                    if (string.IsNullOrEmpty(Condicion_filtro_grupo_departamentos()))
                                    {
                                        Tab_principal.SelectedTabPageIndex = 1;
                                        Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(gb_grupo_departamentos, "No hay grupo de departamento seleccionado.\n\nDebe seleccionar al menos una opción para continuar...", "SELECCIONAR GRUPO DEPARTAMENTO(S)");
                                        gb_grupo_departamentos.Focus();
                                        Finalizar_proceso_validacion();
                                        validar = false;
                                    }
                                }
                            }

                            if (validar)
                            {
                                // Nationality, blood type and contract type each have their own
                                // option flag and result field. All three report their failures on
                                // the same `Gb_nacionalidad_sangre_contrato` group box and focus
                                // the same control.
                                if (control_filtro_nacionalidad_sangre_contrato.OpcionFiltrarNacionalidad)
                                {
                                    if (string.IsNullOrEmpty(resultado_nacionalidad))
                                    {
                                        Tab_principal.SelectedTabPageIndex = 1;
                                        Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(Gb_nacionalidad_sangre_contrato, "Debe seleccionar al menos una nacionalidad para continuar...", "SELECCIONAR NACIONALIDAD");
                                        control_filtro_nacionalidad_sangre_contrato.Focus();
                                        Finalizar_proceso_validacion();
                                        validar = false;
                                    }
                                }
                            }

                            if (validar)
                            {
                                if (control_filtro_nacionalidad_sangre_contrato.OpcionFiltrarTipoSangre)
                                {
                                    if (string.IsNullOrEmpty(resultado_tipo_sangre))
                                    {
                                        Tab_principal.SelectedTabPageIndex = 1;
                                        Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(Gb_nacionalidad_sangre_contrato, "Debe seleccionar al menos un tipo de sangre para continuar...", "SELECCIONAR TIPO SANGRE");
                                        control_filtro_nacionalidad_sangre_contrato.Focus();
                                        Finalizar_proceso_validacion();
                                        validar = false;
                                    }
                                }
                            }

                            if (validar)
                            {
                                if (control_filtro_nacionalidad_sangre_contrato.OpcionFiltrarTipoContrato)
                                {
                                    if (string.IsNullOrEmpty(resultado_tipo_contrato))
                                    {
                                        Tab_principal.SelectedTabPageIndex = 1;
                                        Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(Gb_nacionalidad_sangre_contrato, "Debe seleccionar al menos un tipo de contrato para continuar...", "SELECCIONAR TIPO CONTRATO");
                                        control_filtro_nacionalidad_sangre_contrato.Focus();
                                        Finalizar_proceso_validacion();
                                        validar = false;
                                    }
                                }
                            }

                        #endregion

                        return validar;
                    }));

                    // This reads the captured local after the synchronous `Invoke` has finished.
                    return validar;

                #endregion
            }

            /// <summary>
            /// Runs the hour-type check on its own, on the UI thread. Unlike the matching check in
            /// `Validar_opciones_filtros`, it does not exempt "DesgloseHEmpleados". It returns
            /// false when filtering by hour type is on and no type is selected.
            /// </summary>
            private bool Validar_tipo_hora()
            {
                #region Validar tipo de hora seleccionado

                    bool validar = true;

                    Invoke(new Func<bool>(() =>
                    {
                        if (validar)
                        {
                            if (chk_filtrar_tipos_horas.Checked)
                            {
                                if (string.IsNullOrEmpty(resultado_tipo_horas))
                                {
                                    Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(gb_tipos_horas, "No hay tipo de hora seleccionado.\n\nDebe seleccionar al menos una opción para continuar...", "SELECCIONAR TIPO DE HORA");
                                    Finalizar_proceso_validacion();
                                    validar = false;
                                }
                            }
                        }

                        return validar;
                    }));

                    return validar;

                #endregion
            }

        #endregion

        #region Métodos

            /// <summary>
            /// Builds the WHERE text from the current control values into the `condicion` field and
            /// returns it. Each active filter is prepended, so the clauses appear in reverse order
            /// of the code below, with the sex clause first. The result is empty when no filter
            /// applies, and otherwise starts with " where ".
            /// </summary>
            private string Condicion_filtro()
            {
                #region Condiciones de filtro a utilizar

                    // The string the delegate returns is ignored. The caller gets the `condicion`
                    // field, which the delegate sets.
                    Invoke(new Func<string>(() =>
                    {
                        string resultado = "";
                        string detalle = "";

                        // These fields are cleared on every call, so clauses from an earlier run
                        // are not carried over.
                        condicion = "";
                        sexo = "";
                        estatus_empleado = "";
                        
                        #region Filtrado de código

                            // The code-range filter applies only when the header's "filter by"
                            // index is 0. Each bound is normalised by `Codigo_empleado_numerico`,
                            // and a bound that is blank or not an integer is treated as absent.
                            if (Filtro_Cabecera.FiltrarPor_Indice == 0)
                            {
                                string codigo_desde = Codigo_empleado_numerico(Filtro_Cabecera.Codigo_Desde);
                                string codigo_hasta = Codigo_empleado_numerico(Filtro_Cabecera.Codigo_Hasta);

                                // With both bounds, for example "100" and " 0200 ", this produces
                                // " and e.codigo_empleado between 100 and 200 ". With only one
                                // bound it becomes `>=` or `<=`. With neither, no clause is added.
                                if (!string.IsNullOrEmpty(codigo_desde) && !string.IsNullOrEmpty(codigo_hasta))
                                {
                                    resultado = codigo_desde + " and " + codigo_hasta;
                                    condicion = " and e.codigo_empleado between " + resultado + " " + condicion;
                                }
                                else if (!string.IsNullOrEmpty(codigo_desde) && string.IsNullOrEmpty(codigo_hasta))
                                {
                                    resultado = codigo_desde;
                                    condicion = " and e.codigo_empleado >= " + resultado + " " + condicion;
                                }
                                else if (string.IsNullOrEmpty(codigo_desde) && !string.IsNullOrEmpty(codigo_hasta))
                                {
                                    resultado = codigo_hasta;
                                    condicion = " and e.codigo_empleado <= " + resultado + " " + condicion;
                                }
                            }

                        #endregion

                        #region Filtrado por código de turno

                            // The turno code is wrapped by the `Comillas` extension before going
                            // into the `in(...)` list.
                            if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Turno))
                                condicion = " and e.codigo_programa in(" + Filtro_Cabecera.Codigo_Turno.Comillas() + ") " + condicion;

                        #endregion

                        #region Filtrado por tipo de empleado

                            // `tipo_empleado` holds a comma-separated list. The trailing comma is
                            // trimmed so that the `in(...)` list is well formed.
                            if (!string.IsNullOrEmpty(tipo_empleado))
                                condicion = " and e.tipo_empleado in(" + tipo_empleado.TrimEnd(',') + ") " + condicion;

                        #endregion

                        #region Filtrado por mano de obra

                            if (control_filtro_ManoObra.OpcionFiltrarManoObra)
                            {
                                if (!string.IsNullOrEmpty(resultado_mano_obra))
                                {
                                    // `resultado_mano_obra` is prepended unchanged, with no " and
                                    // " added here.
                                    condicion = resultado_mano_obra + condicion;
                                }
                            }

                        #endregion

                        #region Filtrado por estatus del empleado

                            // The code treats `estatus` 'C' as an inactive employee. Activos alone
                            // excludes 'C', and Inactivos alone selects only 'C'.
                            if (chk_activos.Checked && (!chk_inactivos.Checked))
                            {
                                estatus_empleado += " and e.estatus <> 'C' ";
                            }
                            else if (chk_inactivos.Checked && (!chk_activos.Checked))
                            {
                                estatus_empleado += " and e.estatus = 'C' ";
                            }
                            else if (chk_activos.Checked && chk_inactivos.Checked)
                            {
                                estatus_empleado += " and (e.estatus <> 'C' or e.estatus = 'C') ";
                            }

                            // The status clause is added only when one of the branches above
                            // produced text, so no clause results when neither box is checked.
                            if (!string.IsNullOrEmpty(estatus_empleado))
                            condicion = estatus_empleado + condicion;

                        #endregion
                    
                        #region Filtrado por tipo de pago

                            // The tipo-de-pago clause is added only when the combo is not showing
                            // its "Seleccionar" text and has a selected row (`ItemIndex` is -1
                            // when none is selected).
                            if (!combo_tipo_pago.Text.Equals("Seleccionar"))
                            {
                                if (combo_tipo_pago.ItemIndex >= 0)
                                {
                                    resultado = combo_tipo_pago.EditValue.ToString();
                                    condicion = " and e.tipo_pago in(" + resultado.Comillas() + ") " + condicion;
                                }
                            }

                        #endregion
                    
                        #region Filtrado por horas que se pagan

                            // `th` and `dh` exist only in the non-"DesgloseHEmpleados" query in
                            // `Obtener_empleados_filtrados`. The paid-hours and date clauses are
                            // therefore limited to the other options.
                            if (!opcion_menu.Equals("DesgloseHEmpleados"))
                            {
                                if (chk_horas_pagar.Checked)
                                    condicion = " and th.porciento_pago > 0" + condicion;
                            }

                        #endregion

                        #region Filtrado por fechas

                            if (!opcion_menu.Equals("DesgloseHEmpleados"))
                            {
                                // SQL Server style 111 turns `dh.fecha` into yyyy/mm/dd text, and
                                // `between` compares it as a string. The bounds from
                                // `FormatoFecha(0)` must use that same layout for the range to
                                // order correctly.
                                detalle = " and convert(varchar(10),dh.fecha,111) between " + fecha_inicial.FormatoFecha(0).Comillas() + @"
                                         and " + fecha_final.FormatoFecha(0).Comillas();

                                if (!string.IsNullOrEmpty(detalle))
                                    condicion = detalle + condicion;
                            }

                        #endregion

                        #region Filtrado del sexo de los empleados

                            // Each checked box adds a quoted letter followed by a comma. The
                            // trailing comma is trimmed when the list is built.
                            if (chk_femenino.Checked)
                                sexo += "'F',";
                            if (chk_masculino.Checked)
                                sexo += "'M',";

                            // This clause is added last and has no leading " and ", so it becomes
                            // the first term after `where`. For example, with Femenino, Activos
                            // only and codes 100 to 200, the result is " where e.sexo in('F')  and
                            // e.estatus <> 'C'  and e.codigo_empleado between 100 and 200  ".
                            if (!string.IsNullOrEmpty(sexo))
                                condicion = "e.sexo in(" + sexo.TrimEnd(',') + ") " + condicion;

                        #endregion

                        #region Concatenar el where

                            // The keyword is added only when at least one clause exists. An empty
                            // `condicion` is returned as "".
                            if (!condicion.Equals(""))
                                condicion = " where " + condicion;
                            
                        #endregion

                        return condicion;
                    }));

                    // Returns the field that the delegate set on the UI thread.
                    return condicion;
                    
                #endregion
            }

            /// <summary>
            /// Runs the employee query and stores the result in `dataset_empleados` and
            /// `cantidad_empleados`. It appends the `filtro_final` field, not `condicion`, so the
            /// filter text must be in `filtro_final` before this call. Errors are shown in a
            /// message box and are not rethrown.
            /// </summary>
            private void Obtener_empleados_filtrados()
            {
                #region Obtiene los empleados filtrados

                    // The count is reset first. If the query fails, `cantidad_empleados` stays 0,
                    // and `Habilitar_deshabilitar_controles` then treats it as no results.
                    cantidad_empleados = 0;

                    try
                    {
                        //Título y mensaje de los error de la conexión
                        titulo = "ERROR OBTENIENDO EMPLEADOS FILTRADOS";
                        mensaje = "Ha ocurrido un error obteniendo los empleados filtrados.\n\nDetalles del Error:\n\n";

                        // "DesgloseHEmpleados" reads only employee columns, ordered by code, with
                        // no hour tables. The other query joins DETALLEHORA and TIPOHORA to return
                        // one row per hour record.
                        if (opcion_menu.Equals("DesgloseHEmpleados"))
                        {
                            comando = @"select e.codigo_empleado, (e.primer_nombre + ' ' + e.segundo_nombre) as nombres,
			                          (e.primer_apellido + ' ' + e.segundo_apellido) as apellidos,
	                                   e.codigo_departamento, e.tipo_empleado, e.tipo_pago
                                       from EMPLEADO e
			                           --inner join DEPARTAMENTO d on e.codigo_departamento = d.codigo_departamento
                                       inner join PLANTA p on e.codigo_empresa + e.codigo_planta = p.codigo_empresa+ p.codigo_planta
			                           left join PARAMETRO pr on e.codigo_empresa = pr.codigo_empresa " + filtro_final
                                                                    + " order by e.codigo_empleado asc";
                        }
                        else
                        {
                            // `pago` is `sueldo_base` divided by the company's
                            // `cantidad_horas_mensuales`, and `monto` multiplies that by
                            // `dh.total_hora`. For example, a base of 3000 over 200 monthly hours
                            // gives 15 per hour, and 8 hours give 120.
                            comando = @"select e.codigo_empleado, (e.primer_nombre + ' ' + e.segundo_nombre) as nombres,
			                          (e.primer_apellido + ' ' + e.segundo_apellido) as apellidos,
	                                   e.codigo_departamento, e.tipo_empleado, dh.codigo_tipo_hora, th.tipo_transaccion,
			                           dh.total_hora as cantidad, e.sueldo_base, pr.cantidad_horas_mensuales,
			                           (e.sueldo_base / pr.cantidad_horas_mensuales) as pago,
			                           (e.sueldo_base / pr.cantidad_horas_mensuales) * dh.total_hora as monto,
			                           th.porciento_pago, dh.fecha, dh.terminal, dh.usuario, e.sueldo_base as pago_hora,
			                           dh.ano, dh.periodo, e.tipo_pago, dh.total_hora, dh.total_autorizado,dh.fecha as fecha_ponche
                                       from EMPLEADO e --inner join DEPARTAMENTO d on e.codigo_departamento = d.codigo_departamento
                                       inner join PLANTA p on e.codigo_empresa + e.codigo_planta = p.codigo_empresa+ p.codigo_planta
			                           inner join  DETALLEHORA dh on e.codigo_empleado = dh.codigo_empleado
			                           inner join TIPOHORA th on dh.codigo_tipo_hora = th.codigo_tipo_hora
			                           left join PARAMETRO pr on e.codigo_empresa = pr.codigo_empresa " + filtro_final;
                        }

                        // Only the first table of the returned dataset is used, and its row count
                        // becomes the employee count.
                        dataset_empleados = comando.EjecutarSQLDS();
                        cantidad_empleados = dataset_empleados.Tables[0].Rows.Count;
                        // `condicion` is cleared only after a successful load. After an exception
                        // it keeps its previous value.
                        condicion = string.Empty;
                    }
                    catch (SqlException ex)
                    {
                        // SQL errors and any other errors get the same message: the prefix set in
                        // `mensaje` plus the exception text.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                #endregion
            }

            /// <summary>
            /// Sets `fecha_inicial` and `fecha_final` from the date pickers when the radio index is
            /// 0, and otherwise from the period text boxes. It then builds `cr_fechas`, a report
            /// selection formula that uses field references in braces and `ToText`, rather than
            /// SQL.
            /// </summary>
            private void Validar_rango_fechas_recorrer()
            {
                #region Validar rango de fecha de los reportes

                    // Both dates are cleared first. If reading a control throws, the fields are
                    // left empty rather than holding older values.
                    fecha_inicial = string.Empty;
                    fecha_final = string.Empty;
                    
                    //Verificar si se selecciona por límite de fecha o período
                    if (Radiob_fecha_periodo.SelectedIndex == 0)
                    {
                        //Las fechas vendrán especificadas en los controles de fecha de límite de fecha
                        fecha_inicial = Fecha_desde.DateTime.FormatoFecha(0);
                        fecha_final = Fecha_hasta.DateTime.FormatoFecha(0);
                    }
                    else
                    {
                        //Obtener las fechas del período especificado en el control de límite fecha
                        fecha_inicial = txt_del_periodo.EditValue.ToString().FormatoFecha(0);
                        fecha_final = txt_al_periodo.EditValue.ToString().FormatoFecha(0);
                    }

                    // `cr_fechas` is assigned only for "HorasExtras" and "DesgloseHEmpleados". For
                    // any other option it keeps whatever value it already had.
                    if (opcion_menu.Equals("HorasExtras"))
                    {
                        cr_fechas = "(ToText({DETALLEHORA.fecha}, 'yyyy/MM/dd') >= " + fecha_inicial.Comillas() + " and ToText({DETALLEHORA.fecha}, 'yyyy/MM/dd') <= " + fecha_final.Comillas() + ")";
                    }
                    else if (opcion_menu.Equals("DesgloseHEmpleados"))
                    {
                        // This variant starts with " and ", so it is meant to be appended to an
                        // existing formula. The "HorasExtras" variant is a standalone
                        // parenthesised condition.
                        cr_fechas = " and (ToText({Tmp_DesgloceHorasEmpleado.fecha_ponche}, \"yyyy/MM/dd\") >= " + fecha_inicial.Comillas() + " and ToText({Tmp_DesgloceHorasEmpleado.fecha_ponche}, \"yyyy/MM/dd\") <= " + fecha_final.Comillas() + ")";
                    }

                #endregion
            }

            /// <summary>
            /// Hides the progress bar and zeroes both its displayed value and the
            /// `progreso`/`porciento` counters, so the next run starts from 0.
            /// </summary>
            private void Ocultar_barra_progreso()
            {
                barra_progreso.Visible = false;
                barra_progreso.EditValue = 0;
                progreso = 0;
                porciento = 0;
            }

            /// <summary>
            /// Applies only when the form was opened externally (`forma_externa`). Otherwise the
            /// controls are left as they are.
            /// </summary>
            private void Habilitar_deshabilitar_controles()
            {
                if (forma_externa)
                {
                    // When employees were loaded, printing is enabled and the filter controls are
                    // locked, so the loaded set cannot be changed under the print button. With 0
                    // employees, Stop and Print are disabled.
                    if (cantidad_empleados > 0)
                    {
                        btn_imprimir.Enabled = true;

                        Filtro_Cabecera.Controles_Enabled = false;
                        Gb_departamentos.Enabled = false;
                        gb_tipo_empleado.Enabled = false;
                        control_filtro_ManoObra.Enabled = false;
                        chk_filtrar_estatus.Enabled = false;
                        gb_filtrar_estatus.Enabled = false;
                        gb_sexo.Enabled = false;
                        combo_tipo_pago.Enabled = false;
                        Tab_otros_filtros.PageEnabled = false;
                    }
                    else
                    {
                        //Botón Stop
                        Btn_detener.Enabled = false;
                        btn_imprimir.Enabled = false;
                    }
                }
            }

            /// <summary>
            /// Loads the payroll setup for the selected tipo de pago and fills `combo_periodo` with
            /// one entry per payroll period. It also preselects the current period and sets the
            /// period year when one is stored. Errors, including a null `EditValue` on the
            /// tipo-de-pago combo, are shown in a message box.
            /// </summary>
            private void Llenar_combo_periodo()
            {
                string period_num = "";
                string period_actual = "";
                System.Data.DataSet nominas_periodo = new System.Data.DataSet();

                try
                {
                    //Título y mensaje de los error de la conexión
                    titulo = "ERROR CARGANDO PERÍODOS";
                    mensaje = "Ha ocurrido un error cargando los datos del período.\n\nDetalles del Error:\n\n";
                    comando = @"select t.cantidad_nominas,t.periodo_abrev, s.periodo_actual, s.ano
                             from TIPOPAGO t inner join GRUPOTIPOPAGO g on t.tipo_pago = g.codigo_tipo_pago
                             left join SETUP s on t.tipo_pago = s.tipo_pago
                             where g.codigo_tipo_pago = " + combo_tipo_pago.EditValue.ToString().Comillas();

                    nominas_periodo = comando.EjecutarSQLDS();

                    // Only the first row is read. If no row matches, the period list is cleared.
                    if (nominas_periodo.Tables[0].Rows.Count > 0)
                    {

                        // `Convert.ToInt32` throws on a null `cantidad_nominas`, and the general
                        // catch below reports that.
                        int cantidad = Convert.ToInt32(nominas_periodo.Tables[0].Rows[0]["cantidad_nominas"]);
                        period_num = nominas_periodo.Tables[0].Rows[0]["periodo_abrev"].ToString().Trim();
                        period_actual = nominas_periodo.Tables[0].Rows[0]["periodo_actual"].ToString().Trim();
                        
                        // SETUP is left-joined, so `ano` and `periodo_actual` can be database
                        // nulls. Their `ToString()` is then empty, which is why emptiness is
                        // tested before converting.
                        if (!string.IsNullOrEmpty(nominas_periodo.Tables[0].Rows[0]["ano"].ToString()))
                        {
                            txt_ano_periodo.Value = Convert.ToInt32(nominas_periodo.Tables[0].Rows[0]["ano"].ToString());
                        }
                        
                        List<string> periodo = new List<string>();

                        // Entries are 1-based. With `periodo_abrev` "P" and `cantidad_nominas` 3,
                        // the list is "P 1", "P 2", "P 3".
                        for (int x = 1; x <= cantidad; x++)
                        {
                            periodo.Add(period_num + " " + x);
                        }

                        combo_periodo.Properties.DataSource = periodo;
                        // `periodo_actual` is 1-based and the combo index is 0-based. A stored 5
                        // selects index 4, and an empty value selects the first entry.
                        combo_periodo.ItemIndex = string.IsNullOrEmpty(period_actual) ? 0 : Convert.ToInt32(period_actual) - 1;
                    }
                    else
                    {
                        // A missing setup row leaves the combo with no items.
                        combo_periodo.Properties.DataSource = null;
                    }
                }
                catch (SqlException ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// Limits both year spinners to 20 years either side of the current year and starts
            /// both at the current year. For example, if the current year is Y, the range is Y-20
            /// to Y+20.
            /// </summary>
            private void Configuracion_ano()
            {
                #region Configuración de los campos ano y ano_nomina

                    int min_ano = System.DateTime.Now.Year - 20;
                    int max_ano = System.DateTime.Now.Year + 20;

                    txt_ano_periodo.Properties.MinValue = min_ano;
                    txt_ano_periodo.Properties.MaxValue = max_ano;
                    txt_ano_periodo.Value = Convert.ToInt32(System.DateTime.Now.Year);

                    txt_ano_nomina.Properties.MinValue = min_ano;
                    txt_ano_nomina.Properties.MaxValue = max_ano;
                    txt_ano_nomina.Value = Convert.ToInt32(System.DateTime.Now.Year);

                #endregion
            }

            /// <summary>
            /// Refreshes the period start and end dates for the chosen year, tipo de pago and
            /// period. When the period or year was edited, it checks the dates against the payroll
            /// calendar and enables or disables the filter controls according to the result.
            /// </summary>
            private void Actualizar_fecha_periodos()
            {
                #region Actualizar fecha del ano, tipo de pago, periodo

                    if (!string.IsNullOrEmpty(txt_ano_periodo.Value.ToString()))
                    {
                        // This runs before the calendar check. In period mode,
                        // `ExisteEnCalendario` reads the `txt_del_periodo`/`txt_al_periodo` values
                        // that this call has just set. The period is passed 1-based as `ItemIndex
                        // + 1`, so no selection gives "0".
                        if (combo_tipo_pago.EditValue != null)
                            Obtener_fechas_periodos(txt_ano_periodo.Value.ToString(), combo_tipo_pago.EditValue.ToString(), Convert.ToString(combo_periodo.ItemIndex + 1));

                        // The calendar check and the enabling logic run only when the period combo
                        // or the year spinner reports a user modification.
                        if (combo_periodo.IsModified || txt_ano_periodo.IsModified)
                        {
                            if (combo_tipo_pago.EditValue != null)
                            {
                                // Date-range mode (index 0) passes the picker dates with 0 for
                                // year and period. Period mode passes the period text-box dates
                                // together with the year and the 1-based period.
                                bool existe_calendario = Radiob_fecha_periodo.SelectedIndex == 0 
                                                             ? funciones.ExisteEnCalendario(combo_tipo_pago.EditValue.ToString(), Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, false, true, false) 
                                                             : funciones.ExisteEnCalendario(combo_tipo_pago.EditValue.ToString(), Convert.ToDateTime(txt_del_periodo.EditValue), Convert.ToDateTime(txt_al_periodo.EditValue), Convert.ToInt16(txt_ano_periodo.EditValue), Convert.ToInt16(combo_periodo.ItemIndex + 1), false, true, false);

                                if (!existe_calendario)
                                {
                                    if (Radiob_fecha_periodo.SelectedIndex == 0)
                                        Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(gb_limites_fechas, "", "");
                                    else
                                        Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(gb_periodo, "", "");

                                    // When the range is not in the calendar, almost every filter
                                    // and option control, the other-filters tab and Print are
                                    // disabled, and focus goes to `Fecha_desde`.
                                    Filtro_Cabecera.Enabled = false;
                                    Gb_departamentos.Enabled = false;
                                    chk_filtrar_tipos_horas.Enabled = false;
                                    gb_tipos_horas.Enabled = false;
                                    gb_tipo_empleado.Enabled = false;
                                    control_filtro_ManoObra.Enabled = false;
                                    chk_filtrar_estatus.Enabled = false;
                                    gb_filtrar_estatus.Enabled = false;
                                    gb_sexo.Enabled = false;
                                    chk_filtrar_dias.Enabled = false;
                                    gb_filtrar_dias.Enabled = false;
                                    chk_horas_pagar.Enabled = false;
                                    chk_agrupar_dpto.Enabled = false;
                                    chk_salto_pagina.Enabled = false;
                                    gb_nomina.Enabled = false;
                                    combo_forma_reporte.Enabled = false;
                                    label_tipo_reporte.Enabled = false;
                                    combo_tipo_reporte.Enabled = false;
                                    Tab_otros_filtros.PageEnabled = false;
                                    btn_imprimir.Enabled = false;
                                    Fecha_desde.Focus();
                                }
                                else
                                {
                                    Filtro_Cabecera.Enabled = true;
                                    // The departments box is re-enabled only when the header
                                    // allows limiting departments and both its filter-by and range
                                    // indices are 1. Dependent group boxes follow the state of
                                    // their checkboxes.
                                    Gb_departamentos.Enabled = Filtro_Cabecera.Limitar_Departamentos_Enabled && (Filtro_Cabecera.FiltrarPor_Indice == 1) && (Filtro_Cabecera.RangoEspecificar_Indice == 1);
                                    chk_filtrar_tipos_horas.Enabled = true;
                                    gb_tipos_horas.Enabled = chk_filtrar_tipos_horas.Checked;
                                    gb_tipo_empleado.Enabled = true;
                                    control_filtro_ManoObra.Enabled = true;
                                    chk_filtrar_estatus.Enabled = true;
                                    gb_filtrar_estatus.Enabled = chk_filtrar_estatus.Checked;
                                    gb_sexo.Enabled = true;
                                    chk_filtrar_dias.Enabled = true;
                                    gb_filtrar_dias.Enabled = chk_filtrar_dias.Checked;
                                    chk_horas_pagar.Enabled = true;
                                    chk_agrupar_dpto.Enabled = true;
                                    chk_salto_pagina.Enabled = true;
                                    gb_nomina.Enabled = true;
                                    combo_forma_reporte.Enabled = true;
                                    label_tipo_reporte.Enabled = true;
                                    combo_tipo_reporte.Enabled = true;
                                    Tab_otros_filtros.PageEnabled = true;
                                    // For an external form, Print depends on whether employees
                                    // were already loaded. Otherwise it is always re-enabled.
                                    if (forma_externa)
                                        btn_imprimir.Enabled = cantidad_empleados > 0;
                                    else
                                        btn_imprimir.Enabled = true;
                                }
                            }
                        }
                    }

                #endregion
            }

            /// <summary>
            /// Reads one calendar row for the year, tipo de pago and period, and puts its start and
            /// end dates into the period text boxes. `ano` and `periodo` are inserted into the SQL
            /// unquoted as numbers, and only `tipo_pago` is quoted.
            /// </summary>
            private void Obtener_fechas_periodos(string ano, string tipo_pago, string periodo)
            {
                #region Obtener fechas inicial y fecha final del periodo seleccionado

                    try
                    {
                        //Título y mensaje de los error de la conexión
                        titulo = "ERROR ACTUALIZANDO FECHAS PERÍODO";
                        mensaje = "Ha ocurrido un error actualizando la fecha del período.\n\nDetalles del Error:\n\n";
                        comando = @"select fecha_inicial, fecha_final from CALENDARIOPERIODOTRABAJO
                                     where ano = " + ano + @"
                                     and tipo_pago = " + tipo_pago.Comillas() + @"
                                     and periodo = " + periodo;

                        // The result goes into the shared `tabla` field, and only its first row is
                        // used.
                        tabla = comando.EjecutarSQL();

                        if (tabla.Rows.Count > 0)
                        {
                            txt_del_periodo.EditValue = tabla.Rows[0]["fecha_inicial"];
                            txt_al_periodo.EditValue = tabla.Rows[0]["fecha_final"];
                        }
                        else
                        {
                            // When no calendar row exists, both boxes fall back to the current
                            // date and time, so they are never left holding the previous period's
                            // dates.
                            txt_del_periodo.EditValue = System.DateTime.Now;
                            txt_al_periodo.EditValue = System.DateTime.Now;
                        }
                    }
                    catch (SqlException ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                #endregion
            }

            /// <summary>
            /// Checks the typed start day against the selected date range. It returns true when the
            /// day was rejected, meaning a message was shown and the box cleared, and false
            /// otherwise.
            /// </summary>
            private bool Validar_filtrar_dias()
            {
                #region Validar que los días a filtrar corresponden a la fecha seleccionada

                    // This recomputes `fecha_inicial`/`fecha_final` from the controls so the check
                    // uses the current selection.
                    Validar_rango_fechas_recorrer();

                    DateTime dt_fecha_inicial = Convert.ToDateTime(fecha_inicial.FormatoFecha(0));
                    DateTime dt_fecha_final = Convert.ToDateTime(fecha_final.FormatoFecha(0));

                    bool validar_dias = false;
                    bool ok = true;
                    int dia_desde;

                    // The day check runs only when start and end fall in the same month and year.
                    // Ranges that cross a month always pass.
                    if (dt_fecha_inicial.Month.Equals(dt_fecha_final.Month) && (dt_fecha_inicial.Year.Equals(dt_fecha_final.Year)))
                    {
                        if (ok)
                        {
                            // A non-numeric day passes. For a range from day 10 to day 25 of one
                            // month, a typed 5 is rejected and cleared, while 12 passes.
                            if (int.TryParse(txt_dia_desde.Text, out dia_desde) && dia_desde < dt_fecha_inicial.Day)
                            {
                                validar_dias = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "El día que ha digitado no corresponde, con el rango de fecha seleccionada.", "DIA INICIAL", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_dia_desde.Text = "";
                                txt_dia_desde.Focus();
                            }  
                        }
                    }

                    // True here means invalid, the opposite sense of the other `Validar_*`
                    // methods.
                    return validar_dias;

                #endregion
            }

            /// <summary>
            /// Normalises an employee code to a plain integer string for the SQL range, or returns
            /// null when the code cannot be used.
            /// </summary>
            private static string Codigo_empleado_numerico(string codigo)
            {
                long valor;

                // Blank text, or text that is not a 64-bit integer after trimming, gives null. For
                // example, " 0042 " becomes "42", "-5" stays "-5" and "A12" gives null.
                if (string.IsNullOrEmpty(codigo) || !long.TryParse(codigo.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out valor))
                    return null;

                return valor.ToString(CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Stores the mano-de-obra selection in the field that `Validar_opciones_filtros`
            /// checks for emptiness and `Condicion_filtro` prepends to the WHERE text.
            /// </summary>
            private void Actualizar_filtro_mano_obra(string resultado)
            {
                #region Actualizar el control de mano de obra para la variable global

                    resultado_mano_obra = resultado;

                #endregion
            }

        #endregion
    }
}
