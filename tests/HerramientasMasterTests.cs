/*
 * Drives the Reloj tool windows end to end. Each window receives a copy of a two-employee DataSet
 * as Master passes it, editors and grid cells are set through the Ayudantes reflection helpers, a
 * click handler is invoked, and the resulting database rows are checked. xUnit builds a new
 * instance for each test, so the constructor adds week 23 of 2031 to the weekly calendar every
 * time and Dispose removes it afterward. Every test deletes the rows it created in a finally
 * block, so tests do not depend on each other's data.
 */
#region Librerias de clases
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Clases;
using Reloj.Mantenimientos;
using Reloj.Procesos;
using Xunit;
using static Reloj.Tests.Ayudantes;
using Timer = System.Windows.Forms.Timer;
#endregion

namespace Reloj.Tests
{
    /// <summary>
    /// Herramientas que Master abre para los empleados seleccionados, abiertas como las
    /// abre Master.Botones.cs: copia del DataSet de seleccionados, cantidad y tipo de pago. Necesitan la
    /// base y el sustituto de SQL Server en marcha.
    /// </summary>
    public class HerramientasMasterTests : IDisposable
    {
        // Martes lejos de los datos de muestra (HORAXDIATURNO.dia 3); semana 23 de 2031: 02/06 al 08/06.
        static readonly DateTime Fecha = new DateTime(2031, 6, 3);

        #region Auxiliares
        // Dos empleados semanales como los copia Master.Filtros.cs Seleccionar_empleados (mismas columnas).
        static DataSet Empleados()
        {
            // Picks weekly-paid, non-'C' employees of company 01 on program DIU, ordered by code,
            // and keeps the first two. The tests need at least two such employees, and row 1
            // always has the larger code.
            DataTable tabla = Sql(@"select 0 as seleccion, e.codigo_empleado, (e.primer_nombre + ' ' + e.segundo_nombre) as nombres,
                                    (e.primer_apellido + ' ' + e.segundo_apellido) as apellidos, e.codigo_departamento, d.descripcion,
                                    e.tipo_pago, o.descripcion as ocupacion, e.primer_nombre, e.segundo_nombre, e.primer_apellido,
                                    e.segundo_apellido, e.codigo_empresa, e.codigo_planta, e.codigo_linea, e.codigo_programa,
                                    e.clasificacion, e.tipo_empleado, (e.primer_nombre + ' ' + e.primer_apellido) as nombre_completo
                                    from EMPLEADO e inner join DEPARTAMENTO d on e.codigo_departamento = d.codigo_departamento
                                    inner join OCUPACION o on e.codigo_ocupacion = o.codigo_ocupacion
                                    where e.codigo_empresa = @empresa and e.tipo_pago = 'S' and e.estatus <> 'C' and e.codigo_programa = 'DIU'
                                    order by e.codigo_empleado", "@empresa", "01");
            while (tabla.Rows.Count > 2) tabla.Rows.RemoveAt(2);
            DataSet datos = new DataSet();
            datos.Tables.Add(tabla);
            return datos;
        }

        /// <summary>
        /// Employee codes are compared as decimals because that is how the tests pass them to SQL
        /// and read them back.
        /// </summary>
        static decimal Codigo(DataSet empleados, int fila) => Convert.ToDecimal(empleados.Tables[0].Rows[fila]["codigo_empleado"]);

        /// <summary>
        /// Sets the form's members by name through reflection before Show, so the form's Load
        /// already sees them. The DataSet is copied so changes the form makes to it stay out of the
        /// caller's set. TipoPago is set only when the form declares it, because GetProperty
        /// returns null otherwise.
        /// </summary>
        static T Abrir<T>(T forma, DataSet empleados) where T : Form
        {
            typeof(T).GetField("cantidad_empleados").SetValue(forma, empleados.Tables[0].Rows.Count);
            typeof(T).GetProperty("Dataset_empleados").SetValue(forma, empleados.Copy());
            typeof(T).GetProperty("TipoPago")?.SetValue(forma, "S");
            forma.Show();
            return forma;
        }

        // Como Ayudantes.Ejecutar, contestando Yes; de la ventana de corrección se guardan las filas
        // antes de cerrarla.
        static List<string> Ejecutar(Form forma, string manejador, List<DataRow> corregir = null) =>
            Ayudantes.Ejecutar(forma, manejador, null, DialogResult.Yes, abierta =>
            {
                // Only a visible correction window is handled. Any other window makes the callback
                // return false, and with no list the rows are not collected.
                if (!(abierta is Autorizacion_Horas_Corregir emergente) || !abierta.Visible) return false;
                corregir?.AddRange(emergente.Dataset_datos.Tables[0].Rows.Cast<DataRow>());
                emergente.Close();
                return true;
            });

        // Cada prueba tiene la semana 23 de 2031 en el calendario de trabajo; las fechas se validan contra él.
        public HerramientasMasterTests()
        {
            // Clears any leftover period row from an interrupted run, so the insert does not add a
            // second copy.
            Dispose();
            Sql("insert into CALENDARIOPERIODOTRABAJO (tipo_pago, ano, periodo, fecha_inicial, fecha_final) values ('S', 2031, 23, @i, @f)",
                "@i", new DateTime(2031, 6, 2), "@f", new DateTime(2031, 6, 8));
        }

        /// <summary>
        /// Called by xUnit after each test and also by the constructor before it inserts.
        /// </summary>
        public void Dispose()
        {
            Sql("delete from CALENDARIOPERIODOTRABAJO where tipo_pago = 'S' and ano = 2031 and periodo = 23");
        }

        /// <summary>
        /// Style 111 converts the stored date to yyyy/mm/dd text, matching the formatted parameter,
        /// so rows match regardless of time of day. Table and column are spliced into the SQL, so
        /// the tests pass only fixed names.
        /// </summary>
        static int Contar(string tabla, string campo_fecha, decimal empleado, DateTime fecha) =>
            Convert.ToInt32(Sql($"select count(*) from {tabla} where codigo_empleado = @e and convert(varchar(10), {campo_fecha}, 111) = @f",
                                "@e", empleado, "@f", fecha.ToString("yyyy/MM/dd")).Rows[0][0]);
        #endregion

        [Fact]
        public void Asignar_turno_guarda_el_turno_solo_de_los_empleados_marcados()
        {
            DataSet empleados = Empleados();
            try
            {
                using (Asignar_Turno turno = Abrir(new Asignar_Turno(), empleados))
                {
                    // Only row 0 is marked, so the second employee must keep DIU.
                    Campo<LookUpEdit>(turno, "Combo_turno").EditValue = "NOC";
                    Campo<GridView>(turno, "dgrid_empleados").SetRowCellValue(0, "seleccion", 1);
                    Ejecutar(turno, "Btn_asignar_Click");
                    Clic(turno, "Btn_salvar_Click");
                    // registros_salvados confirms the save handler ran through before the database
                    // is checked.
                    Assert.True(turno.registros_salvados);
                }
                Assert.Equal("NOC", Sql("select codigo_programa from EMPLEADO where codigo_empleado = @e", "@e", Codigo(empleados, 0)).Rows[0][0].ToString().Trim());
                Assert.Equal("DIU", Sql("select codigo_programa from EMPLEADO where codigo_empleado = @e", "@e", Codigo(empleados, 1)).Rows[0][0].ToString().Trim());
            }
            finally
            {
                // Restores DIU because Empleados selects only DIU employees, and leaving NOC would
                // change which employees later tests get.
                Sql("update EMPLEADO set codigo_programa = 'DIU' where codigo_empleado = @e", "@e", Codigo(empleados, 0));
            }
        }

        [Fact]
        public void Registro_manual_graba_un_ponche_manual_por_empleado_y_rechaza_el_repetido()
        {
            // Both employees are unmarked (seleccion 0), yet the asserts expect a ponche for each
            // of them.
            DataSet empleados = Empleados();
            // La fecha debe caer en el período actual del tipo de pago (SETUP).
            DateTime hora = Convert.ToDateTime(Sql(@"select c.fecha_inicial from SETUP s inner join CALENDARIOPERIODOTRABAJO c
                                                    on c.tipo_pago = s.tipo_pago and c.ano = s.ano and c.periodo = s.periodo_actual
                                                    where s.tipo_pago = 'S'").Rows[0][0]).Date.AddHours(3).AddMinutes(17);
            // The MANUAL reloj plus the odd 03:17 time identify the rows this test creates.
            const string ponches = "from PONCHE where reloj = 'MANUAL' and hora = @h";
            try
            {
                using (Registro_Manual_Ponches manual = Abrir(new Registro_Manual_Ponches(), empleados))
                {
                    Campo<DateEdit>(manual, "Seleccion_fecha").EditValue = hora.Date;
                    Campo<TimeEdit>(manual, "Seleccion_hora").EditValue = hora;
                    Campo<LookUpEdit>(manual, "Combo_razon").EditValue = 1;
                    List<string> primero = Ejecutar(manual, "Btn_salvar_Click");
                    // The second save with the same date and time must report the ponche as
                    // already registered for both employees, and must not add rows.
                    List<string> segundo = Ejecutar(manual, "Btn_salvar_Click");

                    Assert.Equal(2, primero.Count(l => l.StartsWith("EL PONCHE SE REGISTRÓ CORRECTAMENTE")));
                    Assert.Equal(2, segundo.Count(l => l.StartsWith("EL PONCHE YA ESTA REGISTRADO")));
                }
                DataTable filas = Sql("select codigo_empleado, razon_ponchado " + ponches + " order by codigo_empleado", "@h", hora);
                Assert.Equal(new[] { Codigo(empleados, 0), Codigo(empleados, 1) }, filas.Rows.Cast<DataRow>().Select(f => Convert.ToDecimal(f[0])));
                // Combo_razon was set to 1, and each stored row must carry that reason.
                Assert.All(filas.Rows.Cast<DataRow>(), f => Assert.Equal(1, Convert.ToInt32(f[1])));
            }
            finally
            {
                // LOGRELOJ entries are removed first because the subquery finds them through the
                // PONCHE rows, which the next line deletes.
                Sql("delete from LOGRELOJ where codigo_registro in (select codigo_registro " + ponches + ")", "@h", hora);
                Sql("delete " + ponches, "@h", hora);
            }
        }

        [Fact]
        public void Ponchar_ausentes_crea_el_ponche_si_hay_horario_y_lo_rechaza_sin_horario()
        {
            DataSet empleados = Empleados();
            decimal empleado = Codigo(empleados, 0);
            DateTime sin_horario = Fecha.AddDays(1);
            // Removes any leftover schedule row for Fecha before inserting one that gives program
            // DIU shift DIU on that day. The next day gets no schedule.
            Sql("delete from SETUPPROGRAMA where codigo_programa = 'DIU' and fecha = @f", "@f", Fecha);
            Sql("insert into SETUPPROGRAMA (codigo_programa, fecha, codigo_turno, ano, periodo, dia, estatus) values ('DIU', @f, 'DIU', 2031, 23, 3, 'A')", "@f", Fecha);
            try
            {
                using (Ponchar_Empleados_Ausentes ausentes = Abrir(new Ponchar_Empleados_Ausentes(), empleados))
                {
                    Campo<DateEdit>(ausentes, "Fecha_inicial").EditValue = Fecha;
                    Campo<DateEdit>(ausentes, "Fecha_final").EditValue = sin_horario;
                    Clic(ausentes, "Btn_consulta_Click");
                    GridView vista = Campo<GridView>(ausentes, "dgrid_empleados");
                    // Two employees over two days give four rows. The loop marks only the first
                    // employee's rows on both days.
                    Assert.Equal(4, vista.RowCount);
                    for (int i = 0; i < vista.RowCount; i++)
                        if (Convert.ToDecimal(vista.GetRowCellValue(i, "codigo_empleado")) == empleado)
                            vista.SetRowCellValue(i, "seleccion", 1);

                    List<string> informe = Ejecutar(ausentes, "Btn_ponchar_Click");
                    // The only message is about the day without a schedule. The day with one
                    // succeeds silently.
                    Assert.Equal($"No existe Turno asignado para este empleado [{empleado}] en el dia {sin_horario:yyyy/MM/dd} Verifique la Asignacion de Horarario para este turno", Assert.Single(informe));
                }
                DataTable ponche = Sql("select hora_entrada, hora_salida, codigo_turno from HORAPONCHADA where codigo_empleado = @e and convert(varchar(10), fecha_ponche, 111) = @f",
                                       "@e", empleado, "@f", Fecha.ToString("yyyy/MM/dd"));
                // The 08:00 to 17:00 times come from the DIU shift's day 3 hours held in the
                // database.
                Assert.Equal(Fecha.AddHours(8), Convert.ToDateTime(Assert.Single(ponche.Rows.Cast<DataRow>())[0]));
                Assert.Equal(Fecha.AddHours(17), Convert.ToDateTime(ponche.Rows[0][1]));
                Assert.Equal(0, Contar("HORAPONCHADA", "fecha_ponche", empleado, sin_horario));
                // The second employee was not marked, so no ponche is created for them.
                Assert.Equal(0, Contar("HORAPONCHADA", "fecha_ponche", Codigo(empleados, 1), Fecha));
            }
            finally
            {
                // Deletes both days in case the day without a schedule produced a row despite the
                // message.
                Sql("delete from HORAPONCHADA where codigo_empleado = @e and fecha_ponche >= @f and fecha_ponche < @h", "@e", empleado, "@f", Fecha, "@h", Fecha.AddDays(2));
                Sql("delete from SETUPPROGRAMA where codigo_programa = 'DIU' and fecha = @f", "@f", Fecha);
            }
        }

        [Fact]
        public void Borrar_ponches_borra_ponches_y_horas_solo_dentro_del_rango()
        {
            DataSet empleados = Empleados();
            decimal empleado = Codigo(empleados, 0);
            DateTime fuera = Fecha.AddDays(1);
            // Puts one ponche and one 8-hour detail row on Fecha, which is inside the range, and
            // on the next day, which is outside it.
            foreach (DateTime dia in new[] { Fecha, fuera })
            {
                Sql("insert into PONCHE (codigo_empleado, hora, fecha_proceso, reloj, terminal) values (@e, @h, @f, 'PRUEBA', 'TERM01')", "@e", empleado, "@h", dia.AddHours(8), "@f", dia);
                Sql("insert into DETALLEHORA (codigo_empleado, codigo_tipo_hora, fecha, total_hora, total_autorizado) values (@e, 1, @f, 8, 8)", "@e", empleado, "@f", dia);
            }
            try
            {
                using (Reloj_Borrar_Ponches borrar = Abrir(new Reloj_Borrar_Ponches(), empleados))
                {
                    Campo<DateEdit>(borrar, "Fecha_inicial").EditValue = Fecha;
                    Campo<DateEdit>(borrar, "Fecha_final").EditValue = Fecha;
                    List<string> informe = Ejecutar(borrar, "Btn_aceptar_Click");
                    // The informe must contain two lines starting with the delete success text.
                    Assert.Equal(2, informe.Count(l => l.StartsWith("EL PONCHE SE BORRÓ CORRECTAMENTE")));
                }
                Assert.Equal(0, Contar("PONCHE", "hora", empleado, Fecha));
                Assert.Equal(0, Contar("DETALLEHORA", "fecha", empleado, Fecha));
                // The next day's rows must survive, proving the delete respects the range end.
                Assert.Equal(1, Contar("PONCHE", "hora", empleado, fuera));
                Assert.Equal(1, Contar("DETALLEHORA", "fecha", empleado, fuera));
            }
            finally
            {
                // Log rows written by the deletion are removed by employee and date. Ponches are
                // matched by the 'PRUEBA' reloj.
                Sql("delete from LOGRELOJ where codigo_empleado = @e and fecha >= @f and fecha < @h", "@e", empleado, "@f", Fecha, "@h", Fecha.AddDays(2));
                Sql("delete from PONCHE where codigo_empleado = @e and reloj = 'PRUEBA'", "@e", empleado);
                Sql("delete from DETALLEHORA where codigo_empleado = @e and fecha >= @f and fecha < @h", "@e", empleado, "@f", Fecha, "@h", Fecha.AddDays(2));
            }
        }

        [Fact]
        public void Excepciones_graban_las_horas_por_empleado_y_dia_con_su_periodo()
        {
            DataSet empleados = Empleados();
            try
            {
                using (Registro_Excepciones excepciones = Abrir(new Registro_Excepciones(), empleados))
                {
                    Campo<LookUpEdit>(excepciones, "Combo_tipo_hora").EditValue = 4;
                    Campo<DateEdit>(excepciones, "Fecha_desde").EditValue = Fecha;
                    Campo<DateEdit>(excepciones, "Fecha_hasta").EditValue = Fecha.AddDays(1);
                    Campo<TextEdit>(excepciones, "Txt_total_horas").EditValue = "2.5";
                    List<string> informe = Ejecutar(excepciones, "Btn_salvar_Click");
                    // Two employees times two days give four exceptions.
                    Assert.Equal(4, informe.Count(l => l.StartsWith("EXCEPCIÓN REGISTRADA CORRECTAMENTE")));
                }
                DataTable filas = Sql("select total_hora, total_autorizado, ano, periodo from DETALLEHORA where codigo_tipo_hora = 4 and fecha >= @f and fecha < @h",
                                      "@f", Fecha, "@h", Fecha.AddDays(2));
                Assert.Equal(4, filas.Rows.Count);
                // Year 2031 and period 23 come from the calendar row the constructor inserts.
                // Without it the dates would not map to a period.
                Assert.All(filas.Rows.Cast<DataRow>(), f => Assert.Equal(new[] { 2.5m, 2.5m, 2031m, 23m }, f.ItemArray.Select(Convert.ToDecimal)));
            }
            finally
            {
                Sql("delete from DETALLEHORA where codigo_tipo_hora = 4 and fecha >= @f and fecha < @h", "@f", Fecha, "@h", Fecha.AddDays(2));
            }
        }

        [Fact]
        public void Dias_libres_graban_los_dias_de_semana_marcados_y_borran_los_seleccionados()
        {
            DataSet empleados = Empleados();
            const string rango = "from DIALIBREEMPLEADO where fecha_dia_libre >= @f and fecha_dia_libre < @h";
            // lunes is Monday 2 June 2031, so the range covers the whole of week 23.
            DateTime lunes = Fecha.AddDays(-1);
            try
            {
                using (Registro_Dias_Libres dias = Abrir(new Registro_Dias_Libres(), empleados))
                {
                    Campo<DateEdit>(dias, "Fecha_hasta").EditValue = lunes.AddDays(6);
                    Campo<DateEdit>(dias, "Fecha_desde").EditValue = lunes;
                    Campo<CheckEdit>(dias, "chk_martes").Checked = true;
                    Campo<CheckEdit>(dias, "chk_jueves").Checked = true;
                    Clic(dias, "Btn_salvar_Click");
                    GridView vista = Campo<GridView>(dias, "dgrid_diasLibres_empleados");
                    // Two employees times the two checked weekdays give four rows.
                    Assert.Equal(4, vista.RowCount);

                    // Ordenada por código de mayor a menor, la primera fila marcada es del segundo empleado.
                    DataGridView rejilla = Campo<Control>(dias, "dgridControl_diasLibres_empleados").Controls.OfType<DataGridView>().Single();
                    // Sorts the inner DataGridView by employee code so that grid row 0 belongs to
                    // the second employee before it is marked for deletion.
                    rejilla.Sort(rejilla.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "codigo_empleado"), System.ComponentModel.ListSortDirection.Descending);
                    vista.SetRowCellValue(0, "seleccion", 1);
                    Ejecutar(dias, "Btn_borrar_Click");
                    // The grid reflects the delete right away, dropping from four rows to three.
                    Assert.Equal(3, vista.RowCount);
                }
                DataTable filas = Sql("select fecha_dia_libre, codigo_empleado " + rango, "@f", lunes, "@h", lunes.AddDays(7));
                Assert.Equal(3, filas.Rows.Count);
                // The second employee lost one of their two days and the first kept both, and
                // every remaining date is a Tuesday or Thursday.
                Assert.Single(filas.Rows.Cast<DataRow>(), f => Convert.ToDecimal(f["codigo_empleado"]) == Codigo(empleados, 1));
                Assert.All(filas.Rows.Cast<DataRow>(), f => Assert.Contains(Convert.ToDateTime(f[0]).DayOfWeek, new[] { DayOfWeek.Tuesday, DayOfWeek.Thursday }));
            }
            finally
            {
                Sql("delete " + rango, "@f", lunes, "@h", lunes.AddDays(7));
            }
        }

        [Fact]
        public void Autorizacion_entrega_a_corregir_solo_las_horas_del_tipo_marcado()
        {
            DataSet empleados = Empleados();
            decimal empleado = Codigo(empleados, 0);
            // Inserts a type 1 and a type 2 detail row on the same day so the filter has something
            // to exclude.
            foreach (int tipo in new[] { 1, 2 })
                Sql("insert into DETALLEHORA (codigo_empleado, codigo_tipo_hora, fecha, total_hora, total_autorizado) values (@e, @t, @f, 7.25, 7.25)",
                    "@e", empleado, "@t", tipo, "@f", Fecha);
            try
            {
                List<DataRow> corregir = new List<DataRow>();
                using (Autorizacion_Horas autorizacion = Abrir(new Autorizacion_Horas(), empleados))
                {
                    Campo<DateEdit>(autorizacion, "Fecha_desde").EditValue = Fecha;
                    Campo<DateEdit>(autorizacion, "Fecha_hasta").EditValue = Fecha;
                    GridView tipos = Campo<GridView>(autorizacion, "dgrid_tipohora");
                    for (int i = 0; i < tipos.RowCount; i++)
                        if (Convert.ToInt32(tipos.GetRowCellValue(i, "codigo_tipo_hora")) == 2) tipos.SetRowCellValue(i, "seleccion", 1);
                    Ejecutar(autorizacion, "Btn_corregir_Click", corregir);
                }
                // Exactly one row reaches the correction window, carrying the type's description
                // from TIPOHORA rather than its code.
                DataRow fila = Assert.Single(corregir);
                Assert.Equal(empleado, Convert.ToDecimal(fila["codigo_empleado"]));
                Assert.Equal(7.25m, Convert.ToDecimal(fila["total_hora"]));
                Assert.Equal(Sql("select descripcion from TIPOHORA where codigo_tipo_hora = 2").Rows[0][0], fila["tipo_hora"]);
            }
            finally
            {
                Sql("delete from DETALLEHORA where codigo_empleado = @e and convert(varchar(10), fecha, 111) = @f", "@e", empleado, "@f", Fecha.ToString("yyyy/MM/dd"));
            }
        }

        [Fact]
        public void Corregir_detalle_hora_sin_descuento_conserva_el_descuento_grabado()
        {
            decimal empleado = Codigo(Empleados(), 0);
            // Seeds a detail row with a descuento of 1.5 so the update can show it is kept.
            Sql("insert into DETALLEHORA (codigo_empleado, codigo_tipo_hora, fecha, total_hora, total_autorizado, descuento) values (@e, 1, @f, 8, 8, 1.5)",
                "@e", empleado, "@f", Fecha);
            try
            {
                object registro = Sql("select codigo_registro from DETALLEHORA where codigo_empleado = @e and fecha = @f", "@e", empleado, "@f", Fecha).Rows[0][0];
                bool error = false;
                // Los mismos parámetros que envía Autorizacion_Horas_Corregir.
                int estado = new FuncionesComunes().EjecutarSPDS("sp_GrabarDetalleHora", new[]
                {
                    new SqlParameter("@codigo_registro", Convert.ToDecimal(registro)),
                    new SqlParameter("@codigo_empleado", empleado),
                    new SqlParameter("@total_hora", 8m),
                    new SqlParameter("@total_autorizado", 6m)
                }, ref error);

                Assert.Equal(0, estado);
                DataRow fila = Sql("select total_autorizado, descuento from DETALLEHORA where codigo_registro = @r", "@r", registro).Rows[0];
                Assert.Equal(new[] { 6m, 1.5m }, new[] { Convert.ToDecimal(fila[0]), Convert.ToDecimal(fila[1]) });
            }
            finally
            {
                Sql("delete from DETALLEHORA where codigo_empleado = @e and fecha = @f", "@e", empleado, "@f", Fecha);
            }
        }
    }
}
