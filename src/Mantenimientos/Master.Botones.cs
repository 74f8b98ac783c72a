/*
 * Holds the button handlers of the Master form, which build a filtered employee query and open the
 * timekeeping dialogs for the employees chosen in the grid. Btn_ejecutar_consulta_Click gathers
 * the filter pieces into filtro_final and reloads the grid. Every dialog handler first calls
 * Seleccionar_empleados, which gates the dialog and is read alongside the shared
 * dataset_empleados_seleccionados and cantidad_empleados. Each modal form receives a copy of that
 * dataset, some also get the pay type from combo_tipo_pago, and the child's fields are reset after
 * ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Controles;

namespace Reloj.Mantenimientos
{
    public partial class Master : DevExpress.XtraEditors.XtraForm
    {
        #region Metodos
        /// <summary>
        /// Runs the employee query: it validates the selection, runs each filter control's event,
        /// joins the filter pieces into filtro_final, then reloads the grid, totals and button
        /// states.
        /// </summary>
        private void Btn_ejecutar_consulta_Click(object sender, EventArgs e)
        {
            // When this check fails, nothing else runs and filtro_final keeps its previous value.
            if (!Validar_seleccion_empleado_departamento()) return;

            // These calls run before the concatenation below, which reads the resultado_* fields;
            // moving them after it would build the filter from whatever those fields held before.
            control_filtro_ManoObra.EjecutarEvento();
            control_empresas_lineas.EjecutarEvento();
            control_filtro_ocupacion.EjecutarEvento();
            control_filtro_region.EjecutarEvento();
            control_filtro_nacionalidad_sangre_contrato.EjecutarEvento();
            resultado_departamentos = Condicion_filtro_departamentos();

            // The pieces are joined with no separator added here, so each piece carries its own
            // connecting text; an empty piece adds nothing.
            filtro_final = Condicion_filtro() + resultado_empresa_linea + resultado_departamentos + resultado_ocupaciones + resultado_regiones + resultado_nacionalidad + resultado_tipo_sangre + resultado_tipo_contrato;
            // The sense is inverted from the check above: a true result here means stop, so the
            // grid is not reloaded.
            if (Validar_opciones_filtros()) return;

            Cargar_datos();
            Total_empleados();
            Estado_botones();
            // The "all employees" box is cleared after every reload, so a new result set starts
            // unselected.
            Chk_todos_empleados.Checked = false;
        }

        /// <summary>
        /// Only the glyph button opens the lookup; other button kinds on the editor are ignored.
        /// The target editor is passed so the same lookup fills either end of the range.
        /// </summary>
        private void Txt_codigo_desde_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
                Obtener_empleado_departamento(this.Txt_codigo_desde);
        }

        /// <summary>
        /// Same lookup as the "desde" editor, filling the "hasta" end of the range.
        /// </summary>
        private void Txt_codigo_hasta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
                Obtener_empleado_departamento(this.Txt_codigo_hasta);
        }

        /// <summary>
        /// Opens the shift maintenance form as a picker, with externo set before it is shown, and
        /// copies the chosen shift code back.
        /// </summary>
        private void Txt_codigo_turno_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                // Cleared first, so closing the picker without a choice leaves the box empty
                // rather than keeping the old code.
                Txt_codigo_turno.Text = String.Empty;
                Mantenimiento_de_Turnos turnos = new Mantenimiento_de_Turnos();
                turnos.externo = true;
                turnos.ShowDialog();
                // The code is copied only when the picker reports a selection.
                if (turnos.seleccionado == true)
                {
                    Txt_codigo_turno.Text = turnos.codigo_turno;
                    turnos.externo = false;
                }
            }
        }

        /// <summary>
        /// Opens punch transfer for the selected employees; with no selection, a warning is shown
        /// on the employees group box instead.
        /// </summary>
        private void Btn_transferir_ponches_Click(object sender, EventArgs e)
        {
            if (!Seleccionar_empleados())
            {
                ValidadorCampos.ValidarCampo(Gb_Empleados, "No se han seleccionado empleados.\nPor favor seleccione al menos un empleado para acceder a esta opción.", "AVISO - SELECCIONAR EMPLEADOS");
            }
            else
            {
                Reloj.Procesos.Transferir_Ponches trans = new Procesos.Transferir_Ponches();
                trans.cantidad_empleados = this.cantidad_empleados;
                // DataSet.Copy gives the child its own structure and rows, so clearing the child's
                // dataset later leaves this form's selection intact.
                trans.Dataset_empleados = dataset_empleados_seleccionados.Copy();
                trans.forma_externa = true;
                // The flags are set before ShowDialog so the child sees them while shown; they are
                // reset after it returns, before Dispose.
                trans.Desabilitar_empleado = true;
                trans.ShowDialog();
                trans.cantidad_empleados = 0;
                trans.Desabilitar_empleado = false;
                trans.forma_externa = false;
                trans.Dataset_empleados.Clear();
                trans.Dispose();
            }
        }

        private void Btn_cierre_diario_Click(object sender, EventArgs e)
        {
            if (!Seleccionar_empleados())
            {
                ValidadorCampos.ValidarCampo(Gb_Empleados, "No se han seleccionado empleados.\nPor favor seleccione al menos un empleado para acceder a esta opción.", "AVISO - SELECCIONAR EMPLEADOS");
            }
            else
            {
                // Daily close follows the transfer pattern, but the dataset is handed over only
                // when the grid has rows and at least one employee is counted.
                Reloj.Procesos.Cierre_Diario cd = new Procesos.Cierre_Diario();
                cd.cantidad_empleados = this.cantidad_empleados;
                cd.forma_externa = true;
                cd.Desabilitar_empleado = true;
                // When either count is zero, Dataset_empleados keeps whatever value the child form
                // gives it.
                if (dgrid_empleados.RowCount > 0)
                { if (cantidad_empleados > 0) cd.Dataset_empleados = dataset_empleados_seleccionados.Copy(); }
                cd.ShowDialog();
                cd.cantidad_empleados = 0;
                cd.Desabilitar_empleado = false;
                cd.forma_externa = false;
                cd.Dataset_empleados.Clear();
                cd.Dispose();
            }
        }

        /// <summary>
        /// Hour authorization needs a pay type as well as a selection.
        /// </summary>
        private void Btn_autorizacion_Click(object sender, EventArgs e)
        {
            // A true result from ValidarTipoPago means stop; the pay type is checked before the
            // employee selection.
            if (ValidarTipoPago()) return;
            if (!Seleccionar_empleados())
            {
                ValidadorCampos.ValidarCampo(Gb_Empleados, "No se han seleccionado empleados.\nPor favor seleccione al menos un empleado para acceder a esta opción.", "AVISO - SELECCIONAR EMPLEADOS");
            }
            else
            {
                Autorizacion_Horas hora = new Autorizacion_Horas();
                hora.cantidad_empleados = this.cantidad_empleados;
                // The pay type is passed as the text of the combo's EditValue.
                hora.TipoPago = combo_tipo_pago.EditValue.ToString();
                hora.Dataset_empleados = dataset_empleados_seleccionados.Copy();
                hora.ShowDialog();
                hora.cantidad_empleados = 0;
                hora.Dataset_empleados.Clear();
                hora.Dispose();
            }
        }

        /// <summary>
        /// Manual punch entry uses the same pay-type and selection checks as authorization.
        /// </summary>
        private void Btn_ponchar_individual_Click(object sender, EventArgs e)
        {
            if (ValidarTipoPago()) return;
            if (!Seleccionar_empleados())
            {
                ValidadorCampos.ValidarCampo(Gb_Empleados, "No se han seleccionado empleados.\nPor favor seleccione al menos un empleado para acceder a esta opción.", "AVISO - SELECCIONAR EMPLEADOS");
            }
            else
            {
                Registro_Manual_Ponches manual = new Registro_Manual_Ponches();
                manual.cantidad_empleados = this.cantidad_empleados;
                manual.TipoPago = combo_tipo_pago.EditValue.ToString();
                manual.Dataset_empleados = dataset_empleados_seleccionados.Copy();
                manual.ShowDialog();
                manual.cantidad_empleados = 0;
                manual.Dataset_empleados.Clear();
                manual.Dispose();
            }
        }

        /// <summary>
        /// Opens shift assignment; if the child reports saved records, the query is rerun and the
        /// earlier selection is restored on the new rows.
        /// </summary>
        private void Btn_asignar_turnos_Click(object sender, EventArgs e)
        {
            if (!Seleccionar_empleados())
            {
                ValidadorCampos.ValidarCampo(Gb_Empleados, "No se han seleccionado empleados.\nPor favor seleccione al menos un empleado para acceder a esta opción.", "AVISO - SELECCIONAR EMPLEADOS");
            }
            else
            {
                Asignar_Turno turno = new Asignar_Turno();
                turno.cantidad_empleados = cantidad_empleados;
                // The copy is handed over only when the grid has rows and at least one employee is
                // counted.
                if (dgrid_empleados.RowCount > 0)
                { if (cantidad_empleados > 0) turno.Dataset_empleados = dataset_empleados_seleccionados.Copy(); }
                turno.ShowDialog();
                turno.cantidad_empleados = 0;
                turno.Dataset_empleados.Clear();
                if (turno.registros_salvados == true)
                {
                    // The flag is reset on the child before the query reruns.
                    turno.registros_salvados = false;
                    // Rerunning the query reloads dataset_datos and clears the "all employees"
                    // box; if its validation stops early, the loop below works on the previous
                    // rows.
                    Btn_ejecutar_consulta_Click(sender, e);
                    // The loop relies on empleados_seleccionados still holding the ids from before
                    // the reload. For example, with ids {12, 40}, only the rows whose
                    // codigo_empleado is 12 or 40 get seleccion = 1.
                    for (int i = 0; i < dataset_datos.Tables[0].Rows.Count; i++)
                    {
                        // Convert.ToInt32 reads the employee code as an int, matching the ids in
                        // empleados_seleccionados.
                        int codigo_empleado = System.Convert.ToInt32(dataset_datos.Tables[0].Rows[i]["codigo_empleado"].ToString());
                        // Each row scans the whole id list, stopping at the first match.
                        foreach (int empleado in empleados_seleccionados)
                        {
                            if (codigo_empleado.Equals(empleado))
                            {
                                // The flag is set both in the DataTable and through the grid so
                                // the two stay in step, with the row index i mapped to its grid
                                // row handle.
                                dataset_datos.Tables[0].Rows[i]["seleccion"] = 1;
                                dgrid_empleados.SetRowCellValue(dgrid_empleados.GetRowHandle(i), "seleccion", 1);
                                break;
                            }
                        }
                    }
                    // Its boolean result is not used here; it is called again so the selection is
                    // rescanned from the re-marked rows.
                    Seleccionar_empleados();
                }
                // Disposed only after registros_salvados has been read.
                turno.Dispose();
            }
        }

        private void Btn_hoja_hora_Click(object sender, EventArgs e)
        {
            if (!Seleccionar_empleados())
            {
                ValidadorCampos.ValidarCampo(Gb_Empleados, "No se han seleccionado empleados.\nPor favor seleccione al menos un empleado para acceder a esta opción.", "AVISO - SELECCIONAR EMPLEADOS");
            }
            else
            {
                // The hour sheet receives the query flag, the count and the dataset only when the
                // grid has rows; unlike the other handlers, there is no count check here.
                Hoja_de_Horas hoja = new Hoja_de_Horas();
                if (dgrid_empleados.RowCount > 0)
                {
                    hoja.ejecutar_consulta = true;
                    hoja.cantidad_empleados = cantidad_empleados;
                    hoja.Dataset_empleados = dataset_empleados_seleccionados.Copy();
                }
                hoja.ShowDialog();
                // The flag is reset after the dialog closes so a later use of the form does not
                // rerun the query.
                hoja.ejecutar_consulta = false;
                hoja.Dataset_empleados.Clear();
                hoja.Dispose();
            }
        }

        private void Btn_procesar_ponches_Click(object sender, EventArgs e)
        {
            if (!Seleccionar_empleados())
            {
                ValidadorCampos.ValidarCampo(Gb_Empleados, "No se han seleccionado empleados.\nPor favor seleccione al menos un empleado para acceder a esta opción.", "AVISO - SELECCIONAR EMPLEADOS");
            }
            else
            {
                // Punch processing follows the daily close pattern: external-form flags plus a
                // dataset copy only when rows and a count exist.
                Reloj.Procesos.Procesar_Ponches procesar = new Procesos.Procesar_Ponches();
                procesar.cantidad_empleados = cantidad_empleados;
                procesar.forma_externa = true;
                procesar.Desabilitar_empleado = true;
                if (dgrid_empleados.RowCount > 0)
                { if (cantidad_empleados > 0) procesar.Dataset_empleados = dataset_empleados_seleccionados.Copy(); }
                procesar.ShowDialog();
                procesar.cantidad_empleados = 0;
                procesar.Desabilitar_empleado = false;
                procesar.forma_externa = false;
                procesar.Dataset_empleados.Clear();
                procesar.Dispose();
            }
        }

        /// <summary>
        /// Exception entry uses the same pay-type and selection checks as authorization.
        /// </summary>
        private void Btn_excepciones_Click(object sender, EventArgs e)
        {
            if (ValidarTipoPago()) return;
            if (!Seleccionar_empleados())
            {
                ValidadorCampos.ValidarCampo(Gb_Empleados, "No se han seleccionado empleados.\nPor favor seleccione al menos un empleado para acceder a esta opción.", "AVISO - SELECCIONAR EMPLEADOS");
            }
            else
            {
                Registro_Excepciones exc = new Registro_Excepciones();
                exc.cantidad_empleados = this.cantidad_empleados;
                exc.TipoPago = combo_tipo_pago.EditValue.ToString();
                exc.Dataset_empleados = dataset_empleados_seleccionados.Copy();
                exc.ShowDialog();
                exc.cantidad_empleados = 0;
                exc.Dataset_empleados.Clear();
                exc.Dispose();
            }
        }

        /// <summary>
        /// Punch deletion hands over the dataset only when the grid has rows and the count is
        /// positive; the pay type is always passed.
        /// </summary>
        private void Btn_borrar_ponches_Click(object sender, EventArgs e)
        {
            if (ValidarTipoPago()) return;
            if (!Seleccionar_empleados())
            {
                ValidadorCampos.ValidarCampo(Gb_Empleados, "No se han seleccionado empleados.\nPor favor seleccione al menos un empleado para acceder a esta opción.", "AVISO - SELECCIONAR EMPLEADOS");
            }
            else
            {
                Reloj_Borrar_Ponches borrar = new Reloj_Borrar_Ponches();
                borrar.cantidad_empleados = this.cantidad_empleados;
                if (dgrid_empleados.RowCount > 0)
                { if (cantidad_empleados > 0) borrar.Dataset_empleados = dataset_empleados_seleccionados.Copy(); }
                // Set after the dataset, but both values are in place before ShowDialog, so this
                // order does not matter.
                borrar.TipoPago = combo_tipo_pago.EditValue.ToString();
                borrar.ShowDialog();
                borrar.cantidad_empleados = 0;
                borrar.Dataset_empleados.Clear();
                borrar.Dispose();
            }
        }

        /// <summary>
        /// Absent-employee punching uses the same checks and hand-off as manual punch entry.
        /// </summary>
        private void Btn_ponchar_ausentes_Click(object sender, EventArgs e)
        {
            if (ValidarTipoPago()) return;
            if (!Seleccionar_empleados())
            {
                ValidadorCampos.ValidarCampo(Gb_Empleados, "No se han seleccionado empleados.\nPor favor seleccione al menos un empleado para acceder a esta opción.", "AVISO - SELECCIONAR EMPLEADOS");
            }
            else
            {
                Ponchar_Empleados_Ausentes ausentes = new Ponchar_Empleados_Ausentes();
                ausentes.cantidad_empleados = this.cantidad_empleados;
                ausentes.TipoPago = combo_tipo_pago.EditValue.ToString();
                ausentes.Dataset_empleados = dataset_empleados_seleccionados.Copy();
                ausentes.ShowDialog();
                ausentes.cantidad_empleados = 0;
                ausentes.Dataset_empleados.Clear();
                ausentes.Dispose();
            }
        }

        /// <summary>
        /// Day-off entry uses the same checks and hand-off as manual punch entry.
        /// </summary>
        private void Btn_dia_libre_Click(object sender, EventArgs e)
        {
            if (ValidarTipoPago()) return;
            if (!Seleccionar_empleados())
            {
                ValidadorCampos.ValidarCampo(Gb_Empleados, "No se han seleccionado empleados.\nPor favor seleccione al menos un empleado para acceder a esta opción.", "AVISO - SELECCIONAR EMPLEADOS");
            }
            else
            {
                Registro_Dias_Libres dia = new Registro_Dias_Libres();
                dia.cantidad_empleados = this.cantidad_empleados;
                dia.TipoPago = combo_tipo_pago.EditValue.ToString();
                dia.Dataset_empleados = dataset_empleados_seleccionados.Copy();
                dia.ShowDialog();
                dia.cantidad_empleados = 0;
                dia.Dataset_empleados.Clear();
                dia.Dispose();
            }
        }

        /// <summary>
        /// Opens the attendance report for the selected employees, with the report's title
        /// arguments fixed in the constructor.
        /// </summary>
        private void Btn_imprimir_Click(object sender, EventArgs e)
        {
            if (!Seleccionar_empleados())
            {
                ValidadorCampos.ValidarCampo(Gb_Empleados, "No se han seleccionado empleados.\nPor favor seleccione al menos un empleado para acceder a esta opción.", "AVISO - SELECCIONAR EMPLEADOS");
            }
            else
            {
                Reloj.Reportes.Informe_Asistencia trans = new Reloj.Reportes.Informe_Asistencia("Reloj Asistencias", "Asistencia", "A");
                trans.FormaExterna = true;
                // The count comes from the rows of the selected dataset's first table, not from
                // cantidad_empleados.
                trans.cantidad_empleados = this.dataset_empleados_seleccionados.Tables[0].Rows.Count;
                trans.Dataset_empleados = dataset_empleados_seleccionados.Copy();
                trans.TipoPago = combo_tipo_pago.EditValue.ToString();
                trans.ShowDialog();
                trans.cantidad_empleados = 0;
                trans.FormaExterna = false;
                trans.Dataset_empleados.Clear();
            }
        }

        /// <summary>
        /// Closes the form only after a Yes answer to the confirmation.
        /// </summary>
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            // Button2, which is No, is the default, so pressing Enter does not close the form.
            DialogResult respuesta = DevExpress.XtraEditors.XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
            if (respuesta == DialogResult.Yes)
            {
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components only when called with disposing true, not from a
        /// finalizer; the base class Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
