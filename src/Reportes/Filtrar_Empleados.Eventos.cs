/*
 * Event handlers for an employee report filter form that decide which filter controls and the
 * print button are usable. Radiob_fecha_periodo picks the mode: index 0 reads the
 * Fecha_desde/Fecha_hasta date range, and any other index reads the period fields
 * (txt_del_periodo, txt_al_periodo, txt_ano_periodo, combo_periodo). The pay type, the range or
 * period, and funciones.ExisteEnCalendario decide whether the controls are enabled, but the
 * "DesgloseHTipoHora" menu option in range mode skips that check. The forma_externa and
 * cantidad_empleados fields decide the print button, and the same control list is switched in
 * several handlers, so a new control has to be added to every copy.
 */
using Funciones_Comunes.Extenciones.Fecha;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System;

namespace Reloj.Reportes {
    public partial class Filtrar_Empleados : XtraForm {
		#region Eventos Generales.

        /// <summary>
        /// Runs when the user switches between range and period mode. Validar_check_fechas_periodo
        /// runs first. Nothing more happens while no pay type is chosen, because the calendar check
        /// below needs combo_tipo_pago.EditValue.
        /// </summary>
        private void Radiob_fecha_periodo_SelectedIndexChanged(object sender, EventArgs e) {
            Validar_check_fechas_periodo();

			if (combo_tipo_pago.EditValue != null) {
				// In range mode with the "DesgloseHTipoHora" option, the controls are enabled
				// without asking the calendar.
				if (Radiob_fecha_periodo.SelectedIndex == 0 && opcion_menu.Equals("DesgloseHTipoHora")) {
					Filtro_Cabecera.Enabled = true;
					// The department box needs three conditions at once. For example,
					// FiltrarPor_Indice 0 keeps it disabled even though the header filter itself
					// is enabled.
					Gb_departamentos.Enabled = Filtro_Cabecera.Limitar_Departamentos_Enabled && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1;
					chk_filtrar_tipos_horas.Enabled = true;
					// Group boxes copy their checkbox instead of being forced on, so enabling the
					// form again keeps an unchecked filter inactive.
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

					// When forma_externa is set, printing needs at least one employee, so a
					// cantidad_empleados of 0 leaves the button disabled.
					if (forma_externa)
						btn_imprimir.Enabled = cantidad_empleados > 0;
					else
						btn_imprimir.Enabled = true;
				} else {
					// Range mode sends the two picker dates with 0 for year and period. Period
					// mode sends the period text boxes, the year, and combo_periodo.ItemIndex + 1,
					// so the first item (index 0) is sent as period 1.
					bool resultado = Radiob_fecha_periodo.SelectedIndex == 0 ?
						funciones.ExisteEnCalendario(combo_tipo_pago.EditValue.ToString(), Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, false, true, false) :
						funciones.ExisteEnCalendario(combo_tipo_pago.EditValue.ToString(), Convert.ToDateTime(txt_del_periodo.EditValue), Convert.ToDateTime(txt_al_periodo.EditValue), Convert.ToInt16(txt_ano_periodo.EditValue), Convert.ToInt16(combo_periodo.ItemIndex + 1), false, true, false);
					// On a failed check, ValidarCampo flags the group box that holds the input for
					// the current mode: gb_limites_fechas for a range, gb_periodo for a period.
					if (!resultado) {
						if (Radiob_fecha_periodo.SelectedIndex == 0)
							Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(gb_limites_fechas, "", "");
						else
							Funciones_Comunes.Clases.ValidadorCampos.ValidarCampo(gb_periodo, "", "");

						// Every filter option and printing are turned off until the calendar
						// accepts a range or period.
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

						// Focus goes to Fecha_desde in both modes, and the return skips the
						// enabling block below.
						Fecha_desde.Focus();
						return;
					}

					// Success path: the same enabling as the DesgloseHTipoHora branch, with the
					// department box and the checkbox-bound group boxes still following their own
					// conditions.
					Filtro_Cabecera.Enabled = true;
					Gb_departamentos.Enabled = Filtro_Cabecera.Limitar_Departamentos_Enabled && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1;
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
					if (forma_externa)
						btn_imprimir.Enabled = cantidad_empleados > 0;
					else
						btn_imprimir.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Enables the status group only while its checkbox is ticked.
		/// </summary>
		private void Chk_filtrar_estatus_CheckedChanged(object sender, EventArgs e) {
			gb_filtrar_estatus.Enabled = chk_filtrar_estatus.Checked;
		}

		private void Chk_filtrar_dias_CheckedChanged(object sender, EventArgs e) {
			// Here the day group box is shown or hidden, and its Enabled state follows the checkbox
			// as in the other handlers in this file.
			gb_filtrar_dias.Visible = chk_filtrar_dias.Checked;
			gb_filtrar_dias.Enabled = chk_filtrar_dias.Checked;
		}

        /// <summary>
        /// Refills the period combo whenever a pay type is selected (ItemIndex &gt;= 0). The
        /// calendar check runs only when the editor reports IsModified. Unlike the mode-change
        /// handler, it has no DesgloseHTipoHora bypass and does not flag a group box with
        /// ValidarCampo.
        /// </summary>
        private void combo_tipo_pago_EditValueChanged(object sender, EventArgs e) {
			if (combo_tipo_pago.ItemIndex >= 0)
				Llenar_combo_periodo();

			if (combo_tipo_pago.IsModified) {
				// Runs after Llenar_combo_periodo, so in period mode the check reads combo_periodo
				// as that call left it.
				bool resultado = Radiob_fecha_periodo.SelectedIndex == 0 ?
						funciones.ExisteEnCalendario(combo_tipo_pago.EditValue.ToString(), Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, false, true, false) :
						funciones.ExisteEnCalendario(combo_tipo_pago.EditValue.ToString(), Convert.ToDateTime(txt_del_periodo.EditValue), Convert.ToDateTime(txt_al_periodo.EditValue), Convert.ToInt16(txt_ano_periodo.EditValue), Convert.ToInt16(combo_periodo.ItemIndex + 1), false, true, false);
				if (!resultado) {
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

					// Focus goes back to the start date. No return is needed because the enabling
					// lives in the else branch.
					Fecha_desde.Focus();
				} else {
					Filtro_Cabecera.Enabled = true;
					Gb_departamentos.Enabled = Filtro_Cabecera.Limitar_Departamentos_Enabled && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1;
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
					if (forma_externa)
						btn_imprimir.Enabled = cantidad_empleados > 0;
					else
						btn_imprimir.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Keeps the range ordered by pushing Fecha_hasta forward when the start date passes it.
		/// For example, with hasta on 10 March, setting desde to 15 March makes CompareTo return 1
		/// and hasta becomes 15 March. "Indicar Fecha" counts as an empty end date, and only the
		/// Date parts are compared, so times of day are ignored.
		/// </summary>
		private void Fecha_desde_EditValueChanged(object sender, EventArgs e) {
			if (Fecha_hasta.Enabled) {
				if (!string.IsNullOrEmpty(Fecha_hasta.Text) && !Fecha_hasta.Text.Equals("Indicar Fecha")) {
					if (Fecha_desde.DateTime.Date.CompareTo(Fecha_hasta.DateTime.Date) == 1) {
						Fecha_hasta.EditValue = Fecha_desde.EditValue;
					}
				}
			}
		}

		/// <summary>
		/// Mirror rule: an end date earlier than the start pulls Fecha_desde back to it. For
		/// example, desde on 15 March and hasta set to 12 March gives desde 12 March. After that
		/// the dates are equal, so the start-date handler finds nothing to move.
		/// </summary>
		private void Fecha_hasta_EditValueChanged(object sender, EventArgs e) {
			if (!string.IsNullOrEmpty(Fecha_desde.Text) && !Fecha_desde.Text.Equals("Indicar Fecha")) {
				if (Fecha_hasta.DateTime.Date.CompareTo(Fecha_desde.DateTime.Date) < 0) {
					Fecha_desde.EditValue = Fecha_hasta.EditValue;
				}
			}
		}

        /// <summary>
        /// Runs as focus leaves Fecha_desde. It acts only if the user edited the value and either a
        /// pay type is chosen or the DesgloseHTipoHora range case applies. e.Cancel is never set;
        /// on failure the handler calls Focus instead.
        /// </summary>
        private void Fecha_desde_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (Fecha_desde.IsModified && (combo_tipo_pago.EditValue != null || (Radiob_fecha_periodo.SelectedIndex == 0 && opcion_menu.Equals("DesgloseHTipoHora")))) {
				if (Radiob_fecha_periodo.SelectedIndex == 0 && opcion_menu.Equals("DesgloseHTipoHora")) {
					Filtro_Cabecera.Enabled = true;
					Gb_departamentos.Enabled = Filtro_Cabecera.Limitar_Departamentos_Enabled && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1;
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

					if (forma_externa)
						btn_imprimir.Enabled = cantidad_empleados > 0;
					else
						btn_imprimir.Enabled = true;
				} else {
					// Reaching this branch means combo_tipo_pago.EditValue is non-null. The outer
					// test admits a null pay type only in the DesgloseHTipoHora range case, and
					// that case was handled above.
					bool resultado = Radiob_fecha_periodo.SelectedIndex == 0 ?
						funciones.ExisteEnCalendario(combo_tipo_pago.EditValue.ToString(), Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, false, true, false) :
						funciones.ExisteEnCalendario(combo_tipo_pago.EditValue.ToString(), Convert.ToDateTime(txt_del_periodo.EditValue), Convert.ToDateTime(txt_al_periodo.EditValue), Convert.ToInt16(txt_ano_periodo.EditValue), Convert.ToInt16(combo_periodo.ItemIndex + 1), false, true, false);
					// Failure disables the same controls as the mode-change handler, but no group
					// box is flagged with ValidarCampo here.
					if (!resultado) {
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

						// Focus returns to the start date the user just left.
						Fecha_desde.Focus();
					} else {
						// The calendar accepted the range or period, so the controls are enabled
						// again, with printing still subject to the forma_externa rule.
						Filtro_Cabecera.Enabled = true;
						Gb_departamentos.Enabled = Filtro_Cabecera.Limitar_Departamentos_Enabled && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1;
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
						if (forma_externa)
							btn_imprimir.Enabled = cantidad_empleados > 0;
						else
							btn_imprimir.Enabled = true;
					}
				}
			}
        }
        /// <summary>
        /// Same logic as Fecha_desde_Validating, triggered by leaving the end date picker.
        /// </summary>
        private void Fecha_hasta_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (Fecha_hasta.IsModified && (combo_tipo_pago.EditValue != null || (Radiob_fecha_periodo.SelectedIndex == 0 && opcion_menu.Equals("DesgloseHTipoHora")))) {
				if (Radiob_fecha_periodo.SelectedIndex == 0 && opcion_menu.Equals("DesgloseHTipoHora")) {
					Filtro_Cabecera.Enabled = true;
					Gb_departamentos.Enabled = Filtro_Cabecera.Limitar_Departamentos_Enabled && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1;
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

					if (forma_externa)
						btn_imprimir.Enabled = cantidad_empleados > 0;
					else
						btn_imprimir.Enabled = true;
				} else {
					// As in the start-date handler, this branch is only reached with a non-null
					// pay type, so EditValue.ToString() has a value to read.
					bool resultado = Radiob_fecha_periodo.SelectedIndex == 0 ?
						funciones.ExisteEnCalendario(combo_tipo_pago.EditValue.ToString(), Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, false, true, false) :
						funciones.ExisteEnCalendario(combo_tipo_pago.EditValue.ToString(), Convert.ToDateTime(txt_del_periodo.EditValue), Convert.ToDateTime(txt_al_periodo.EditValue), Convert.ToInt16(txt_ano_periodo.EditValue), Convert.ToInt16(combo_periodo.ItemIndex + 1), false, true, false);
					if (!resultado) {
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

						// On failure focus goes to Fecha_hasta instead of Fecha_desde, returning
						// the user to the date they just edited.
						Fecha_hasta.Focus();
					} else {
						Filtro_Cabecera.Enabled = true;
						Gb_departamentos.Enabled = Filtro_Cabecera.Limitar_Departamentos_Enabled && Filtro_Cabecera.FiltrarPor_Indice == 1 && Filtro_Cabecera.RangoEspecificar_Indice == 1;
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
						if (forma_externa)
							btn_imprimir.Enabled = cantidad_empleados > 0;
						else
							btn_imprimir.Enabled = true;
					}
				}
			}
        }

		/// <summary>
		/// Uses each index from 0 to DataRowCount - 1 as a row handle and writes the checkbox state
		/// into its "seleccion" cell. The conditional simply equals Checked.
		/// </summary>
		private void Chk_todos_departamentos_CheckedChanged(object sender, EventArgs e) {
			for (int i = 0; i < dgrid_departamentos.DataRowCount; i++) {
				dgrid_departamentos.SetRowCellValue(i, "seleccion", Chk_todos_departamentos.Checked ? true : false);
			}
		}

		/// <summary>
		/// Rebuilds the department grid through Llenar_grid_departamentos whenever the
		/// inactive-departments option changes.
		/// </summary>
		private void Chk_inactivos_departamentos_CheckedChanged(object sender, EventArgs e) {
			Llenar_grid_departamentos();
		}

		/// <summary>
		/// Unchecking also resets resultado_tipo_horas to an empty string. Checking the box again
		/// does not restore the earlier value.
		/// </summary>
		private void Chk_filtrar_tipos_horas_CheckedChanged(object sender, EventArgs e) {
			if (chk_filtrar_tipos_horas.Checked) {
				gb_tipos_horas.Enabled = true;
			} else {
				gb_tipos_horas.Enabled = false;
				resultado_tipo_horas = string.Empty;
			}
		}

		/// <summary>
		/// Same select-all loop as the department grid, applied to the hour-type grid's "seleccion"
		/// column.
		/// </summary>
		private void Chk_seleccionar_todos_tipos_horas_CheckedChanged(object sender, EventArgs e) {
			for (int i = 0; i < dgrid_tipos_horas.DataRowCount; i++) {
				dgrid_tipos_horas.SetRowCellValue(i, "seleccion", chk_todos_tipo_horas.Checked ? true : false);
			}
		}

		#endregion
	}
}
