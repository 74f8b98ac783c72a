/*
 * Tests drive the hours sheet and the hours correction form against the live database through the
 * reflection helpers of Ayudantes. Each test seeds rows with Sql, opens a form by setting the
 * public fields its opener sets, presses private handlers with Clic, and then reads the grid or
 * DETALLEHORA back to assert. A finally block removes what the test inserted. The static Fecha and
 * Turno are shared by the seeding, by Limpiar and by AbrirHoja. The closing test also relies on
 * the PonchesTests helpers for the calendar, the punches and the close.
 */
#region Librerias de clases
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Clases;
using Reloj.Mantenimientos;
using Xunit;
using static Reloj.Tests.Ayudantes;
#endregion

namespace Reloj.Tests
{
    /// <summary>
    /// Hoja_de_Horas (with Transferencia_Horas) and Autorizacion_Horas_Corregir, opened the way
    /// Master and Autorizacion_Horas open them. These tests need the database and the SQL Server
    /// stand-in running.
    /// </summary>
    public class FormasHojaHorasTests
    {
        // A Monday far from the sample data. HORAXDIATURNO.dia 2 is Monday.
        static readonly DateTime Fecha = new DateTime(2031, 6, 2);
        /// <summary>
        /// One code serves as both the program code and the shift code in the seeded TURNO,
        /// HORAXDIATURNO, SETUPPROGRAMA and HORAPONCHADA rows, so Limpiar can find all of them by
        /// it.
        /// </summary>
        const string Turno = "PRUHH";

        #region Auxiliares
        // The selected employees' data set as Master hands it over (Master.Filtros.cs Seleccionar_empleados).
        static DataSet Empleados()
        {
            // The loop below keeps only the first two employees by code. With fewer matching
            // employees the table stays shorter, and the count assertion in the first test fails.
            DataTable tabla = Sql(@"select codigo_empleado, (primer_nombre + ' ' + primer_apellido) as nombre_completo, codigo_departamento,
                                    codigo_empresa, codigo_planta, codigo_linea, tipo_pago, clasificacion
                                    from EMPLEADO where codigo_empresa = @empresa and codigo_planta = @planta order by codigo_empleado",
                                  "@empresa", "01", "@planta", "01");
            while (tabla.Rows.Count > 2) tabla.Rows.RemoveAt(2);
            // The table goes into a DataSet because AbrirHoja and the forms take a DataSet and
            // read its Tables[0].
            DataSet datos = new DataSet();
            datos.Tables.Add(tabla);
            return datos;
        }

        /// <summary>
        /// Opens the sheet for a single day, fecha or else Fecha, for the given employees. It
        /// presses Consultar and returns the hours grid view so callers can read or focus its rows.
        /// </summary>
        static GridView AbrirHoja(Hoja_de_Horas hoja, DataSet empleados, DateTime? fecha = null)
        {
            // The count and the copy come from the same table, so they agree. Copy keeps the
            // form's changes out of the caller's DataSet, which the first test passes again to a
            // second sheet.
            hoja.ejecutar_consulta = true;
            hoja.cantidad_empleados = empleados.Tables[0].Rows.Count;
            hoja.Dataset_empleados = empleados.Copy();
            hoja.Show();
            // The same value goes into both date editors, so the query covers exactly one day.
            Campo<DateEdit>(hoja, "Fecha_desde").EditValue = fecha ?? Fecha;
            Campo<DateEdit>(hoja, "Fecha_hasta").EditValue = fecha ?? Fecha;
            Clic(hoja, "Btn_consultar_Click");
            return Campo<GridView>(hoja, "dgrid_horas");
        }

        /// <summary>
        /// Transfers the focused pair from the given time to another department and saves. Transferencia_Horas is modal:
        /// while it is open, a timer fills it in as the user would and presses Aceptar.
        /// </summary>
        static void Transferir(Hoja_de_Horas hoja, string departamento, DateTime hora)
        {
            // Clic on Btn_transferir_Click does not return while the modal dialog is open. This
            // timer's Tick runs inside the dialog's message loop and does the user's part there.
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, a) =>
            {
                Transferencia_Horas dialogo = Application.OpenForms.OfType<Transferencia_Horas>().FirstOrDefault();
                // Ticks before the dialog is shown do nothing and wait for the next tick, 100 ms
                // later.
                if (dialogo == null || !dialogo.Visible) return;
                // Stopping first means a tick that arrives while Aceptar is being handled cannot
                // fill the dialog a second time.
                reloj.Stop();
                dialogo.CodigoDepartamento = departamento;
                dialogo.DescripcionDepartamento = "DESTINO";
                dialogo.FechaPantalla = hora.Date;
                dialogo.HoraPantalla = hora;
                dialogo.GetType().GetField("clasificacion", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialogo, "I");
                Clic(dialogo, "Btn_aceptar_Click");
            };
            reloj.Start();
            Clic(hoja, "Btn_transferir_Click");
            reloj.Dispose();
            // Save is pressed only after the dialog has closed and the timer is gone. The transfer
            // is read back from the database by the next sheet that is opened.
            Clic(hoja, "Btn_salvar_Click");
        }

        /// <summary>
        /// Deletes the punches of each listed employee on Fecha, compared as text in style 111. It
        /// then deletes the rows that carry Turno before the TURNO row itself.
        /// </summary>
        static void Limpiar(DataTable empleados)
        {
            foreach (DataRow e in empleados.Rows)
                Sql("delete from HORAPONCHADA where codigo_empleado = @e and convert(varchar(10), fecha_ponche, 111) = @f", "@e", e["codigo_empleado"], "@f", "2031/06/02");
            Sql("delete from SETUPPROGRAMA where codigo_programa = @t", "@t", Turno);
            Sql("delete from HORAXDIATURNO where codigo_turno = @t", "@t", Turno);
            Sql("delete from TURNO where codigo_turno = @t", "@t", Turno);
        }
        #endregion

        /// <summary>
        /// Seeds a Monday shift of 08:00 to 17:00 and one 08:00 to 17:00 punch pair for each of the
        /// two employees. It transfers the first employee at 12:00, reopens the sheet and checks
        /// that the pair became two rows.
        /// </summary>
        [Fact]
        public void Hoja_de_horas_muestra_dos_empleados_y_guarda_una_transferencia_como_dos_filas()
        {
            DataSet empleados = Empleados();
            DataTable lista = empleados.Tables[0];
            Assert.Equal(2, lista.Rows.Count);
            string depto_origen = lista.Rows[0]["codigo_departamento"].ToString();
            // The destination is the first department by code other than the origin, so the
            // transfer always changes department. If no other department exists, Rows[0] throws.
            string depto_destino = Sql("select codigo_departamento from DEPARTAMENTO where codigo_departamento <> @d order by codigo_departamento", "@d", depto_origen)
                                   .Rows[0]["codigo_departamento"].ToString();
            // Clearing before seeding removes rows left by an earlier run that stopped before its
            // finally block, so the inserts start from nothing.
            Limpiar(lista);
            try
            {
                Sql("insert into TURNO (codigo_turno, descripcion) values (@t, 'PRUEBA HOJA')", "@t", Turno);
                Sql("insert into HORAXDIATURNO (codigo_turno, dia, planeada, entrada, salida) values (@t, 2, 8, @e, @s)",
                    "@t", Turno, "@e", new DateTime(1900, 1, 1, 8, 0, 0), "@s", new DateTime(1900, 1, 1, 17, 0, 0));
                Sql("insert into SETUPPROGRAMA (codigo_programa, fecha, codigo_turno, ano, periodo, dia, estatus) values (@t, @f, @t, 2031, 1, 2, 'A')",
                    "@t", Turno, "@f", Fecha);
                foreach (DataRow e in lista.Rows)
                    Sql(@"insert into HORAPONCHADA (codigo_empleado, fecha_ponche, hora_entrada, hora_salida, codigo_programa, codigo_turno,
                          codigo_departamento, codigo_empresa, codigo_planta, codigo_linea, tipo_pago, clasificacion, comentario)
                          values (@e, @f, @he, @hs, @t, @t, @d, @em, @pl, @li, @tp, @cl, 'PRUEBA')",
                        "@e", e["codigo_empleado"], "@f", Fecha, "@he", Fecha.AddHours(8), "@hs", Fecha.AddHours(17), "@t", Turno,
                        "@d", e["codigo_departamento"], "@em", e["codigo_empresa"], "@pl", e["codigo_planta"], "@li", e["codigo_linea"],
                        "@tp", e["tipo_pago"], "@cl", e["clasificacion"]);

                using (Hoja_de_Horas hoja = new Hoja_de_Horas())
                {
                    GridView vista = AbrirHoja(hoja, empleados);
                    Assert.Equal(2, vista.RowCount);
                    Assert.Equal("08:00", vista.GetRowCellValue(0, "entrada"));

                    // The transfer acts on the focused row, and row 0 is the first employee's
                    // pair.
                    vista.FocusedRowHandle = 0;
                    Transferir(hoja, depto_destino, Fecha.AddHours(12));
                }

                using (Hoja_de_Horas hoja = new Hoja_de_Horas())
                {
                    GridView vista = AbrirHoja(hoja, empleados);
                    // Codes are compared as decimals, so the grid value and the DataTable value
                    // match even if their types differ. Sorting by the entry text works because
                    // its year-first format orders the same way as the times.
                    var filas = Enumerable.Range(0, vista.RowCount)
                        .Where(i => Convert.ToDecimal(vista.GetRowCellValue(i, "codigo_empleado")) == Convert.ToDecimal(lista.Rows[0]["codigo_empleado"]))
                        .Select(i => new
                        {
                            Entrada = vista.GetRowCellValue(i, "hora_entrada").ToString(),
                            Salida = vista.GetRowCellValue(i, "hora_salida").ToString(),
                            Depto = vista.GetRowCellValue(i, "codigo_departamento").ToString()
                        })
                        .OrderBy(f => f.Entrada).ToList();

                    // There are three rows in all: two for the transferred employee and the
                    // untouched pair of the second employee.
                    Assert.Equal(3, vista.RowCount);
                    Assert.Equal(2, filas.Count);
                    Assert.Equal(new[] { "2031/06/02 08:00:00", "2031/06/02 12:00:00", depto_origen }, new[] { filas[0].Entrada, filas[0].Salida, filas[0].Depto });
                    // Worked case: the transfer at 12:00 splits 08:00 to 17:00 into 08:00 to 12:00
                    // in the origin department and 12:01 to 17:00 in the destination, starting one
                    // minute later.
                    Assert.Equal(new[] { "2031/06/02 12:01:00", "2031/06/02 17:00:00", depto_destino }, new[] { filas[1].Entrada, filas[1].Salida, filas[1].Depto });
                }
            }
            finally
            {
                Limpiar(lista);
            }
        }

        [Fact]
        public void Cierre_despues_de_transferir_descuenta_el_almuerzo_del_par_que_lo_tiene_y_carga_cada_par_a_su_departamento()
        {
            // 101 (departamento 10, DIU 08:00-17:00 con 1 hora de almuerzo): el martes se transfiere a las 13:00 al 20,
            // el miércoles cerca del final, a las 16:50, al 30.
            DataSet empleados = Empleados();
            while (empleados.Tables[0].Rows.Count > 1) empleados.Tables[0].Rows.RemoveAt(1);
            DateTime martes = Fecha.AddDays(1), miercoles = Fecha.AddDays(2);
            // The calendar and the punches for employee 101 come from the PonchesTests helpers,
            // which the finally block undoes.
            PonchesTests.Calendario2031(true);
            PonchesTests.Ponchar(101, "2031/06/03 07:55", "2031/06/03 17:05", "2031/06/04 08:04", "2031/06/04 17:20");
            // El segmento transferido se graba con el horario que el calendario del turno asigna ese día.
            foreach (DateTime dia in new[] { martes, miercoles })
                Sql("insert into SETUPPROGRAMA (codigo_programa, fecha, codigo_turno, ano, periodo, dia, estatus) values ('DIU', @f, 'DIU', 2031, 23, @d, 'A')",
                    "@f", dia, "@d", (int)dia.DayOfWeek + 1);
            try
            {
                // The first close runs on the untransferred punches. The assertions read
                // DETALLEHORA only after the second close below.
                PonchesTests.Cerrar(101, martes, miercoles);
                foreach (var (dia, depto, hora) in new[] { (martes, "20", new TimeSpan(13, 0, 0)), (miercoles, "30", new TimeSpan(16, 50, 0)) })
                    using (Hoja_de_Horas hoja = new Hoja_de_Horas())
                    {
                        // The sheet is opened for that day alone, and its single pair is focused
                        // before transferring at the listed time.
                        AbrirHoja(hoja, empleados, dia).FocusedRowHandle = 0;
                        Transferir(hoja, depto, dia.Add(hora));
                    }
                // Los pares quedan 07:55-13:00 (10) y 13:01-17:05 (20), 08:04-16:50 (10) y 16:51-17:20 (30); el minuto entre
                // ellos cuenta para el almuerzo, que sale del par que tiene la mitad del horario (12:30).
                PonchesTests.Cerrar(101, martes, miercoles);

                DataTable horas = Sql(@"select dh.fecha, th.tipo_hora, dh.codigo_departamento, dh.clasificacion, dh.total_hora
                                        from DETALLEHORA dh inner join TIPOHORA th on th.codigo_tipo_hora = dh.codigo_tipo_hora
                                        where dh.codigo_empleado = 101 and convert(varchar(10), dh.fecha, 111) between '2031/06/03' and '2031/06/04'
                                        order by dh.fecha, th.tipo_hora, dh.codigo_departamento");
                Assert.Equal(new[] { "03 N 10 D 4.10", "03 N 20 I 3.90", "03 X 20 I 0.17", "04 N 10 D 7.78", "04 N 30 I 0.22", "04 X 30 I 0.27" },
                             horas.Rows.Cast<DataRow>().Select(r => string.Join(" ", Convert.ToDateTime(r[0]).ToString("dd"), r[1], r[2], r[3],
                                                                                Convert.ToDecimal(r[4]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture))));
            }
            finally
            {
                // Only the DIU setup rows inserted for the two days are removed here; the helpers
                // clear the hours and the calendar.
                Sql("delete from SETUPPROGRAMA where codigo_programa = 'DIU' and fecha between @i and @f", "@i", martes, "@f", miercoles);
                PonchesTests.BorrarHoras();
                PonchesTests.Calendario2031(false);
            }
        }

        [Fact]
        public void Corregir_guarda_el_total_autorizado_cambiado()
        {
            // One detail row is seeded for the first employee on Fecha, with both the total and
            // the authorized total at 8.
            DataRow empleado = Empleados().Tables[0].Rows[0];
            object tipo_hora = Sql("select codigo_tipo_hora from TIPOHORA order by codigo_tipo_hora").Rows[0][0];
            Sql("insert into DETALLEHORA (codigo_empleado, codigo_tipo_hora, fecha, total_hora, total_autorizado, codigo_departamento) values (@e, @t, @f, 8, 8, @d)",
                "@e", empleado["codigo_empleado"], "@t", tipo_hora, "@f", Fecha, "@d", empleado["codigo_departamento"]);
            try
            {
                // The rows and columns Autorizacion_Horas.Ejecutar_Proceso collects, with updated = false.
                DataTable datos = Sql(@"select th.descripcion as tipo_hora, e.primer_nombre as nombres, dh.codigo_empleado, dh.codigo_departamento,
                                        dh.fecha, dh.total_hora, dh.total_autorizado, dh.codigo_registro, dh.id_registro
                                        from DETALLEHORA dh inner join TIPOHORA th on dh.codigo_tipo_hora = th.codigo_tipo_hora
                                        inner join EMPLEADO e on dh.codigo_empleado = e.codigo_empleado
                                        where dh.codigo_empleado = @e and convert(varchar(10), dh.fecha, 111) = @f",
                                      "@e", empleado["codigo_empleado"], "@f", "2031/06/02");
                // The added updated column, all false, completes the shape the form receives from
                // its opener.
                datos.Columns.Add("updated", typeof(bool));
                foreach (DataRow fila in datos.Rows) fila["updated"] = false;
                DataSet dataset_datos = new DataSet();
                dataset_datos.Tables.Add(datos);
                // The record code is kept so the saved row can be found again after the form is
                // closed.
                object codigo_registro = datos.Rows[0]["codigo_registro"];

                using (Autorizacion_Horas_Corregir emergente = new Autorizacion_Horas_Corregir())
                {
                    emergente.cantidad_datos = datos.Rows.Count;
                    emergente.Dataset_datos = dataset_datos.Copy();
                    emergente.Show();
                    GridView vista = Campo<GridView>(emergente, "dgrid_datos");
                    vista.FocusedRowHandle = 0;
                    // The edit goes through the grid view, as a user's edit would, before Salvar
                    // is pressed.
                    vista.SetRowCellValue(0, "total_autorizado", 6.5m);
                    Clic(emergente, "Btn_salvar_Click");
                }

                // 6.5 instead of the seeded 8 shows that saving wrote the edited cell and not the
                // original value.
                Assert.Equal(6.5m, Convert.ToDecimal(Sql("select total_autorizado from DETALLEHORA where codigo_registro = @c", "@c", codigo_registro).Rows[0][0]));
            }
            finally
            {
                // Cleanup deletes by employee and day, which also removes any other detail rows of
                // that employee on Fecha.
                Sql("delete from DETALLEHORA where codigo_empleado = @e and convert(varchar(10), fecha, 111) = @f", "@e", empleado["codigo_empleado"], "@f", "2031/06/02");
            }
        }
    }
}
