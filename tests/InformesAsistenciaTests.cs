/*
 * Drives the attendance reports the way the main menu opens them. Each test opens a form through
 * AbrirDesdeMenu, sets dates, filters and grid check marks through Campo, and then calls Imprimir.
 * It then asserts on the DataTable of report rows that Imprimir returns, or on a null result plus
 * the warnings collected when nothing prints. Only the department audit test writes through Sql:
 * it inserts one LOGRELOJ row tagged 'PRUEBA 2031' and deletes it in finally, whether or not its
 * assertions pass.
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
using Reloj.Consultas;
using Reloj.Controles;
using Reloj.Reportes;
using Xunit;
using static Reloj.Tests.Ayudantes;
using Timer = System.Windows.Forms.Timer;
#endregion

namespace Reloj.Tests
{
    /// <summary>
    /// Informes de asistencia (Informe_Asistencia, Informe_Control_Asistencia,
    /// Informe_Auditoria_Ponches), abiertos como los abre el menú principal. Leen los ponches de
    /// muestra (30/11/2026 al 09/12/2026); sólo escriben en las tablas temporales de la terminal.
    /// </summary>
    public class InformesAsistenciaTests
    {
        #region Auxiliares
        /// <summary>
        /// Opens the report under the given menu option, then overwrites both date editors, so any
        /// dates the form sets on opening are replaced before printing.
        /// </summary>
        static Informe_Asistencia Asistencia(string opcion, DateTime desde, DateTime hasta)
        {
            Informe_Asistencia forma = AbrirDesdeMenu<Informe_Asistencia>(opcion);
            Campo<DateEdit>(forma, "Fecha_desde").EditValue = desde;
            Campo<DateEdit>(forma, "Fecha_hasta").EditValue = hasta;
            return forma;
        }

        /// <summary>
        /// Sets "seleccion" to 1 on rows whose campo value, as text, is one of marcados, and to 0
        /// on every other row, so earlier marks are cleared too. For example, Marcar(grid,
        /// "codigo_estatus", "A") leaves only status A checked, and a call with no marcados clears
        /// every row.
        /// </summary>
        static void Marcar(GridView grid, string campo, params string[] marcados)
        {
            for (int i = 0; i < grid.DataRowCount; i++)
                grid.SetRowCellValue(i, "seleccion", marcados.Contains(grid.GetRowCellValue(i, campo).ToString()) ? 1 : 0);
        }

        #endregion

        #region Informe_Asistencia
        [Fact]
        public void Asistencia_muestra_cada_dia_laborable_de_los_empleados_de_la_empresa()
        {
            using (Informe_Asistencia forma = Asistencia("Asistencia", new DateTime(2026, 11, 30), new DateTime(2026, 12, 9)))
            {
                DataTable filas = Imprimir(forma);

                // Empresa 01 (Empresa - Línea de la sesión), con TODOS los tipos de pago.
                Assert.Equal(new[] { "101", "102", "103", "104", "105", "106", "107" }, Columna(filas, "codigo_empleado"));
                // Single also asserts exactly one row for employee 101 on 30/11; a missing or
                // repeated day makes it throw.
                DataRow lunes = filas.Select("codigo_empleado = 101 and fecha = '2026/11/30'").Single();
                Assert.Equal("08:00", lunes["entrada"]);
                // Dates come back as yyyy/MM/dd text, so a string range works: "2026/12/05" sorts
                // between "2026/11/30" and "2026/12/09" because "11" < "12" in the month position.
                Assert.All(Columna(filas, "fecha"), f => Assert.InRange(f, "2026/11/30", "2026/12/09"));
            }
        }

        [Fact]
        public void Incorrectos_solo_muestra_los_dias_con_el_par_de_ponches_abierto()
        {
            using (Informe_Asistencia forma = Asistencia("Ponches Incorrectos", new DateTime(2026, 11, 30), new DateTime(2026, 12, 9)))
            {
                DataTable filas = Imprimir(forma);

                // Al 104 le falta la salida del sábado 05/12.
                DataRow fila = filas.Rows.Cast<DataRow>().Single();
                // The Single above asserts the whole report has one row; its horasalida holds the
                // text "Incorrecto" instead of a time.
                Assert.Equal("104", fila["codigo_empleado"].ToString());
                Assert.Equal("Incorrecto", fila["horasalida"]);
            }
        }

        [Fact]
        public void Inasistencia_filtra_los_empleados_por_los_estatus_marcados()
        {
            using (Informe_Asistencia forma = Asistencia("Inasistencia", new DateTime(2026, 11, 30), new DateTime(2026, 12, 5)))
            {
                Marcar(Campo<GridView>(forma, "dgrid_estatus_empleado"), "codigo_estatus", "A");
                DataTable filas = Imprimir(forma);

                // Los empleados de la empresa 01 con horas en estatus AUSENTE; el cierre diario de la
                // primera semana dejó ausente al 107 (cancelado, sin ponches) todos los días.
                DataTable ausentes = Sql(@"select distinct dh.codigo_empleado from DETALLEHORA dh inner join EMPLEADO e
                                           on e.codigo_empleado = dh.codigo_empleado where dh.estatus = 'A' and e.codigo_empresa = '01'");
                // The expected list is read from DETALLEHORA with no date filter, so it matches
                // the report only while every 'A' hour of company 01 falls inside 30/11 to 05/12.
                Assert.Equal(Columna(ausentes, "codigo_empleado"), Columna(filas, "codigo_empleado"));
                // Select returns an empty array if 107 has no rows, and Assert.All passes on
                // empty, so this line checks only the observation text; 107's presence is checked
                // by the line above.
                Assert.All(filas.Select("codigo_empleado = 107"), r => Assert.Equal("AUSENTE", r["observacion"]));
            }
        }

        [Fact]
        public void Ausencias_al_ministerio_solo_de_los_empleados_marcados_en_la_consulta()
        {
            using (Informe_Asistencia forma = Asistencia("Ausencias Ministerio de Trabajo", new DateTime(2026, 12, 9), new DateTime(2026, 12, 9)))
            {
                // La opción del menú abre ya en su propio reporte, sin selector.
                Assert.Equal("Ausencias Ministerio de Trabajo", Campo<LookUpEdit>(forma, "combo_tipo_reporte").EditValue);
                // Set inside the callback, so the number of employees the consulta listed can be
                // asserted after Imprimir returns.
                int listados = 0;
                // The callback ignores any argument that is not
                // ConsultaEmpleadosMinisterioTrabajo; for that one it marks 104 and 106 and clicks
                // the consulta's own print button.
                DataTable filas = Imprimir(forma, null, consulta =>
                {
                    // La consulta recibe los empleados procesados; se marcan el 104 y el 106 y se imprime.
                    if (!(consulta is ConsultaEmpleadosMinisterioTrabajo)) return;
                    GridView grid = Campo<GridView>(consulta, "dgrid_empleados");
                    listados = grid.DataRowCount;
                    Marcar(grid, "codigo_empleado", "104", "106");
                    Clic(consulta, "Btn_imprimir_Click");
                });

                // More than two listed rows shows the consulta offered employees beyond the two
                // marked, so only the marks narrow the report to 104 and 106.
                Assert.True(listados > 2);
                Assert.Equal(new[] { "104", "106" }, Columna(filas, "codigo_empleado"));
                Assert.Equal(new[] { "2026/12/09" }, Columna(filas, "fecha"));
            }
        }

        [Fact]
        public void Fechas_fuera_del_calendario_de_trabajo_no_imprimen()
        {
            using (Informe_Asistencia forma = Asistencia("Asistencia", new DateTime(2031, 1, 6), new DateTime(2031, 1, 10)))
            {
                List<string> avisos = new List<string>();

                // January 2031 must stay outside the work calendar. The shift test in
                // MantenimientoTurnosTests adds only a June 2031 weekly period and deletes every
                // weekly 2031 period in its finally block.
                Assert.Null(Imprimir(forma, avisos, null, 5));
                Assert.NotEmpty(avisos);
                // After the warning, the form also leaves its print button disabled.
                Assert.False(Campo<SimpleButton>(forma, "btn_imprimir").Enabled);
            }
        }
        #endregion

        #region Informe_Control_Asistencia e Informe_Auditoria_Ponches
        [Fact]
        public void Control_de_asistencia_lista_los_empleados_vigentes_del_periodo_actual()
        {
            using (Informe_Control_Asistencia forma = AbrirDesdeMenu<Informe_Control_Asistencia>("Control de Asistencia"))
            {
                // Show raises the form's Load event before printing; no dates are set here, so the
                // form supplies the period itself.
                forma.Show();
                DataTable filas = Imprimir(forma);

                // Período actual semanal de SETUP (50 de 2026); el 107 está cancelado.
                Assert.Equal(new[] { "101", "102", "103", "106", "201", "202" }, Columna(filas, "codigo_empleado"));
                // The expected array lists each distinct value once, so a single "S" means every
                // listed employee is weekly.
                Assert.Equal(new[] { "S" }, Columna(filas, "tipo_pago"));
            }
        }

        [Fact]
        public void Auditoria_por_usuario_solo_de_los_usuarios_marcados()
        {
            using (Informe_Auditoria_Ponches forma = AbrirDesdeMenu<Informe_Auditoria_Ponches>("Auditoría de Ponches"))
            {
                forma.Show();
                Campo<DateEdit>(forma, "Fecha_desde").EditValue = new DateTime(2026, 11, 30);
                Campo<DateEdit>(forma, "Fecha_hasta").EditValue = new DateTime(2026, 12, 9);
                Campo<LookUpEdit>(forma, "combo_tipo_reporte").EditValue = "Auditoria de Ponches por Usuario";
                // Only ADMIN is checked in the user grid, which drops the change recorded by
                // SUPERV.
                Marcar(Campo<GridView>(forma, "dgrid_usuarios"), "codigo_usuario", "ADMIN");
                DataTable filas = Imprimir(forma);

                // El ponche manual del 105 (08/12) lo registró ADMIN; el borrado del 101 fue SUPERV.
                DataRow fila = filas.Rows.Cast<DataRow>().Single();
                Assert.Equal("105", fila["codigo_empleado"].ToString());
                Assert.Equal("ADMIN", fila["usuario"]);
            }
        }

        [Fact]
        public void Auditoria_por_departamento_solo_del_rango_o_de_los_departamentos_marcados()
        {
            Program.CargarVariables();
            // Adds one audit row for employee 106 on 04/12, inside the printed range; the razon
            // 'PRUEBA 2031' lets the finally block delete just this row.
            Sql("insert into LOGRELOJ (codigo_empleado, codigo_registro, codigo_cambio, razon, fecha, usuario, terminal) values (106, 0, '2', 'PRUEBA 2031', '2026-12-04 08:00', 'ADMIN', 'TERM01')");
            try
            {
                using (Informe_Auditoria_Ponches forma = AbrirDesdeMenu<Informe_Auditoria_Ponches>("Auditoría de Ponches"))
                {
                    Campo<DateEdit>(forma, "Fecha_desde").EditValue = new DateTime(2026, 11, 30);
                    Campo<DateEdit>(forma, "Fecha_hasta").EditValue = new DateTime(2026, 12, 9);
                    Filtro_Cabecera cabecera = Campo<Filtro_Cabecera>(forma, "Filtro_Cabecera");
                    // Index 1 switches the header from employee codes to departments; with the
                    // check box on, desde and hasta of 20 make a one-department range.
                    Campo<RadioGroup>(cabecera, "Radiogroup_Empleado_Departamento").SelectedIndex = 1;
                    Campo<CheckEdit>(cabecera, "Chk_Limitar_por_Departamentos").Checked = true;
                    Campo<ButtonEdit>(cabecera, "Txt_codigo_desde").EditValue = "20";
                    Campo<ButtonEdit>(cabecera, "Txt_codigo_hasta").EditValue = "20";
                    // Rango 20-20: sólo el ponche manual del 105 (departamento 20); Crystal compara el código como texto.
                    List<string> formulas = new List<string>();
                    // The formulas list collects the selection formulas sent to the report;
                    // formulas[0] is the one from this print, with the department codes quoted as
                    // text.
                    Assert.Equal(new[] { "105" }, Columna(Imprimir(forma, formulas: formulas), "codigo_empleado"));
                    Assert.Contains("{EMPLEADO.codigo_departamento} >='20' and {EMPLEADO.codigo_departamento} <='20'", formulas[0]);

                    // Especificar: los marcados (30), y ya no el rango de la impresión anterior.
                    Campo<RadioGroup>(cabecera, "RadioGroup_Rango_Especificar").SelectedIndex = 1;
                    // With index 1 of RadioGroup_Rango_Especificar set just above, only department
                    // 30 is checked. Getting 106 alone shows the 20–20 range of the first print no
                    // longer filters.
                    Marcar(Campo<GridView>(forma, "dgrid_departamentos"), "codigo_departamento", "30");
                    Assert.Equal(new[] { "106" }, Columna(Imprimir(forma), "codigo_empleado"));
                }
            }
            finally
            {
                // Runs even when an assertion fails, so reruns and other tests see LOGRELOJ
                // without the tagged row.
                Sql("delete from LOGRELOJ where razon = 'PRUEBA 2031'");
            }
        }
        #endregion
    }
}
