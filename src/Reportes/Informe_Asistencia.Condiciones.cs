using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Funciones_Comunes.Clases;
using System.Data.SqlClient;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using System.Globalization;
namespace Reloj.Reportes
{
    public partial class Informe_Asistencia : DevExpress.XtraEditors.XtraForm
    {
        // metodo que muestra realiza la validacion de las opciones seleccionadas.
        bool Validar_opciones_filtros()
        {
            // se verifica que las opciones de los filtros obligatorios esten debidamente seleccionadas.
            if (string.IsNullOrEmpty(tipo_empleado))
            {
                // se llama a la funcion que se encarga de mostrar el mensaje de aviso y enfocar el control.
                return ValidadorCampos.ValidarCampo(gb_tipo_empleado, "No hay un tipo de empleado seleccionado.\n\nDebe seleccionar al menos un tipo de empleado para continuar...", "SELECCIONAR TIPO EMPLEADO");
            }
            else {
                // se verifica que el filtro por mano de obra este visible.
                if (control_filtro_ManoObra.OpcionFiltrarManoObra)
                {
                    // se verifica si existe alguna opcion de mano de obra.
                    if (string.IsNullOrEmpty(resultado_mano_obra))
                    {
                        // se llama a la funcion que se encarga de mostrar el mensaje de aviso y enfocar el control.
                        return ValidadorCampos.ValidarCampo(Gb_ManoObra, "Debe seleccionar al menos un tipo de mano de obra...", "SELECCIONAR MANO OBRA");
                    }
                }

                
                // Activo/Inactivo is required only while the status filter is switched on. When it
                // is off, both boxes may be clear.
                if (chk_filtrar_estatus.Checked)
                {
                    // At least one of the two boxes must be checked, or the status part of
                    // Condicion_filtro would add nothing.
                    if (!chk_activos.Checked && !chk_inactivos.Checked)
                    {
                        // The result of ValidarCampo is returned directly, so its value decides
                        // whether the caller stops.
                        return ValidadorCampos.ValidarCampo(gb_filtrar_estatus, "Debe indicar los empleados a filtrar Activos/Inactivos, seleccionar al menos una opción para continuar...", "SELECCIONAR ACTIVO/INACTIVO");
                    }
                }


                // se verifica si no existe algun tipo de sexo seleccionado.
                if (!chk_femenino.Checked && !chk_masculino.Checked)
                {
                    // At least one sex is required. Condicion_filtro puts the sex clause first
                    // without a leading "and"; if it were empty, the text after "where" would
                    // begin with "and".
                    return ValidadorCampos.ValidarCampo(gb_sexo, "Debe indicar el Sexo, seleccionar al menos una opción para continuar...", "SELECCIONAR SEXO");
                }
                else
                {
                    // se verifica que exista al menos una empresa y linea seleccionada.
                    if (string.IsNullOrEmpty(resultado_empresa_linea))
                    {
                        // se actualiza la opcion seleccionada.
                        Frame_Filtros.SelectedPageIndex = 1;

                        // The page is switched to index 1 before the message so the group box that
                        // receives focus is on the visible page. The same applies to every check
                        // below.
                        return ValidadorCampos.ValidarCampo(Gb_EmpresaLinea, "Debe seleccionar al menos una [Empresa - Línea] para continuar...", "SELECCIONAR EMPRESA - LÍNEA");
                    }

                    // validar si el filtro por ocupacion esta disponible.
                    if (control_filtro_ocupacion.OpcionFiltrarOcupacion)
                    {
                        // se verifica si existe alguna opcion de ocupacion.
                        if (string.IsNullOrEmpty(resultado_ocupaciones))
                        {
                            // se actualiza la opcion seleccionada.
                            Frame_Filtros.SelectedPageIndex = 1;

                            // This check runs only while the occupation filter is active on its
                            // control.
                            return ValidadorCampos.ValidarCampo(Gb_Ocupacion, "Debe seleccionar al menos una ocupación para continuar...", "SELECCIONAR OCUPACIÓN");
                        }
                    }

                    // se verifica que el filtro por region este visible.
                    if (control_filtro_region.OpcionFiltrarRegion)
                    {
                        // se verifica si existe alguna opcion de region.
                        if (string.IsNullOrEmpty(resultado_regiones))
                        {
                            // se actualiza la opcion seleccionada.
                            Frame_Filtros.SelectedPageIndex = 1;

                            // This check runs only while the region filter is active on its
                            // control.
                            return ValidadorCampos.ValidarCampo(Gb_Region, "Debe seleccionar al menos una región para continuar...", "SELECCIONAR REGIÓN");
                        }
                    }

                    // se verifica que el filtro por grupo de departamentos este seleccionado.
                    if (chk_filtrar_grupo_departamentos.Checked)
                    {
                        // se verifica si existe una condicion de filtro por grupo de departamentos.
                        if (string.IsNullOrEmpty(Condicion_filtro_grupo_departamentos()))
                        {
                            // se actualiza la opcion seleccionada.
                            Frame_Filtros.SelectedPageIndex = 1;

                            // This builds the whole group condition only to test whether it is
                            // empty, that is, whether no grid row has seleccion = 1.
                            return ValidadorCampos.ValidarCampo(Gb_grupo_departamentos, "No hay grupo de departamento seleccionado.\n\nDebe seleccionar al menos una opción para continuar...", "SELECCIONAR GRUPO DEPARTAMENTO(S)");
                        }
                    }


                    // se verifica que el filtro por nacionalidad este seleccionado.
                    if (control_filtro_nacionalidad_sangre_contrato.OpcionFiltrarNacionalidad)
                    {
                        // se verifica si no existe alguna opcion de nacionalidad seleccionada.
                        if (string.IsNullOrEmpty(resultado_nacionalidad))
                        {
                            // se actualiza la opcion seleccionada.
                            Frame_Filtros.SelectedPageIndex = 1;

                            // Nationality, blood type and contract share one group box. The three
                            // checks differ only in their message and in the result they test.
                            return ValidadorCampos.ValidarCampo(Gb_nacionalidad_sangre_contrato, "Debe seleccionar al menos una nacionalidad para continuar...", "SELECCIONAR NACIONALIDAD");
                        }
                    }


                    // se verifica que el filtro por tipo de sangre este seleccionado.
                    if (control_filtro_nacionalidad_sangre_contrato.OpcionFiltrarTipoSangre)
                    {
                        // se verifica si no existe alguna opcion de tipo de sangre seleccionada.
                        if (string.IsNullOrEmpty(resultado_tipo_sangre))
                        {
                            // se actualiza la opcion seleccionada.
                            Frame_Filtros.SelectedPageIndex = 1;

                            // This check runs only when the blood type option is enabled on the
                            // shared control.
                            return ValidadorCampos.ValidarCampo(Gb_nacionalidad_sangre_contrato, "Debe seleccionar al menos un tipo de sangre para continuar...", "SELECCIONAR TIPO SANGRE");
                        }
                    }


                    // se verifica que el filtro por tipo de contrato este seleccionado.
                    if (control_filtro_nacionalidad_sangre_contrato.OpcionFiltrarTipoContrato)
                    {
                        // se verifica si no existe alguna opcion de tipo de contrato seleccionada.
                        if (string.IsNullOrEmpty(resultado_tipo_contrato))
                        {
                            // se actualiza la opcion seleccionada.
                            Frame_Filtros.SelectedPageIndex = 1;

                            // This check runs only when the contract type option is enabled on the
                            // shared control.
                            return ValidadorCampos.ValidarCampo(Gb_nacionalidad_sangre_contrato, "Debe seleccionar al menos un tipo contrato para continuar...", "SELECCIONAR TIPO CONTRATO");
                        }
                    }

                                        // indicamos que no existen problemas.
                    return false; 
                }

            }
        }

        // metodo que se encarga de obtener la condicion por los filtros seleccionados.
        string Condicion_filtro()
        {
            // turnos collects the quoted pay types when "T" is chosen. estatus_empleado is reused
            // here only as a scratch holder for the formatted range codes.
            string turnos = "", estatus_empleado = "";
            // These fields are shared with other methods, so they are cleared on every call;
            // otherwise a second run would append to the previous run's text. Each piece below is
            // prepended to condicion, so the final order is the reverse of the order they are
            // built: the sex clause, added last, ends up first after "where".
            estatus_fecha_empleado = ""; condicion = ""; sexo = "";

            // se verifica si el filtro se realizara por rango de empleados.
            if (Filtro_Cabecera.FiltrarPor_Indice == 0)
            {
                //se verifica si los codigos del rango de importacion no estan vacios.
                if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde.Trim()) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta.Trim()))
                {
                    /// se obtienen los codigos.
                    estatus_empleado = Formato_codigo_rango(Filtro_Cabecera.Codigo_Desde.Trim()) + " and " + Formato_codigo_rango(Filtro_Cabecera.Codigo_Hasta.Trim());
                    // Both bounds present gives an inclusive range. For example, desde "100" and
                    // hasta "250" give " and e.codigo_empleado between 100 and 250". A non-numeric
                    // code is quoted by Formato_codigo_rango.
                    condicion = " and e.codigo_empleado between " + estatus_empleado + " " + condicion;
                }//fin del if else if.
                else if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde.Trim()) && string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta.Trim()))
                {
                    // Only the lower bound is filled, so the range is open upward.
                    estatus_empleado = Formato_codigo_rango(Filtro_Cabecera.Codigo_Desde.Trim());
                    // For example, desde "100" gives " and e.codigo_empleado >= 100". When both
                    // bounds are empty, no employee range clause is added at all.
                    condicion = " and e.codigo_empleado >= " + estatus_empleado + " " + condicion;
                }//fin del else if.
                else if (string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde.Trim()) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta.Trim()))
                {
                    // Only the upper bound is filled, so the range is open downward.
                    estatus_empleado = Formato_codigo_rango(Filtro_Cabecera.Codigo_Hasta.Trim());
                    // For example, hasta "A9" gives " and e.codigo_empleado <= " followed by the
                    // quoted code, because "A9" does not parse as a number.
                    condicion = " and e.codigo_empleado <= " + estatus_empleado + " " + condicion;
                }
            }//fin del if (Filtro_Cabecera.FiltrarPor_Indice == 0).

            ///se verifica si la condicion por turno posen algun dato.
            if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Turno))
                condicion = " and e.codigo_programa in(" + Funciones_Comunes.Clases.FuncionesComunesExtension.Comillas(Filtro_Cabecera.Codigo_Turno) + ") " + condicion;

            // tipo_empleado is expected to be a comma-separated list that may end in a comma.
            // TrimEnd removes only the trailing commas, so "1,2," becomes "1,2".
            if (!string.IsNullOrEmpty(tipo_empleado))
                condicion = " and e.tipo_empleado in(" + tipo_empleado.TrimEnd(',') + ") "+ condicion;



            // se verifica que el filtro por mano de obra este visible.
            if (control_filtro_ManoObra.OpcionFiltrarManoObra)
            {
                // se verifica que la condicion por mano de obra no este vacio.
                if (!string.IsNullOrEmpty(resultado_mano_obra))
                {
                    // resultado_mano_obra is prepended as it stands, so it must already carry its
                    // own leading " and " to join correctly with the rest.
                    condicion = resultado_mano_obra + condicion;
                }//fin del if.
            }//fin del if (control_filtro_ManoObra.OpcionFiltrarManoObra).


            // se verifica que opciones de activos/inactivos estan marcadas.
            if (chk_activos.Checked && !chk_inactivos.Checked)
            {
                // With only "Activos" checked, employees whose estatus is 'C' are excluded.
                estatus_fecha_empleado += " and e.estatus <> 'C' ";
            }
            else if (chk_inactivos.Checked && !chk_activos.Checked)
            {
                // With only "Inactivos" checked, only employees whose estatus is 'C' are kept.
                estatus_fecha_empleado += " and e.estatus = 'C' ";
            }
            else if (chk_activos.Checked && chk_inactivos.Checked)
            {
                // With both boxes checked, the clause matches every row whose estatus is not null.
                // It still keeps a status clause in the text. When neither box is checked, no
                // status clause is added; validation only blocks that case while
                // chk_filtrar_estatus is checked.
                estatus_fecha_empleado += " and (e.estatus <> 'C' or e.estatus = 'C') ";
            }

            // se verifica que los estatus de la fecha no esten vacios para agregarlos a la condicion.
            if (!string.IsNullOrEmpty(estatus_fecha_empleado))
                condicion = estatus_fecha_empleado + condicion;



            // se verifica que la configuracion de Tipo Pago, si el filtro de period no este seleccionado.
            if (Radiob_fecha_periodo.SelectedIndex == 0)
            {
                // se verifica si el combo no esta en Seleccionar.
                if (!combo_tipo_pago.Text.Equals("Seleccionar"))
                {
                    // se verifica si el combo ha sido seleccionado para todo los horarios.
                    if (combo_tipo_pago.EditValue.Equals("T"))
                    {
                        // se realiza un recorrido por los tipos de pagos seleccionados.
                        for (int i = datatable_tipo_pago.Rows.Count, m = 1; m < i; m++)
                        {
                            // se actualiza el indice del combo tipo pago.
                            combo_tipo_pago.ItemIndex = m;
                            // se agrega aux.
                            turnos = Funciones_Comunes.Clases.FuncionesComunesExtension.Comillas(combo_tipo_pago.EditValue.ToString()) + "," + turnos;
                        }//fin del for.
                        // se agregan los valores a edit value del combo.
                        combo_tipo_pago.EditValue = "T";

                        // se actualiza la condicion.
                        condicion = " and e.tipo_pago in(" + turnos.TrimEnd(',') + ") " + condicion;

                    }//fin del if.
                    else
                    {
                        // se actualiza la condicion.
                        condicion = " and e.tipo_pago in(" + Funciones_Comunes.Clases.FuncionesComunesExtension.Comillas(combo_tipo_pago.EditValue.ToString()) + ") " + condicion;

                    }//fin del else.
                }//fin del if.
            }
            else
            {
                // se actualiza la condicion.
                condicion = " and e.tipo_pago in(" + Funciones_Comunes.Clases.FuncionesComunesExtension.Comillas(Control_FiltroPeriodo.TipoPago) + ") " + condicion;
            }//fin del else.



            // se verifica que el filtro por femenino sea el primero que se verifique.
            if (chk_femenino.Checked)
                sexo += "'F',";

            // se verifica que el filtro por masculino este marcado.
            if (chk_masculino.Checked)
                sexo += "'M',";

            // se verifica que la condicion no este vacio.
            if (!string.IsNullOrEmpty(sexo))
                condicion = "e.sexo in(" + sexo.TrimEnd(',') + ") " + condicion;

            // se verifica que la condicion no este vacia.
            if (!condicion.Equals(""))
                condicion = " where " + condicion;

            // se devuelve la condicion.
            return condicion;
        }



        // metodo que contienes los filtros do_while que se ejecutaran, para obtener la lista de empleados.
        void Obtener_empleados_filtrados()
        {
            // se asigna por defecto un numero distinto de -1.
            cantidad_empleados = 0;

            // Both catch blocks show the same message. On failure, cantidad_empleados stays 0 and
            // condicion is not cleared.
            try
            {
                // se asignan los mensajes de error.
                titulo = "ERROR OBTENIENDO EMPLEADOS FILTRADOS";
                // The title and message are set before the query so the catch blocks can use them;
                // the error text is appended after "Detalles del Error".
                mensaje = "Ha ocurrido un error obteniendo los empleados filtrados.\n\nDetalles del Error:\n\n";

                ///se otbienen los empleados filtrados.
                comando = "select distinct e.codigo_empleado, (e.primer_nombre + ' ' + e.segundo_nombre) as nombres,\r\n" +
                "\t\t\t\t\t\t           (e.primer_apellido + ' ' + e.segundo_apellido) as apellidos, e.codigo_departamento, e.tipo_pago,\r\n" +
                "\t\t\t\t\t\t           e.primer_nombre, e.segundo_nombre, e.primer_apellido, e.segundo_apellido, e.codigo_empresa,\r\n" +
                "                                   e.codigo_planta, e.codigo_linea, e.codigo_programa, e.clasificacion, e.tipo_empleado,\r\n" +
                "                                   (e.primer_nombre + ' ' + e.segundo_nombre + ' ' + e.primer_apellido + ' ' + e.segundo_apellido) as nombre_completo\r\n" +
                "                             from EMPLEADO e --inner join DEPARTAMENTO d on e.codigo_departamento = d.codigo_departamento\r\n" +
                "                             inner join PLANTA p on e.codigo_empresa + e.codigo_planta = p.codigo_empresa+ p.codigo_planta\r\n" +
                "\t\t\t\t\t\t\t inner join  DETALLEHORA dh on e.codigo_empleado = dh.codigo_empleado " + filtro_final;

                // se realiza la busqueda.
                dataset_empleados = Funciones_Comunes.Clases.FuncionesComunesExtension.EjecutarSQLDS(comando);

                // se verifica el total de empleados.
                cantidad_empleados = dataset_empleados.Tables[0].Rows.Count;

                // se limpia la condicion.
                condicion = string.Empty;
            }//fin del try.
            catch (SqlException ex)
            {
                // se informa del error.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//fin del catch.
            catch (Exception ex)
            {
                // se informa del error.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }//fin del catch.
        }//fin del metodo Obtener_empleados_filtrados.

        // metodo que se encarga de validar el orden que se coloca para mostra las fechas.
        void Validar_rango_fechas_recorrer()
        {
            // se inicializan las fechas.
            fecha_inicial = string.Empty;
            // Both dates are reset first, so if no branch assigns them they stay empty instead of
            // keeping the previous run's values.
            fecha_final = string.Empty;

            // se verifica que el combo de opciones de rango de la fecha este seleccionado.
            if (Radiob_fecha_periodo.SelectedIndex == 0)
            {
                // se asignan los valores.
                fecha_inicial = Funciones_Comunes.Clases.FuncionesComunesExtension.FormatoFecha(Fecha_desde.DateTime, 0);
                // In date-range mode, the dates come from the two date editors and are formatted
                // by FormatoFecha with mode 0.
                fecha_final = Funciones_Comunes.Clases.FuncionesComunesExtension.FormatoFecha(Fecha_hasta.DateTime, 0);
            }////fin del if (Radiob_fecha_periodo.SelectedIndex == 0).
            else
            {
                // se asignan las fechas actualizadas del reporte.
                fecha_inicial = fecha_del;
                // In period mode, the dates are the ones last stored by
                // Filtro_Periodo_actualizar_rango_fechas. They stay empty if that method has not
                // run yet.
                fecha_final = fecha_al;
            }//fin del else.
        }//fin del metodo Validar_rango_fechas_recorrer.

        // metodo que se encarga de ocultar la barra de progreso.
        void Ocultar_barra_progreso()
        {
            // se oculta la barra de progreso.
            barra_progreso.Visible = false;
            // The bar's value and the progress counters are reset together so the next run starts
            // from zero.
            barra_progreso.EditValue = 0;
            // progreso is reset along with the bar value.
            progreso = 0;
            // porciento is reset along with the bar value.
            porciento = 0;
        }//fin del metodo Ocultar_barra_progreso.

        // metodo que se encarga de habilitar los controles cuando se ha seleccionado el filtro por la cabecera.
        void Habilitar_deshabilitar_controles()
        {
            // se verifica si la forma es externa.
            if (FormaExterna)
            {
                // se verifica que existan datos para mostrar.
                if (cantidad_empleados > 0)
                {
                    // se habilita el control para mostrar el reporte.
                    btn_imprimir.Enabled = true;
                    // For an external form with data, only the output options stay editable. The
                    // filters are locked below so the loaded result cannot drift from them.
                    chk_agrupar_dpto.Enabled = true;
                    chk_salto_pagina.Enabled = true;
                    combo_tipo_reporte.Enabled = true;
                    // se deshabilitan los controles.
                    // cabecera.
                    Filtro_Cabecera.Controles_Enabled = false;
                    // Filters are locked from here down. With zero employees, only printing is
                    // disabled and the filter controls keep their current state.
                    Gb_departamentos.Enabled = false;
                    gb_tipo_empleado.Enabled = false;
                    control_filtro_ManoObra.Enabled = false;
                    chk_filtrar_estatus.Enabled = false;
                    gb_filtrar_estatus.Enabled = false;
                    gb_sexo.Enabled = false;
                    combo_tipo_pago.Enabled = false;
                    Btn_OtrosFiltros.Enabled = false;
                    Btn_FiltrosN.Enabled = false;
                }//fin del if (cantidad_empleados > 0).
                // no existen datos que mostrar.
                else
                    btn_imprimir.Enabled = false;
            }//fin del if (FormaExterna).
        }//fin del metodo Habilitar_deshabilitar_controles.

        // metodo que se encarga de actualizar el filtro por mano de obra.
        void Actualizar_filtro_mano_obra(string resultado)
        {
            // asignamos el resultado.
            resultado_mano_obra = resultado;
        }//fin del metodo Actualizar_filtro_mano_obra.



        // evento que se ejecuta cuando se cambia el filtro por empleados y departamentos.
        private void Filtro_Cabecera_RadioGroup_EmpleadoDepartamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // se verifica que el filtro por cabecera este seleccionado.
            if (Filtro_Cabecera.Radiogroup_Empleado_Departamento.SelectedIndex == 0)
            {
                // se quita el departamento y se coloca empleado.
                AgregarQuitar_Tokens("Departamento", false, false);
                // Choosing employees (index 0) removes both department tokens and shows the
                // employee range token.
                AgregarQuitar_Tokens("RangoDepartamento", false, false);
                AgregarQuitar_Tokens("RangoEmpleado", true, true);
            }////fin del if (Filtro_Cabecera.Radiogroup_Empleado_Departamento.SelectedIndex == 0).
            else
            {
                // se verifica si el filtro por departamentos es true.
                if (Filtro_Cabecera.Chk_Limitar_por_Departamentos.Checked)
                {
                    // se quita el empleado y se coloca el departamento.
                    AgregarQuitar_Tokens("RangoEmpleado", false, false);
                    // Index 0 of RangoEspecificar means a range and index 1 means a selection, so
                    // only one of the two department tokens is shown at a time.
                    AgregarQuitar_Tokens(Filtro_Cabecera.RadioGroup_Rango_Especificar.SelectedIndex == 0 ? "RangoDepartamento" : "Departamento", true, true);


                }//fin del if (Filtro_Cabecera.Chk_Limitar_por_Departamentos.Checked).
                else
                {
                    // se quita el empleado y departamento.
                    AgregarQuitar_Tokens("RangoEmpleado", false, false);
                    // Without limiting by department, no header token remains.
                    AgregarQuitar_Tokens("Departamento", false, false);
                    AgregarQuitar_Tokens("RangoDepartamento", false, false);
                }//fin del else.
            }//fin del else.
        }//fin del evento Filtro_Cabecera_RadioGroup_EmpleadoDepartamento_SelectedIndexChanged.



         // evento que se ejecuta cuando se cambia el filtro por especificar rango del departamento.
        private void Filtro_Cabecera_RadioGroup_RangoEspecificar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // se verifica que el filtro este seleccionado.
            if (Filtro_Cabecera.RadioGroup_Rango_Especificar.SelectedIndex == 0)
            {
                // se verifica si el filtro departamentos esta seleccionado.
                if(Filtro_Cabecera.Chk_Limitar_por_Departamentos.Checked)
                {
                    // se agrega el mensaje de informe por rango de departamentos.
                    AgregarQuitar_Tokens("Departamento", false, false);
                    // The range token replaces the selection token only while limiting by
                    // department is on.
                    AgregarQuitar_Tokens("RangoDepartamento", true, true);
                }//fin del if.
            }
            else
            {
                // se quita.
                AgregarQuitar_Tokens("RangoDepartamento", false, false);
                // This path shows the "Departamento" token without checking
                // Chk_Limitar_por_Departamentos, unlike the range path above.
                AgregarQuitar_Tokens("Departamento", true, true);
            }//fin del else.
        }//fin del evento Filtro_Cabecera_RadioGroup_RangoEspecificar_SelectedIndexChanged.



        // evento que se ejecuta cuando el checkbox de limitar departamentos cambia.
        private void Filtro_Cabecera_Chk_LimitarDepartamentos_CheckedChanged(object sender, EventArgs e)
        {
            // se verifica que el filtro por departamentos este seleccionado.
            if (Filtro_Cabecera.Radiogroup_Empleado_Departamento.SelectedIndex == 1)
            {
                // se verifica si filtro por departamentos es true.
                if (Filtro_Cabecera.Chk_Limitar_por_Departamentos.Checked)
                {
                    // This uses the same index rule as in the employee/department handler: 0 shows
                    // the range token and 1 shows the selection token.
                    AgregarQuitar_Tokens(Filtro_Cabecera.RadioGroup_Rango_Especificar.SelectedIndex == 0 ? "RangoDepartamento" : "Departamento", true, true);
                }//fin del if (Filtro_Cabecera.Chk_Limitar_por_Departamentos.Checked)
                else
                {
                    // Unchecking removes both department tokens. It only acts while index 1
                    // (departments) is selected.
                    AgregarQuitar_Tokens("Departamento", false, false);
                    AgregarQuitar_Tokens("RangoDepartamento", false, false);
                }
            }
        }//fin del evento Filtro_Cabecera_Chk_LimitarDepartamentos_CheckedChanged.


        // evento que se ejecuta cuando se cambia el filtro por el tipo de pago.
        private void Filtro_Cabecera_Combo_TipoPago_EditValueChanged(object sender, EventArgs e)
        {
            // se verifica que este visible.
            AgregarQuitar_Tokens("TipoPagoCabecera", Filtro_Cabecera.Combo_Tipo_Pago.Visible, true);
        }//fin del evento Filtro_Cabecera_Combo_TipoPago_EditValueChanged.


        // metodo que se ejecuta cuando se ha ingresado un turno inexistente.
        private void Filtro_Cabecera_Txt_CodigoTurno_Validating(object sender, EventArgs e)
        {
            // se verifica que este vacio.
            AgregarQuitar_Tokens("Turno", !string.IsNullOrEmpty(Filtro_Cabecera.Txt_Codigo_Turno.Text.Trim()), true);
        }//fin del metodo Filtro_Cabecera_Txt_CodigoTurno_Validating.



        // metodo que se encarga de actualizar el filtro por periodo.
        void Filtro_Periodo_actualizar_rango_fechas(string fecha_inicial, string fecha_final)
        {
            // se actualizan la nueva fecha en el reporte.
            fecha_del = fecha_inicial;
            // These values feed Validar_rango_fechas_recorrer in period mode.
            fecha_al = fecha_final;


            // se verifica que exista el elemento en el calendario.
            if (Control_FiltroPeriodo.ExisteEnCalendario)
            {
                // An external form is enabled according to cantidad_empleados rather than fully
                // unlocked.
                if (FormaExterna)
                    Habilitar_deshabilitar_controles();
                else
                {
                    Filtro_Cabecera.Enabled = true;
                    // The department grid is usable only for "filter by department", with limiting
                    // on and "specify" selected (index 1). Those are the same conditions as the
                    // "Departamento" token.
                    Gb_departamentos.Enabled = (Filtro_Cabecera.Limitar_Departamentos_Enabled && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1) ? true : false;
                    gb_tipo_empleado.Enabled = true;
                    control_filtro_ManoObra.Enabled = true;
                    chk_filtrar_estatus.Enabled = true;
                    gb_filtrar_estatus.Enabled = true;
                    gb_sexo.Enabled = true;
                    chk_agrupar_dpto.Enabled = true;
                    chk_salto_pagina.Enabled = true;
                    combo_tipo_reporte.Enabled = true;
                    Btn_OtrosFiltros.Enabled = true;
                    Btn_FiltrosN.Enabled = true;
                    btn_imprimir.Enabled = true;
                }

            }//fin del if (existe).
            else
            {
                // The period is not in the work calendar, so every filter and output control is
                // disabled, including printing.
                Filtro_Cabecera.Enabled = false; Gb_departamentos.Enabled = false; gb_tipo_empleado.Enabled = false;
                control_filtro_ManoObra.Enabled = false; chk_filtrar_estatus.Enabled = false; gb_filtrar_estatus.Enabled = false; gb_sexo.Enabled = false;
                chk_agrupar_dpto.Enabled = false; chk_salto_pagina.Enabled = false; combo_tipo_reporte.Enabled = false; Btn_OtrosFiltros.Enabled = false; Btn_FiltrosN.Enabled = false;
                btn_imprimir.Enabled = false;

                // The warning is shown only when ValorModificado is -1. Other values disable the
                // controls silently.
                if (Control_FiltroPeriodo.ValorModificado == -1)
                    // se informa al usuario de los datos no encontrados en el calendario.
                    Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(Control_FiltroPeriodo, "Atención!!!, El período [" + Control_FiltroPeriodo.Ano + "-" + Control_FiltroPeriodo.PeriodoPagoTexto + "] seleccionado no existe en el Calendario de Trabajo.\n\n" +
                        "Por favor V E R I F I Q U E...", "AVISO - NO EXISTE EN CALENDARIO DE TRABAJO");
            }//fin del else. 
        }// fin del metodo Filtro_Periodo_actualizar_rango_fechas.



        // evento que se ejecuta cuando se actualiza el filtro de empresa - linea.
        void Actualizar_filtro_empresas_lineas(string resultado)
        {
            // se asigna el resultado.
            resultado_empresa_linea = resultado;

            // se verifica que el resultado no este vacio.
            AgregarQuitar_Tokens("EmpresaPlanta", !string.IsNullOrEmpty(resultado_empresa_linea), false);
        }//fin del metodo Actualizar_filtro_empresas_lineas.


        // evento que se ejecuta cuando se actualiza el filtro de empresa - linea.
        void Actualizar_filtro_departamentos(string empresa, string linea)
        {
            // se asignan las empresa y linea.
            filtro_empresa = empresa; filtro_linea = linea;

            // se asigna el filtro empresa.
            Filtro_Cabecera.Filtro_Empresa = !string.IsNullOrWhiteSpace(resultado_empresa_linea) ? resultado_empresa_linea.Replace("e.", "d.").Replace("p.", "d.") :
            "and d.codigo_empresa + d.codigo_planta = " + Funciones_Comunes.Clases.FuncionesComunesExtension.Comillas(Funciones_Comunes.Clases.Variables.Codigo_empresa + Funciones_Comunes.Clases.Variables.Codigo_planta);

            // se mandan a llenar los departamentos.
            Llenar_grid_departamentos();
        }//fin del evento Actualizar_filtro_departamentos.


        // metodo que se encarga de realizar la sintaxis SQL por departamento.
        string Condicion_filtro_departamentos()
        {
            // The result is empty unless the header filters by department with limiting enabled.
            // In that case, Condicion_filtro adds no department clause.
            string departamentos = string.Empty, codigos_departamentos = string.Empty;
            // se verifica que se desee limitar los departamentos por cabecera.
            if (Filtro_Cabecera.FiltrarPor_Indice == 1)
            {
                // se verifica que el limitar por departamentos este habilitado.
                if (Filtro_Cabecera.Limitar_Departamentos_Enabled)
                {
                    // se verifica que el indice en la seleccion sea el de por seleccion.
                    if (Filtro_Cabecera.RangoEspecificar_Indice == 1)
                    {
                        // se recorren los departamentos.
                        for (int x = 0; x < dgrid_departamentos.DataRowCount; x++)
                        {
                            // se verifica que el departamentos este chequeado.
                            if (Convert.ToInt32(dgrid_departamentos.GetRowCellValue(x, "seleccion")) == 1)
                            {
                                // se actualiza el query.
                                codigos_departamentos = Funciones_Comunes.Clases.FuncionesComunesExtension.Comillas(dgrid_departamentos.GetRowCellValue(x, "codigo_departamento").ToString()) + "," + codigos_departamentos;
                            }//fin del if (Convert.ToInt32(dgrid_departamentos.GetRowCellValue(x, "seleccion")) == 1).
                        }//fin del for (int x = 0; x < dgrid_departamentos.DataRowCount; x++).

                        // se verifica que los departamentos no vengan vacios.
                        if (!string.IsNullOrEmpty(codigos_departamentos))
                        {
                            // se asignan los departamentos.
                            departamentos = " and e.codigo_departamento in(" + codigos_departamentos.TrimEnd(',') + ") " + departamentos;
                        }//fin del if (!string.IsNullOrEmpty(codigos_departamentos)).
                    }//fin del if (Filtro_Cabecera.RangoEspecificar_Indice == 1).
                    else
                    {
                        // se verifica si los codigos del rango de importacion no estan vacios.
                        if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde.Trim()) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta.Trim()))
                        {
                            /// se obtienen los codigos.
                            codigos_departamentos = Formato_codigo_rango(Filtro_Cabecera.Codigo_Desde.Trim()) + " and " + Formato_codigo_rango(Filtro_Cabecera.Codigo_Hasta.Trim()) + " ";
                            // For example, desde "10" and hasta "20" give " and
                            // e.codigo_departamento between 10 and 20 ". With both bounds empty,
                            // no clause is added.
                            departamentos = " and e.codigo_departamento between " + codigos_departamentos + " " + departamentos;
                        }//fin del if else if.
                        else if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde.Trim()) && string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta.Trim()))
                        {
                            // Only the lower bound is given, so the range is open upward.
                            codigos_departamentos = Formato_codigo_rango(Filtro_Cabecera.Codigo_Desde.Trim());
                            // For example, desde "10" gives " and e.codigo_departamento >= 10".
                            departamentos = " and e.codigo_departamento >= " + codigos_departamentos + " " + departamentos;
                        }//fin del else if.
                        else if (string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde.Trim()) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta.Trim()))
                        {
                            // Only the upper bound is given, so the range is open downward.
                            codigos_departamentos = Formato_codigo_rango(Filtro_Cabecera.Codigo_Hasta.Trim());
                            // For example, hasta "20" gives " and e.codigo_departamento <= 20".
                            departamentos = " and e.codigo_departamento <= " + codigos_departamentos + " " + departamentos;
                        }
                    }
                }//fin del if (Filtro_Cabecera.Limitar_Departamentos_Enabled).
            }// fin del if (Filtro_Cabecera.FiltrarPor_Indice == 1).

            // se devuelve la condicion por tipo departamento.
            return departamentos;
        }//fin del metodo Condicion_filtro_departamentos.

        // metodo que devuelve el codigo de un rango como numero o, si no lo es, entre comillas.
        private static string Formato_codigo_rango(string codigo)
        {
            // numero is needed only to satisfy TryParse and is not used afterward.
            long numero;
            // A code that parses as a long under the invariant culture is returned as it was
            // typed, so "0042" stays 0042 and the database compares it numerically. Anything else,
            // including values too large for a long or text with spaces inside, is quoted through
            // Comillas and compared as text.
            return long.TryParse(codigo, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero) ? codigo : Funciones_Comunes.Clases.FuncionesComunesExtension.Comillas(codigo);
        }//fin del metodo Formato_codigo_rango.

        // método que realiza la condición de filtro por tipo de estado de empleado.
        string Condicion_filtro_tipo_estado_empleado()
        {
            // Codes are prepended as they are found, so the IN list comes out in reverse grid
            // order. If no row has seleccion = 1, an empty string is returned and no status clause
            // is added.
            string estatus_empleado = "", codigos_estatus_empleados = "";

            // se recorren los estatus de los empleados.
            for (int x = 0; x < dgrid_estatus_empleado.DataRowCount; x++)
            {
                // se verifica que el estatus este chequeado.
                if (Convert.ToInt32(dgrid_estatus_empleado.GetRowCellValue(x, "seleccion")) == 1)
                {
                    // se actualiza el query.
                    codigos_estatus_empleados = Funciones_Comunes.Clases.FuncionesComunesExtension.Comillas(dgrid_estatus_empleado.GetRowCellValue(x, "codigo_estatus").ToString()) + "," + codigos_estatus_empleados;
                }//fin del if (Convert.ToInt32(dgrid_estatus_empleado.GetRowCellValue(x, "seleccion")) == 1).
            }//fin del for (int x = 0; x < dgrid_estatus_empleado.DataRowCount; x++).

            // se verifica que los estatus no vengan vacios.
            if (!string.IsNullOrEmpty(codigos_estatus_empleados))
            {
                // se asignan los estatus.
                estatus_empleado = " and dh.estatus in(" + codigos_estatus_empleados.TrimEnd(',') + ") " + estatus_empleado;
            }//fin del if (!string.IsNullOrEmpty(codigos_estatus_empleados)).

            // se devuelve el resultado.
            return estatus_empleado;
        }//fin del metodo Condicion_filtro_tipo_estado_empleado.


        // metodo que realiza la condición de filtro por grupo de departamentos.
        string Condicion_filtro_grupo_departamentos()
        {
            // This filters on d.codigo_grupo, so it needs a query that has a table aliased d. It
            // returns empty when no group is checked, which the validation treats as missing.
            string departamentos = string.Empty, codigos_departamentos = string.Empty;

            // se recorren los grupos de departamentos.
            for (int x = 0; x < dgrid_grupo_departamentos.DataRowCount; x++)
            {
                // se verifica que el grupo este chequeado.
                if (Convert.ToInt32(dgrid_grupo_departamentos.GetRowCellValue(x, "seleccion")) == 1)
                {
                    // se actualiza el query.
                    codigos_departamentos = Funciones_Comunes.Clases.FuncionesComunesExtension.Comillas(dgrid_grupo_departamentos.GetRowCellValue(x, "codigo_grupo").ToString()) + "," + codigos_departamentos;
                }//fin del if (Convert.ToInt32(dgrid_grupo_departamentos.GetRowCellValue(x, "seleccion")) == 1).
            }//fin del for (int x = 0; x < dgrid_grupo_departamentos.DataRowCount; x++).

            // se verifica que los departamentos no vengan vacios.
            if (!string.IsNullOrEmpty(codigos_departamentos))
            {
                // se asignan los departamentos.
                departamentos = " and d.codigo_grupo in(" + codigos_departamentos.TrimEnd(',') + ") " + departamentos;
            }//fin del if (!string.IsNullOrEmpty(codigos_departamentos)).


            // se devuelve el resultado.
            return departamentos;
        }//fin del metodo Condicion_filtro_grupo_departamentos.


        // metodo que se encarga de actualizar el filtro por ocupacion.
        void Actualizar_filtro_ocupacion(string resultado)
        {
            // asignamos el resultado.
            resultado_ocupaciones = resultado;
        }//fin del metodo actualizar_filtro_ocupacion.


        // metodo que se encarga de actualizar el filtro por region.
        void Actualizar_filtro_region(string resultado)
        {
            // asignamos el resultado.
            resultado_regiones = resultado;
        }//fin del metodo Actualizar_filtro_region.


        // metodo que se encarga de actualizar el filtro por nacionalidad, sangre y contrato.
        void Actualizar_filtro_nacionalidad_sangre_contrato(string nacionalidad, string tipo_sangre, string tipo_contrato)
        {
            // se asigna los resultados.
            resultado_nacionalidad = nacionalidad; resultado_tipo_sangre = tipo_sangre; resultado_tipo_contrato = tipo_contrato;
        }//fin del metodo Actualizar_filtro_nacionalidad_sangre_contrato.




        // metodo que se encarga de cargar la tokens con los filtros.
        void Cargar_TokensFiltros()
        {
            // lista de datos iniciales.
            List<Filtros> lista_datos_iniciales = new List<Filtros>()
            {
                new Filtros{Codigo = "Departamento", Descripcion = "Departamentos"},
                new Filtros{Codigo = "TiposEstados", Descripcion = "Tipos Estados"},
                new Filtros{Codigo = "TipoEmpleado", Descripcion = "Tipo Empleado"},
                new Filtros{Codigo = "ManoObra", Descripcion = "Mano Obra"},
                new Filtros{Codigo = "Estatus", Descripcion = "Estatus"},
                new Filtros{Codigo = "Sexo", Descripcion = "Sexo"},
                new Filtros{Codigo = "RangoDepartamento", Descripcion = "Rango Departamento"},
                new Filtros{Codigo = "RangoEmpleado", Descripcion = "Rango Empleado"},
                new Filtros{Codigo = "Turno", Descripcion = "Turno"},
                new Filtros{Codigo = "TipoPagoCabecera", Descripcion = "Tipo de Pago"},
                new Filtros{Codigo = "EmpresaPlanta", Descripcion = "Empresa - Planta"},
                new Filtros{Codigo = "Ocupacion", Descripcion = "Ocupación"},
                new Filtros{Codigo = "Region", Descripcion = "Región"},
                new Filtros{Codigo = "GrupoDepartamento", Descripcion = "Grupo Departamento"},
                new Filtros{Codigo = "Nacionalidad", Descripcion = "Nacionalidad"},
                new Filtros{Codigo = "TipoSangre", Descripcion = "Tipo Sangre"},
                new Filtros{Codigo = "TipoContrato", Descripcion = "Tipo Contrato"}
            };



            // se configura el control.
            TokensFiltros.Properties.DisplayMember = "Descripcion";
            // ValueMember must be Codigo because tokens are added by code in EditValue and matched
            // by Validar_TokensFiltros.
            TokensFiltros.Properties.ValueMember = "Codigo";
            // Only the codes in this list can appear as tokens. AgregarQuitar_Tokens is called
            // with these same codes.
            TokensFiltros.Properties.DataSource = lista_datos_iniciales;
            // Typing into the token box is disabled so tokens change only through the filters.
            TokensFiltros.MaskBox.Enabled = false;

            // se realiza un recorrido por la lista.
            for (int i = 0; i < lista_datos_iniciales.Count; i++)
            {
                // se verifica que entre realice.
                if (Validar_TokensFiltros(lista_datos_iniciales[i].Codigo))
                {
                    // se agrega el valor.
                    TokensFiltros.EditValue += lista_datos_iniciales[i].Codigo + ",";
                }//fin del if.
            }//fin del for.
        }//fin del metodo Cargar_TokensFiltros.



        // metodo que se encarga de realizar la validacion de los tokensfiltros.
        bool Validar_TokensFiltros(string codigo)
        {
            // se retorna la comparacion.
            switch (codigo)
            {
                // Each case mirrors the condition under which its filter takes part, so the
                // initial tokens match the form's starting state. An unknown code falls through to
                // false.
                case "Departamento":
                    // These are the same three conditions that enable Gb_departamentos and the
                    // selection branch of Condicion_filtro_departamentos.
                    return Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.Limitar_Departamentos_Enabled &&
                        Filtro_Cabecera.RangoEspecificar_Indice == 1;
                // The token depends only on the box being visible, not on any row being checked.
                case "TiposEstados":
                    return gb_estatus_empleado.Visible;
                // The token depends on the three checkboxes, not on the tipo_empleado string that
                // validation reads.
                case "TipoEmpleado":
                    return chk_asalariado.Checked || chk_por_hora.Checked || chk_produccion.Checked;
                // The token follows the control's option flag, not whether resultado_mano_obra has
                // a value.
                case "ManoObra":
                    return control_filtro_ManoObra.OpcionFiltrarManoObra;
                // The token follows the switch, even when neither Activos nor Inactivos is
                // checked.
                case "Estatus":
                    return chk_filtrar_estatus.Checked;
                // At least one sex box must be checked for the token to show.
                case "Sexo":
                    return chk_masculino.Checked || chk_femenino.Checked;
                // This matches the range branch (index 0) of Condicion_filtro_departamentos.
                case "RangoDepartamento":
                    return Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.Limitar_Departamentos_Enabled && Filtro_Cabecera.RangoEspecificar_Indice == 0;
                // This matches the employee range branch of Condicion_filtro.
                case "RangoEmpleado":
                    return Filtro_Cabecera.FiltrarPor_Indice == 0;
                // The same Codigo_Turno test controls the e.codigo_programa clause in
                // Condicion_filtro.
                case "Turno":
                    return !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Turno);
                // The token follows only the visibility of the header combo, the same as its
                // EditValueChanged handler.
                case "TipoPagoCabecera":
                    return Filtro_Cabecera.Combo_Tipo_Pago.Visible;
                // This follows the same rule as Actualizar_filtro_empresas_lineas.
                case "EmpresaPlanta":
                    return !string.IsNullOrEmpty(resultado_empresa_linea);
                // The token follows the occupation control's option flag.
                case "Ocupacion":
                    return control_filtro_ocupacion.OpcionFiltrarOcupacion;
                // The token follows the region control's option flag.
                case "Region":
                    return control_filtro_region.OpcionFiltrarRegion;
                // The token follows the group checkbox, even when no group is checked.
                case "GrupoDepartamento":
                    return chk_filtrar_grupo_departamentos.Checked;
                // The token follows the nationality option flag on the shared control.
                case "Nacionalidad":
                    return control_filtro_nacionalidad_sangre_contrato.OpcionFiltrarNacionalidad;
                // The token follows the blood type option flag on the shared control.
                case "TipoSangre":
                    return control_filtro_nacionalidad_sangre_contrato.OpcionFiltrarTipoSangre;
                // The token follows the contract type option flag on the shared control.
                case "TipoContrato":
                    return control_filtro_nacionalidad_sangre_contrato.OpcionFiltrarTipoContrato;

            }//fin del switch.

            // se devuelve falso.
            return false;
        }//fin del metodo Validar_TokensFiltros.





    }
}
