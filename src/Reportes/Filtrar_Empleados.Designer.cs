using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Funciones_Comunes.Clases;

namespace Reloj.Reportes
{
    partial class Filtrar_Empleados
    {
        private void Chk_filtrar_grupo_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_filtrar_grupo_departamentos.Checked)
            {
                gb_grupo_departamentos.Enabled = true;
                resultado_grupo_departamento = Condicion_filtro_grupo_departamentos();
            }
            else
            {
                gb_grupo_departamentos.Enabled = false;
                resultado_grupo_departamento = string.Empty;
            }
            Llenar_grid_departamentos();
        }

        private void Chk_todos_grupos_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            for (int fila = 0; fila < dgrid_grupo_departamentos.DataRowCount; fila++)
            {
                dgrid_grupo_departamentos.SetRowCellValue(fila, "seleccion", funciones.IIf<int>(chk_todos_grupos_departamentos.Checked, () => 1, () => 0));
            }
        }

        private void Dgrid_grupo_departamentos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (chk_filtrar_grupo_departamentos.Checked)
            {
                resultado_grupo_departamento = Condicion_filtro_grupo_departamentos();
                Llenar_grid_departamentos();
            }
        }

        private void Combo_periodo_pago_EditValueChanged(object sender, EventArgs e)
        {
            Actualizar_fecha_periodos();
        }

        private void Txt_ano_periodo_ValueChanged(object sender, EventArgs e)
        {
            Actualizar_fecha_periodos();
        }

        private void Combo_tipo_reporte_EditValueChanged(object sender, EventArgs e)
        {
            if (opcion_menu.Equals("DesgloseHTipoHora"))
            {
                chk_salto_pagina.Visible = !combo_tipo_reporte.EditValue.ToString().Equals("Desglose de Horas por Tipo de Horas");
            }
        }

        private void Filtrar_Empleados_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ejecutado)
            {
                pendiente_cerrar = true;
                pausar_proceso = true;
                proceso_segundo_plano.CancelAsync();
                proceso_segundo_plano.Dispose();
                e.Cancel = true;
            }
        }

        private void Btn_detener_Click(object sender, EventArgs e)
        {
            Detener_proceso();
        }

        private void Establecer_estado_filtros(bool habilitar)
        {
            Filtro_Cabecera.Enabled = habilitar;
            Gb_departamentos.Enabled = habilitar
                && Filtro_Cabecera.Limitar_Departamentos_Enabled
                && Filtro_Cabecera.FiltrarPor_Indice == 1
                && Filtro_Cabecera.RangoEspecificar_Indice == 1;
            chk_filtrar_tipos_horas.Enabled = habilitar;
            gb_tipos_horas.Enabled = habilitar && chk_filtrar_tipos_horas.Checked;
            gb_tipo_empleado.Enabled = habilitar;
            control_filtro_ManoObra.Enabled = habilitar;
            chk_filtrar_estatus.Enabled = habilitar;
            gb_filtrar_estatus.Enabled = habilitar && chk_filtrar_estatus.Checked;
            gb_sexo.Enabled = habilitar;
            chk_filtrar_dias.Enabled = habilitar;
            gb_filtrar_dias.Enabled = habilitar && chk_filtrar_dias.Checked;
            chk_horas_pagar.Enabled = habilitar;
            chk_agrupar_dpto.Enabled = habilitar;
            chk_salto_pagina.Enabled = habilitar;
            gb_nomina.Enabled = habilitar;
            combo_forma_reporte.Enabled = habilitar;
            label_tipo_reporte.Enabled = habilitar;
            combo_tipo_reporte.Enabled = habilitar;
            Tab_otros_filtros.PageEnabled = habilitar;
            if (!habilitar)
                btn_imprimir.Enabled = false;
            else if (forma_externa)
                btn_imprimir.Enabled = cantidad_empleados > 0;
            else
                btn_imprimir.Enabled = true;
        }

        private void Btn_imprimir_Click(object sender, EventArgs e)
        {
            if (combo_tipo_pago.EditValue != null)
            {
                if (Radiob_fecha_periodo.SelectedIndex == 0 && opcion_menu.Equals("DesgloseHTipoHora"))
                {
                    Establecer_estado_filtros(true);
                }
                else
                {
                    bool existe_calendario;
                    if (Radiob_fecha_periodo.SelectedIndex == 0)
                    {
                        existe_calendario = funciones.ExisteEnCalendario(combo_tipo_pago.EditValue.ToString(), Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, false, true, false);
                    }
                    else
                    {
                        existe_calendario = funciones.ExisteEnCalendario(combo_tipo_pago.EditValue.ToString(),
                            Convert.ToDateTime(txt_del_periodo.EditValue),
                            Convert.ToDateTime(txt_al_periodo.EditValue),
                            Convert.ToInt16(txt_ano_periodo.EditValue),
                            Convert.ToInt16(combo_periodo.ItemIndex + 1),
                            false, true, false);
                    }

                    if (!existe_calendario)
                    {
                        if (Radiob_fecha_periodo.SelectedIndex == 0)
                            ValidadorCampos.ValidarCampo(gb_limites_fechas, "", "");
                        else
                            ValidadorCampos.ValidarCampo(gb_periodo, "", "");
                        Establecer_estado_filtros(false);
                        Fecha_desde.Focus();
                        return;
                    }

                    Establecer_estado_filtros(true);
                }
            }

            pausado = false;
            pendiente_cerrar = false;
            ejecutado = false;
            error = false;
            cancelado = false;
            pausar_proceso = false;
            Inicializar_backgroundwork();
            Btn_detener.Visible = true;
            btn_imprimir.Visible = false;
            Deshabilitar_controles();
            proceso_segundo_plano.RunWorkerAsync();
        }

        private void Btn_salir_Click(object sender, EventArgs e)
        {
            if (ejecutado)
            {
                pausar_proceso = true;
                Indicar_estatus_proceso(1);
                DialogResult respuesta = XtraMessageBox.Show(this, "En este momento se está Ejecutando el Proceso.\n\n¿Esta seguro que desea Salir?", "AVISO [CERRAR]", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.Yes)
                {
                    proceso_segundo_plano.CancelAsync();
                    Close();
                }
                else
                {
                    Indicar_estatus_proceso(0);
                    pausar_proceso = false;
                }
            }
            else
            {
                DialogResult respuesta = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.Yes)
                {
                    Close();
                    Dispose();
                }
            }
        }

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
