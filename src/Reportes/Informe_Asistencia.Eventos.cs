/*
 * Partial class of the attendance report form that handles the filter controls' events and keeps
 * the token editor in step with them. TokensFiltros holds the active filters as one
 * comma-separated string, and AgregarQuitar_Tokens is the single place that adds or removes a
 * filter name from it. When the token is removed from the editor itself, the same method also
 * resets the matching filter controls. The date, pay-type and period handlers run the pay calendar
 * check through funciones.ExisteEnCalendario and then enable or disable the same set of filter
 * controls and the print button. The other handlers refill or mark the department grids and switch
 * the advanced-filter pages.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Funciones_Comunes;
using Reloj.Clases;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Reloj.Reportes
{
    public partial class Informe_Asistencia : XtraForm
    {
        #region Agregar Tokens en el Control TokenEdit
        /// <summary>
        /// Adds or removes one filter name in TokensFiltros, whose EditValue is kept as a string of
        /// names each followed by a comma, e.g. "Sexo,Estatus,". Agregar chooses between adding and
        /// removing. When Validar is true, a removal also resets the controls behind that filter.
        /// Callers that set the controls themselves pass Validar false so that this reset does not
        /// run on the controls that called it.
        /// </summary>
        private void AgregarQuitar_Tokens(String codigo,Boolean Agregar = true, Boolean Validar = true)
        {
            // Splits the current value into names, dropping the empty entry that the trailing
            // comma leaves. For "Sexo,Estatus," this gives ["Sexo","Estatus"]. The list is null
            // when the editor holds no value.
            var lista = TokensFiltros.EditValue != null ? TokensFiltros.EditValue.ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList() : null;

            // Adding skips a name that is already present, so calling twice for the same filter
            // still leaves one token.
            if (Agregar == true)
            {
                var existe = false;

                if (lista != null)
                    foreach (var t in lista)
                    {
                        if (t.Trim().Equals(codigo.Trim()))
                        {
                            existe = true;
                            break;
                        }
                    }

                // With a null EditValue the object += string concatenation starts from an empty
                // string, so adding "Region" gives "Region,". Adding it to "Sexo," gives
                // "Sexo,Region,".
                if (existe == false || lista == null)
                    TokensFiltros.EditValue += codigo.Trim() + ",";

            }
            else
            { //Quitar Token seleccionado
                // The null check comes before any use of lista, which is null only in that case.
                // Removing a name that is absent leaves the list unchanged, and it is rebuilt the
                // same.
                if (TokensFiltros.EditValue != null)
                {
                    lista.Remove(codigo.Trim());
                    // Clears the value and rebuilds it from what is left, so every name keeps its
                    // trailing comma. Removing "Sexo" from "Sexo,Estatus," gives "Estatus,".
                    TokensFiltros.EditValue = null;

                    //Recargando los tokens a partir de la lista
                    foreach (var t in lista)
                        TokensFiltros.EditValue += t.Trim() + ",";
                }
            }

            // Resets the controls behind the filter. Unchecking a box here raises its
            // CheckedChanged handler, which calls back into this method with Agregar false. The
            // token is already gone and the box is already off, so that second pass changes
            // nothing and raises no further event.
            if (Validar == true)
            {
                switch (codigo)
                {
                    // The Departamento and RangoDepartamento cases act the same way. Removing
                    // either one sets the header's radio group to index 1 and clears the
                    // department limit. Adding either one turns the limit on.
                    case "Departamento":
                        if (Agregar == false)
                        {
                            Filtro_Cabecera.Radiogroup_Empleado_Departamento.SelectedIndex = 1;
                            Filtro_Cabecera.Chk_Limitar_por_Departamentos.Checked = false;
                        }
                        else {
                            Filtro_Cabecera.Chk_Limitar_por_Departamentos.Checked = true;
                        }
                        break;
                    case "TiposEstados":
                        if (Agregar == false)
                        {
                            // Sets the box on and then off so that its CheckedChanged fires even
                            // when it was already off. That handler writes 1 and then 0 into every
                            // row's seleccion cell, which leaves no employee status selected.
                            Chk_Todos_Estatus_Empleado.Checked = true;
                            Chk_Todos_Estatus_Empleado.Checked = false;
                        }
                        break;
                    case "TipoEmpleado":
                        if (Agregar == false)
                        {
                            // Clears all three employee-type boxes, so no type is left selected
                            // once the token is gone.
                            chk_asalariado.Checked = false;
                            chk_por_hora.Checked = false;
                            chk_produccion.Checked = false;
                        }
                        break;
                    case "ManoObra":
                        if (Agregar == false)
                            control_filtro_ManoObra.Chk_Mano_Obra.Checked = false;
                        break;
                    case "Estatus":
                        if (Agregar == false)
                            chk_filtrar_estatus.Checked = false;
                        break;
                    case "Sexo":
                        if (Agregar == false)
                        {
                            chk_masculino.Checked = false;
                            chk_femenino.Checked = false;
                        }
                        break;
                    case "RangoDepartamento":
                        if (Agregar == false)
                        {
                            Filtro_Cabecera.Radiogroup_Empleado_Departamento.SelectedIndex = 1;
                            Filtro_Cabecera.Chk_Limitar_por_Departamentos.Checked = false;
                        }
                        else 
                        {
                            Filtro_Cabecera.Chk_Limitar_por_Departamentos.Checked = true;
                        }
                        break;
                    // Removing the employee range sets the radio group back to index 1 and empties
                    // both the from and to codes.
                    case "RangoEmpleado":
                        if (Agregar == false)
                        {
                            Filtro_Cabecera.Radiogroup_Empleado_Departamento.SelectedIndex = 1;
                            Filtro_Cabecera.Txt_codigo_desde.EditValue = "";
                            Filtro_Cabecera.Txt_codigo_hasta.EditValue = "";
                        }
                        break;
                    // Removing the shift filter empties both the shift code and its description.
                    case "Turno":
                        if (Agregar == false)
                        {
                            Filtro_Cabecera.Txt_Codigo_Turno.EditValue = "";
                            Filtro_Cabecera.Txt_descripcion_turno.EditValue = "";
                        }
                        break;
                    case "TipoPagoCabecera":
                        if (Agregar == false)
                        {
                            // Resets the header pay-type combo to its first item only while the
                            // combo is visible.
                            if (Filtro_Cabecera.Combo_Tipo_Pago.Visible)
                                Filtro_Cabecera.Combo_Tipo_Pago.ItemIndex = 0;
                        }
                        break;
                    case "EmpresaPlanta":
                        if (Agregar == false)
                        {
                            // Clears the lines box, then turns the companies box on and off so
                            // that a change is raised even if it was already off.
                            control_empresas_lineas.Chk_Todos_Lineas.Checked = false;
                            control_empresas_lineas.Chk_Todos_Empresas.Checked = true;
                            control_empresas_lineas.Chk_Todos_Empresas.Checked = false;
                        }
                        break;
                    case "Ocupacion":
                        if (Agregar == false)
                            control_filtro_ocupacion.Chk_Filtrar_Ocupacion.Checked = false;
                        break;
                    case "Region":
                        if (Agregar == false)
                            control_filtro_region.Chk_Filtrar_por_Region.Checked = false;
                        break;
                    case "GrupoDepartamento":
                        if (Agregar == false)
                            chk_filtrar_grupo_departamentos.Checked = false;
                        break;
                    case "Nacionalidad":
                        if (Agregar == false)
                            control_filtro_nacionalidad_sangre_contrato.Chk_Filtrar_por_Nacionalidad.Checked = false;
                        break;
                    case "TipoSangre":
                        if (Agregar == false)
                            control_filtro_nacionalidad_sangre_contrato.Chk_Filtrar_por_Tipo_Sangre.Checked = false;
                        break;
                    case "TipoContrato":
                        if (Agregar == false)
                            control_filtro_nacionalidad_sangre_contrato.Chk_Filtrar_por_TipoContrato.Checked = false;
                        break;
                }
            }
        }
        #endregion

        #region Eventos de los Controles

        private void TokensFiltros_Properties_TokenRemoving(object sender, TokenEditTokenRemovingEventArgs e)
        {
            // Runs when the user removes a token in the editor. The token's value is the filter
            // name, and passing Validar true resets the matching controls.
            AgregarQuitar_Tokens(e.Token.Value.ToString(), false, true);
        }
        #region Pestaña Principal
        /// <summary>
        /// Reacts to a user change of the pay type. Any value except "T" is checked against the pay
        /// calendar for the chosen dates. A failed check disables the filter controls and the print
        /// button. A passed check, or "T", enables them again.
        /// </summary>
        private void Combo_tipo_pago_EditValueChanged(object sender, EventArgs e)
        {
            // IsModified limits this handler to edits made through the editor, so setting the
            // value in code does not rerun the calendar check.
            if (((BaseEdit)combo_tipo_pago).IsModified)
            {
                if (!((((object)combo_tipo_pago.EditValue).ToString()).Equals("T")))
                {
                    // Passes the pay type and both dates without their time part, together with
                    // the fixed extra arguments that the other calendar checks in this file also
                    // use.
                    if (!funciones.ExisteEnCalendario(((object)combo_tipo_pago.EditValue).ToString()
                            , Fecha_desde.DateTime.Date
                            , Fecha_hasta.DateTime.Date
                            , 0
                            , 0
                            , false
                            , true
                            , false))
                    {
                        // On a failed check, every filter group, the report options, both filter
                        // buttons and printing are disabled. Focus moves to the start date so the
                        // user can pick another range.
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
                    }
                    else
                    {
                        // In FormaExterna mode the enabled state comes from
                        // Habilitar_deshabilitar_controles instead of the settings listed below.
                        if (FormaExterna) //Si es si se ejucta del Reloj, asume los controles de la Forma activa
                            Habilitar_deshabilitar_controles();
                        else
                        {
                            Filtro_Cabecera.Enabled = true;
                            // The department group is enabled only when the header allows limiting
                            // by department and both FiltrarPor_Indice and RangoEspecificar_Indice
                            // are 1. Any other combination leaves it disabled.
                            Gb_departamentos.Enabled = (Filtro_Cabecera.Limitar_Departamentos_Enabled == true && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1 ? true : false);
                            gb_tipo_empleado.Enabled = true;
                            control_filtro_ManoObra.Enabled = true;
                            chk_filtrar_estatus.Enabled = true;
                            gb_filtrar_estatus.Enabled = true;
                            gb_sexo.Enabled = true;
                            chk_agrupar_dpto.Enabled = true;
                            chk_salto_pagina.Enabled = true;
                            combo_tipo_reporte.Enabled = true;
                            Btn_OtrosFiltros.Enabled = true;
                            Btn_FiltrosN.Enabled = false;

                            if (FormaExterna)
                                btn_imprimir.Enabled = (cantidad_empleados > 0 ? true : false);
                            else
                                btn_imprimir.Enabled = true;
                        }
                    }
                }
                else
                {
                    if (FormaExterna) //Si es si se ejucta del Reloj, asume los controles de la Forma activa
                        Habilitar_deshabilitar_controles();
                    else
                    {
                        Filtro_Cabecera.Enabled = true;
                        Gb_departamentos.Enabled = (Filtro_Cabecera.Limitar_Departamentos_Enabled == true && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1 ? true : false);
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

                        if (FormaExterna)
                            btn_imprimir.Enabled = (cantidad_empleados > 0 ? true : false);
                        else
                            btn_imprimir.Enabled = true;
                    }
                }

            }
        }

        /// <summary>
        /// Callback that lets the header filter control turn the department group on or off
        /// directly.
        /// </summary>
        private void Filtro_Cabecera_EspecificarEnabled(bool valor)
        {
            Gb_departamentos.Enabled = valor;
        }

        #endregion
        #region Pestaña Estado
        private void Chk_filtrar_estatus_CheckedChanged(object sender, EventArgs e)
        {
            // The status group is editable only while its filter box is checked, and the "Estatus"
            // token follows the same state.
            gb_filtrar_estatus.Enabled = chk_filtrar_estatus.Checked;
            AgregarQuitar_Tokens("Estatus", chk_filtrar_estatus.Checked);
        }
        /// <summary>
        /// Writes 1 or 0 into the seleccion cell of every status row, matching the select-all box.
        /// </summary>
        private void Chk_seleccionar_todos_estatus_empleado_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgrid_estatus_empleado.DataRowCount; i++)
            {
                dgrid_estatus_empleado.SetRowCellValue(i, "seleccion", Chk_Todos_Estatus_Empleado.Checked == true ? 1 : 0);
            }
            // Validar is false here because a removal with validation would toggle this same
            // select-all box and clear the rows again.
            AgregarQuitar_Tokens("TiposEstados", Chk_Todos_Estatus_Empleado.Checked, false);
        }

        /// <summary>
        /// Handler for the status grid's check column. It keeps the "TiposEstados" token present
        /// exactly while at least one row is selected.
        /// </summary>
        private void ColumnaCheck_TiposEstados_CheckedChanged(object sender, EventArgs e)
        {
            var Seleccionados = false;
            for (int i = 0; i < dgrid_estatus_empleado.DataRowCount; i++)
            {
                // Convert.ToInt16 turns a null cell into 0, so an empty cell counts as not
                // selected. The loop stops at the first selected row.
                if (Convert.ToInt16(dgrid_estatus_empleado.GetRowCellValue(i, "seleccion")) == 1)
                {
                    Seleccionados = true;
                    break;
                }
            }
            // Validar is false so that losing the last selection does not run the select-all reset
            // on the grid.
            AgregarQuitar_Tokens("TiposEstados", Seleccionados, false);
        }
        #endregion
        #region Pestaña Sexo
        private void Chk_Sexo_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both sex boxes, and it acts only for edits made through the editor. The
            // "Sexo" token stays while either box is checked.
            if (((BaseEdit)(sender as CheckEdit)).IsModified)
                AgregarQuitar_Tokens("Sexo", (chk_femenino.Checked || chk_masculino.Checked) ? true : false);
        }
        #endregion
        #region Pestaña TipoEmpleado
        private void Chk_TipoEmpleado_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the three employee-type boxes. The "TipoEmpleado" token stays while any
            // one of them is checked.
            if (((BaseEdit)(sender as CheckEdit)).IsModified)
                AgregarQuitar_Tokens("TipoEmpleado", (chk_asalariado.Checked || chk_por_hora.Checked || chk_produccion.Checked) ? true : false);
        }
        #endregion
        #region Pestaña MasOpciones
        private void Control_filtro_ManoObra_Chk_FiltrarPorManoObra_CheckedChanged(object sender, EventArgs e)
        {
            // Each of these handlers maps one filter box inside a child filter control to its
            // token. The box's checked state decides whether the token is added or removed.
            AgregarQuitar_Tokens("ManoObra", control_filtro_ManoObra.Chk_Mano_Obra.Checked);
        }
        private void Control_filtro_ocupacion_Chk_FiltrarPorOcupacion_CheckedChanged(object sender, EventArgs e)
        {
            AgregarQuitar_Tokens("Ocupacion", control_filtro_ocupacion.Chk_Filtrar_Ocupacion.Checked);
        }
        private void Control_filtro_region_Chk_FiltrarPorRegion_CheckedChanged(object sender, EventArgs e)
        {
            AgregarQuitar_Tokens("Region", control_filtro_region.Chk_Filtrar_por_Region.Checked);
        }
        #endregion
        #region Pestaña FiltroN
        private void Control_filtro_nacionalidad_sangre_contrato_Chk_FiltrarPorNacionalidad_CheckedChanged(object sender, EventArgs e)
        {
            // The nationality, contract-type and blood-type boxes all sit in one child control,
            // but each box has its own token.
            AgregarQuitar_Tokens("Nacionalidad", control_filtro_nacionalidad_sangre_contrato.Chk_Filtrar_por_Nacionalidad.Checked);
        }
        private void Control_filtro_nacionalidad_sangre_contrato_Chk_FiltrarPorTipoContrato_CheckedChanged(object sender, EventArgs e)
        {
            AgregarQuitar_Tokens("TipoContrato", control_filtro_nacionalidad_sangre_contrato.Chk_Filtrar_por_TipoContrato.Checked);
        }

        private void Control_filtro_nacionalidad_sangre_contrato_Chk_FiltrarPorTipoSangre_CheckedChanged(object sender, EventArgs e)
        {
            AgregarQuitar_Tokens("TipoSangre", control_filtro_nacionalidad_sangre_contrato.Chk_Filtrar_por_Tipo_Sangre.Checked);
        }
        #endregion

        #endregion

        #region Métodos: Fechas

        /// <summary>
        /// Keeps the start date from passing the end date. When the end date is disabled, the end
        /// date follows the start date on every change.
        /// </summary>
        private void Fecha_desde_EditValueChanged(object sender, EventArgs e)
        {
            //Si el control Fecha Hasta tiene una fecha ya indicada comparar si la fecha nueva digitada es mayor que la fecha hasta
            //De ser asi igualar la fecha hasta con la fecha desde
            if (!string.IsNullOrEmpty(Fecha_hasta.Text) && !Fecha_hasta.Text.Equals("Indicar Fecha"))
            {
                // With the end date enabled, it is pushed forward only when the new start date is
                // later. For example, a start of the 10th with an end of the 5th moves the end to
                // the 10th.
                if (Fecha_hasta.Enabled)
                {
                    // Only the date parts are compared, so times of day never trigger the
                    // adjustment.
                    if (Fecha_desde.DateTime.Date.CompareTo(Fecha_hasta.DateTime.Date) == 1)
                        Fecha_hasta.EditValue = Fecha_desde.EditValue;
                }
                else
                    Fecha_hasta.EditValue = Fecha_desde.EditValue;
            }
        }
        /// <summary>
        /// The reverse rule for the end date. The text "Indicar Fecha" is the empty-date display
        /// and counts as no date.
        /// </summary>
        private void Fecha_hasta_EditValueChanged(object sender, EventArgs e)
        {
            //Si el control fecha desde tiene una fecha ya indicada comparar si la fecha nueva digitada es menos que la fecha desde
            //De ser asi igualar la fecha desde con la fecha hasta
            if (!string.IsNullOrEmpty(Fecha_desde.Text) && !Fecha_desde.Text.Equals("Indicar Fecha"))
            {
                // An end date earlier than the start date pulls the start back to it. For example,
                // an end of the 3rd with a start of the 8th makes both the 3rd.
                if (Fecha_hasta.DateTime.Date.CompareTo(Fecha_desde.DateTime.Date) < 0)
                    Fecha_desde.EditValue = Fecha_hasta.EditValue;
            }
        }

        /// <summary>
        /// Runs the pay calendar check when the start date has been edited by the user and focus is
        /// leaving it. It uses the same enable and disable sets as the pay-type handler, and
        /// e.Cancel is never set.
        /// </summary>
        private void Fecha_desde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The check runs only when the editor reports a user modification, so leaving the
            // field without a change does not check again.
            if (((BaseEdit)Fecha_desde).IsModified)
            {
                if (!funciones.ExisteEnCalendario(((object)combo_tipo_pago.EditValue).ToString()
                        , Fecha_desde.DateTime.Date
                        , Fecha_hasta.DateTime.Date
                        , 0
                        , 0
                        , false
                        , true
                        , false))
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
                }
                else
                {
                    if (FormaExterna) //Si es si se ejucta del Reloj, asume los controles de la Forma activa
                        Habilitar_deshabilitar_controles();
                    else
                    {
                        Filtro_Cabecera.Enabled = true;
                        Gb_departamentos.Enabled = (Filtro_Cabecera.Limitar_Departamentos_Enabled == true && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1 ? true : false);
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

                        if (FormaExterna)
                            btn_imprimir.Enabled = (cantidad_empleados > 0 ? true : false);
                        else
                            btn_imprimir.Enabled = true;
                    }
                }
            }

        }

        /// <summary>
        /// The same check for the end date. On failure, focus goes back to the end date instead of
        /// the start date.
        /// </summary>
        private void Fecha_hasta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((BaseEdit)Fecha_hasta).IsModified)
            {
                if (!funciones.ExisteEnCalendario(((object)combo_tipo_pago.EditValue).ToString()
                        , Fecha_desde.DateTime.Date
                        , Fecha_hasta.DateTime.Date
                        , 0
                        , 0
                        , false
                        , true
                        , false))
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
                    Fecha_hasta.Focus();
                }
                else
                {
                    if (FormaExterna) //Si es si se ejucta del Reloj, asume los controles de la Forma activa
                        Habilitar_deshabilitar_controles();
                    else
                    {
                        Filtro_Cabecera.Enabled = true;
                        Gb_departamentos.Enabled = (Filtro_Cabecera.Limitar_Departamentos_Enabled == true && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1 ? true : false);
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

                        if (FormaExterna)
                            btn_imprimir.Enabled = (cantidad_empleados > 0 ? true : false);
                        else
                            btn_imprimir.Enabled = true;
                    }
                }

            }
        }
        #endregion

        #region Métodos: Creados

        //Calendario Pago
        private void Radiob_fecha_periodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Validar_check_fechas_periodo runs first, before the selected index is read and
            // before either branch below.
            Validar_check_fechas_periodo();

            // Index 0 uses the date range, so the pay calendar is checked with the enable and
            // disable sets used above. On failure, focus goes to the end date.
            if (Radiob_fecha_periodo.SelectedIndex == 0)
            {
                if (!funciones.ExisteEnCalendario(((object)combo_tipo_pago.EditValue).ToString()
                        , Fecha_desde.DateTime.Date
                        , Fecha_hasta.DateTime.Date
                        , 0
                        , 0
                        , false
                        , true
                        , false))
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
                    Fecha_hasta.Focus();
                }
                else
                {
                    if (FormaExterna) //Si es si se ejucta del Reloj, asume los controles de la Forma activa
                        Habilitar_deshabilitar_controles();
                    else
                    {
                        Filtro_Cabecera.Enabled = true;
                        Gb_departamentos.Enabled = (Filtro_Cabecera.Limitar_Departamentos_Enabled == true && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1 ? true : false);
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

                        if (FormaExterna)
                            btn_imprimir.Enabled = (cantidad_empleados > 0 ? true : false);
                        else
                            btn_imprimir.Enabled = true;
                    }
                }
            }
            else
            {
                // Any other index hands control to the period filter control's EjecutarEvento.
                Control_FiltroPeriodo.EjecutarEvento();
            }

        }

        #region Tipo de Empleado
        /// <summary>
        /// Writes 1 or 0 into the seleccion cell of every department row, matching the select-all
        /// box.
        /// </summary>
        private void Chk_todos_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgrid_departamentos.DataRowCount; i++)
            {
                dgrid_departamentos.SetRowCellValue(i, "seleccion", (Chk_todos_departamentos.Checked == true ? 1 : 0));
            }
        }
        /// <summary>
        /// Refills the department grid whenever the inactive-department option changes.
        /// </summary>
        private void Chk_inactivos_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            Llenar_grid_departamentos();
        }
        #endregion


        #region Grupo Departamentos
        /// <summary>
        /// While the group filter is on, the group selection is turned into a condition and the
        /// department grid is refilled with it.
        /// </summary>
        private void Chk_filtrar_grupo_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_filtrar_grupo_departamentos.Checked)
            {
                Gb_grupo_departamentos.Enabled = true;
                resultado_grupo_departamento = Condicion_filtro_grupo_departamentos();
                Llenar_grid_departamentos();
            }
            else
            {
                Gb_grupo_departamentos.Enabled = false;
                // Switching the filter off empties the stored condition before the refill, so the
                // refill sees no group condition.
                resultado_grupo_departamento = string.Empty;
                Llenar_grid_departamentos();
            }
            // The "GrupoDepartamento" token follows the box. Removing that token from the editor
            // unchecks the box, which comes back here with the box off.
            AgregarQuitar_Tokens("GrupoDepartamento", chk_filtrar_grupo_departamentos.Checked);
        }
        private void Chk_todos_grupos_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            // Writes 1 or 0 into the seleccion cell of every group row, matching the select-all
            // box.
            for (int i = 0; i < dgrid_grupo_departamentos.DataRowCount; i++)
            {
                dgrid_grupo_departamentos.SetRowCellValue(i, "seleccion", (chk_todos_grupos_departamentos.Checked == true ? 1 : 0));
            }
        }
        /// <summary>
        /// Any edit to a group row rebuilds the condition and the department grid, but only while
        /// the group filter is on. Otherwise edits are stored without refiltering.
        /// </summary>
        private void Dgrid_grupo_departamentos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (chk_filtrar_grupo_departamentos.Checked)
            {
                resultado_grupo_departamento = Condicion_filtro_grupo_departamentos();
                Llenar_grid_departamentos();
            }
        }
        #endregion

        #region Filtros Avanzados
        /// <summary>
        /// Switches the filter page from the header navigation. Elements with a null Tag are
        /// ignored.
        /// </summary>
        private void TileNavPane_Header_ElementClick(object sender, NavElementEventArgs e)
        {
            if (e.Element != null)
                if (e.Element.Tag != null)
                {
                    // The element's Tag is used as the page index. For example, a Tag of 2 selects
                    // page 2 and the title "Filtro N".
                    Frame_Filtros.SelectedPageIndex = Convert.ToInt16(e.Element.Tag);

                    String Titulo = "";
                    switch (Convert.ToInt16(e.Element.Tag))
                    {
                        // Tag 0, and any value other than 1 or 2, gets the main-filters title.
                        default:
                            Titulo = "Filtros Principales";
                            break;
                        case 1:
                            Titulo = "Otros Filtros";
                            break;
                        case 2:
                            Titulo = "Filtro N";
                            break;
                    }

                    Lbl_HeaderFiltro.Caption = Titulo;
                    // The header label copies the clicked element's SVG image, so its icon matches
                    // the selected page.
                    Lbl_HeaderFiltro.ImageOptions.SvgImage = e.Element.ImageOptions.SvgImage;
                }
        }
        #endregion
        #endregion
    }
}
