/*
 * Exercises the hours reports opened from the main menu. The helpers set Filtrar_Empleados to a
 * pay period or a date range, and narrow the Filtro_Cabecera header to an employee range or to
 * checked departments. Each test then prints through Imprimir and compares the returned rows with
 * fixed sample figures, or with a count queried directly through Sql. Every Sql call here is a
 * select, so these tests read the database without changing it.
 */
#region Librerias de clases
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Formularios;
using Reloj.Controles;
using Reloj.Reportes;
using Xunit;
using static Reloj.Tests.Ayudantes;
using Timer = System.Windows.Forms.Timer;
#endregion

namespace Reloj.Tests
{
    /// <summary>
    /// Informes de horas (Filtrar_Empleados, Reporte_Horas_Diarias), abiertos como los abre
    /// el menú principal. Leen las horas de muestra (30/11/2026 al 12/12/2026) sin cambiarlas;
    /// necesitan la base y el sustituto de SQL Server en marcha.
    /// </summary>
    public class InformesHorasTests
    {
        #region Auxiliares
        // Período semanal 49 de 2026 (30/11 al 06/12) en Filtrar_Empleados.
        static void Semana49(Filtrar_Empleados forma)
        {
            // ItemIndex is zero-based, so 48 picks the 49th entry of combo_periodo; that entry is
            // week 49 only while the list starts at period 1 in period order.
            Campo<SpinEdit>(forma, "txt_ano_periodo").Value = 2026;
            Campo<LookUpEdit>(forma, "combo_periodo").ItemIndex = 48;
        }

        static void Fechas(Filtrar_Empleados forma, DateTime desde, DateTime hasta)
        {
            // This is the alternative to Semana49. It moves Radiob_fecha_periodo to index 0 and
            // fills both date editors, while Semana49 leaves the radio group as the form opened
            // it.
            Campo<RadioGroup>(forma, "Radiob_fecha_periodo").SelectedIndex = 0;
            Campo<DateEdit>(forma, "Fecha_desde").EditValue = desde;
            Campo<DateEdit>(forma, "Fecha_hasta").EditValue = hasta;
        }

        // Filtro_Cabecera: por empleado (desde/hasta) o por departamento en rango o marcados.
        static void Empleados(Form forma, string desde, string hasta)
        {
            Filtro_Cabecera cabecera = Campo<Filtro_Cabecera>(forma, "Filtro_Cabecera");
            // Index 0 is the employee mode this helper relies on; Departamentos never sets this
            // radio group and leaves it as the form opened it.
            Campo<RadioGroup>(cabecera, "Radiogroup_Empleado_Departamento").SelectedIndex = 0;
            Campo<ButtonEdit>(cabecera, "Txt_codigo_desde").EditValue = desde;
            Campo<ButtonEdit>(cabecera, "Txt_codigo_hasta").EditValue = hasta;
        }

        /// <summary>
        /// Checks Chk_Limitar_por_Departamentos and picks index 1 of RadioGroup_Rango_Especificar,
        /// then marks rows of dgrid_departamentos, which is read from the form rather than the
        /// header. Every department not listed is unchecked, so Departamentos(forma, "30") leaves
        /// only 30.
        /// </summary>
        static void Departamentos(Form forma, params string[] marcados)
        {
            Filtro_Cabecera cabecera = Campo<Filtro_Cabecera>(forma, "Filtro_Cabecera");
            Campo<CheckEdit>(cabecera, "Chk_Limitar_por_Departamentos").Checked = true;
            Campo<RadioGroup>(cabecera, "RadioGroup_Rango_Especificar").SelectedIndex = 1;
            GridView grid = Campo<GridView>(forma, "dgrid_departamentos");
            for (int i = 0; i < grid.DataRowCount; i++)
                grid.SetRowCellValue(i, "seleccion", marcados.Contains(grid.GetRowCellValue(i, "codigo_departamento").ToString()) ? 1 : 0);
        }

        #endregion

        #region Filtrar_Empleados
        [Fact]
        public void Desglose_por_tipo_de_hora_suma_las_horas_pagadas_del_periodo_por_empleado()
        {
            using (Filtrar_Empleados forma = AbrirDesdeMenu<Filtrar_Empleados>("Desglose Horas por Tipo"))
            {
                // Only the period is set, with no header filter, so the rows cover every weekly
                // employee the report keeps.
                Semana49(forma);
                DataTable filas = Imprimir(forma);

                // Semanales de la empresa 01 (la 02 queda fuera por Empresa - Línea).
                Assert.Equal(new[] { "101", "102", "103", "106", "107" }, Columna(filas, "codigo_empleado"));
                // Single asserts one HORAS NORMALES row for 101 in the week. Convert.ToDecimal
                // makes a double 43.9 equal 43.90m, since decimal equality ignores trailing zeros.
                DataRow normales = filas.Select("codigo_empleado = 101 and tipo_hora = 'HORAS NORMALES'").Single();
                Assert.Equal(43.90m, Convert.ToDecimal(normales["cantidad"]));
            }
        }

        [Fact]
        public void Desglose_por_rango_de_fechas_filtra_empleados_y_tipo_de_hora()
        {
            using (Filtrar_Empleados forma = AbrirDesdeMenu<Filtrar_Empleados>("Desglose Horas por Tipo"))
            {
                Fechas(forma, new DateTime(2026, 11, 30), new DateTime(2026, 12, 6));
                Empleados(forma, "101", "102");
                // The hour-type grid applies only with this box checked; the loop then leaves only
                // rows whose descripcion is exactly HORAS EXTRAS marked.
                Campo<CheckEdit>(forma, "chk_filtrar_tipos_horas").Checked = true;
                GridView tipos = Campo<GridView>(forma, "dgrid_tipos_horas");
                for (int i = 0; i < tipos.DataRowCount; i++)
                    tipos.SetRowCellValue(i, "seleccion", tipos.GetRowCellValue(i, "descripcion").ToString() == "HORAS EXTRAS" ? 1 : 0);

                DataTable filas = Imprimir(forma);

                // The employee range 101 to 102 from Empleados gives exactly these two codes.
                Assert.Equal(new[] { "101", "102" }, Columna(filas, "codigo_empleado"));
                Assert.Equal(new[] { "HORAS EXTRAS" }, Columna(filas, "tipo_hora"));
            }
        }

        [Fact]
        public void Desglose_por_empleados_muestra_cada_dia_de_los_departamentos_marcados()
        {
            using (Filtrar_Empleados forma = AbrirDesdeMenu<Filtrar_Empleados>("Desglose Horas por Empleado"))
            {
                Semana49(forma);
                Departamentos(forma, "30");
                DataTable filas = Imprimir(forma);

                // Department 30 alone leaves only 106.
                Assert.Equal(new[] { "106" }, Columna(filas, "codigo_empleado"));
                // The six HORAS NORMALES rows fall on dates of a seven-day week, as the next
                // line's range check confirms.
                Assert.Equal(6, filas.Select("tipo_hora = 'HORAS NORMALES'").Length);
                Assert.All(Columna(filas, "fecha"), f => Assert.InRange(f, "2026/11/30", "2026/12/06"));
            }
        }

        [Fact]
        public void Sumario_de_horas_agrupa_por_departamento_y_tipo_de_hora()
        {
            using (Filtrar_Empleados forma = AbrirDesdeMenu<Filtrar_Empleados>("Resumen de Horas"))
            {
                Fechas(forma, new DateTime(2026, 11, 30), new DateTime(2026, 12, 6));
                DataTable filas = Imprimir(forma);

                // Without a header filter, every department with hours in the week appears; 127.80
                // is department 10's HORAS NORMALES total for that week.
                Assert.Equal(new[] { "10", "30" }, Columna(filas, "codigo_departamento"));
                Assert.Equal(127.80m, Convert.ToDecimal(filas.Select("codigo_departamento = '10' and tipo_hora = 'HORAS NORMALES'").Single()["total_horas"]));
            }
        }

        [Fact]
        public void Horas_extras_solo_de_empleados_que_las_tienen_permitidas()
        {
            using (Filtrar_Empleados forma = AbrirDesdeMenu<Filtrar_Empleados>("Horas Extras"))
            {
                Semana49(forma);
                DataTable filas = Imprimir(forma);

                // Counts DETALLEHORA rows of type 'X' for employees with horas_extras = 'S'
                // between 30/11 and 06/12, the same week Semana49 picks. The report must give one
                // row per such detail row.
                object esperadas = Sql(@"select count(*) from DETALLEHORA dh inner join EMPLEADO e on e.codigo_empleado = dh.codigo_empleado
                                         inner join TIPOHORA th on th.codigo_tipo_hora = dh.codigo_tipo_hora
                                         where th.tipo_hora = 'X' and e.horas_extras = 'S' and dh.fecha between @d and @h",
                                       "@d", new DateTime(2026, 11, 30), "@h", new DateTime(2026, 12, 6)).Rows[0][0];
                Assert.Equal(Convert.ToInt32(esperadas), filas.Rows.Count);
                Assert.DoesNotContain("104", Columna(filas, "codigo_empleado"));
            }
        }

        [Fact]
        public void Sin_empleados_filtrados_avisa_y_no_abre_el_reporte()
        {
            using (Filtrar_Empleados forma = AbrirDesdeMenu<Filtrar_Empleados>("Horas Extras"))
            {
                Semana49(forma);
                // The code range 990 to 990 matches no employee, so nothing reaches the report.
                Empleados(forma, "990", "990");
                List<string> avisos = new List<string>();

                // Null means no report opened. Contains on a List<string> compares whole strings,
                // so the warning text must match exactly.
                Assert.Null(Imprimir(forma, avisos, null, 10));
                Assert.Contains("AVISO - NO SE ENCONTRARON EMPLEADOS", avisos);
            }
        }
        #endregion

        #region Reporte_Horas_Diarias
        [Fact]
        public void Horas_diarias_del_periodo_actual_por_departamento()
        {
            using (Reporte_Horas_Diarias forma = AbrirDesdeMenu<Reporte_Horas_Diarias>("Horas Diarias"))
            {
                // No period or date is set, so the form prints its default period with only
                // department 10 checked.
                Departamentos(forma, "10");
                DataTable filas = Imprimir(forma);

                // Período actual semanal de SETUP: 50 de 2026 (07/12 al 13/12).
                Assert.Equal(new[] { "101", "102", "103" }, Columna(filas, "codigo_empleado"));
                Assert.All(Columna(filas, "fecha"), f => Assert.InRange(f, "2026/12/07", "2026/12/13"));
            }
        }

        [Fact]
        public void Horario_de_empleados_del_rango_de_departamentos()
        {
            using (Reporte_Horas_Diarias forma = AbrirDesdeMenu<Reporte_Horas_Diarias>("Horario de Empleados"))
            {
                // Unlike Departamentos, this leaves RadioGroup_Rango_Especificar as opened and
                // fills the 20–30 code range instead of marking rows.
                Filtro_Cabecera cabecera = Campo<Filtro_Cabecera>(forma, "Filtro_Cabecera");
                Campo<CheckEdit>(cabecera, "Chk_Limitar_por_Departamentos").Checked = true;
                Campo<ButtonEdit>(cabecera, "Txt_codigo_desde").EditValue = "20";
                Campo<ButtonEdit>(cabecera, "Txt_codigo_hasta").EditValue = "30";
                DataTable filas = Imprimir(forma);

                // Los de 20 son quincenales; del semanal 30 queda el horario de cada día del período.
                Assert.Equal(new[] { "106" }, Columna(filas, "codigo_empleado"));
                // A weekly period has seven dates, hence 7 rows, all for 106.
                Assert.Equal(7, filas.Rows.Count);
            }
        }
        #endregion
    }
}
