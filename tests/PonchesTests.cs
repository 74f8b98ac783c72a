/*
 * Tests clock transfer, punch processing and daily closing end to end. A test clock configuration
 * is inserted pointing at a fresh temporary folder, clock files are written there in several
 * formats, the forms run through Ejecutar or Cerrar, and the tests check the report lines and the
 * PONCHE and HORAPONCHADA rows. All punches fall in one week far from the sample data, and
 * Calendario2031 creates that week's weekly pay period. Each test's finally block removes what the
 * test created, restoring any employee data it changed.
 */
#region Librerias de clases
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Reloj.Controles;
using Reloj.Procesos;
using Xunit;
using static Reloj.Tests.Ayudantes;
using Timer = System.Windows.Forms.Timer;
#endregion

namespace Reloj.Tests
{
    /// <summary>
    /// Transferir_Ponches, Procesar_Ponches y Cierre_Diario, abiertas como las abren
    /// el menú principal y Master. Los ponches van en una fecha lejos de los datos de muestra y el
    /// reloj de prueba lee una carpeta temporal propia. Necesitan la base y el sustituto de SQL Server.
    /// </summary>
    public class PonchesTests
    {
        // Martes de la semana 23 de 2031 (02/06 al 08/06).
        static readonly DateTime Fecha = new DateTime(2031, 6, 3);

        /// <summary>
        /// xUnit builds a new instance for each test, so the program variables are loaded before
        /// every test.
        /// </summary>
        public PonchesTests()
        {
            Program.CargarVariables();
        }

        #region Auxiliares
        // Un reloj de la terminal TERM01 con el formato dado, que lee la carpeta indicada.
        static int CrearReloj(int formato, string carpeta)
        {
            // The returning clause yields the generated codigo_registro. Tests use this key to
            // select only this clock in the transfer grid and to delete it afterwards.
            return Convert.ToInt32(Sql(@"insert into SETUPRELOJ (terminal, codigo_reloj, tipo_reloj, formato, ruta_reloj, comentario, base_datos_externa)
                                         values ('TERM01', 'RELOJ02', 'N', @formato, @ruta, 'RELOJ DE PRUEBA', 'N') returning codigo_registro",
                                       "@formato", formato, "@ruta", carpeta).Rows[0][0]);
        }

        // Abre la transferencia como el menú, deja marcado sólo el reloj de prueba y transfiere la Fecha.
        static List<string> Transferir(int registro, List<string> avisos = null)
        {
            // Recreates the pay period for each transfer. A second call in the same test is
            // harmless because Calendario2031 deletes before it inserts.
            Calendario2031(true);
            using (Transferir_Ponches forma = new Transferir_Ponches())
            {
                forma.Show();
                GridView relojes = Campo<GridView>(forma, "Dgrid_Reloj");
                // Sets seleccion to 1 only on the row whose codigo_registro equals registro, and
                // to 0 on every other row, so no other configured clock is read.
                for (int fila = 0; fila < relojes.RowCount; fila++)
                    relojes.SetRowCellValue(fila, "seleccion", Convert.ToInt32(relojes.GetRowCellValue(fila, "codigo_registro")) == registro ? 1 : 0);
                Campo<DateEdit>(forma, "Fecha_del").EditValue = Fecha;
                Campo<DateEdit>(forma, "Fecha_al").EditValue = Fecha;
                // Both date bounds are Fecha, so exactly one day is transferred. The lines
                // collected from the results report are returned.
                return Ejecutar(forma, "Btn_transferir_Click", avisos);
            }
        }

        static void Limpiar(int registro, string carpeta)
        {
            // Deletes the clock, the pay period and the day's punches, then the temporary folder
            // if it was created; one test never creates it.
            Sql("delete from SETUPRELOJ where codigo_registro = @r", "@r", registro);
            Calendario2031(false);
            // Dates are compared as style 111 text (yyyy/MM/dd), so the parameter is formatted the
            // same way.
            Sql("delete from PONCHE where convert(varchar(10), hora, 111) = @f", "@f", Fecha.ToString("yyyy/MM/dd"));
            if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true);
        }

        /// <summary>
        /// Counts one employee's punches on Fecha for a given clock name. The day is matched as
        /// text in the same way as in Limpiar.
        /// </summary>
        static int Ponches(decimal empleado, string reloj) =>
            Convert.ToInt32(Sql("select count(*) from PONCHE where codigo_empleado = @e and reloj = @r and convert(varchar(10), hora, 111) = @f",
                                "@e", empleado, "@r", reloj, "@f", Fecha.ToString("yyyy/MM/dd")).Rows[0][0]);

        // Entrada y salida de la Fecha para cada empleado, como las graba la transferencia.
        static void GrabarPonches(params decimal[] empleados)
        {
            // Two punches per employee, 08:00 and 17:00 on Fecha, giving one complete entry and
            // exit pair each.
            foreach (decimal empleado in empleados)
                Ponchar(empleado, Fecha.ToString("yyyy/MM/dd") + " 08:00", Fecha.ToString("yyyy/MM/dd") + " 17:00");
        }

        internal static void Calendario2031(bool crear)
        {
            // Deleting first means crear true never meets a leftover row, and crear false only
            // removes the period.
            Sql("delete from CALENDARIOPERIODOTRABAJO where tipo_pago = 'S' and ano = 2031 and periodo = 23");
            if (crear)
                Sql("insert into CALENDARIOPERIODOTRABAJO (tipo_pago, ano, periodo, fecha_inicial, fecha_final) values ('S', 2031, 23, @i, @f)",
                    "@i", new DateTime(2031, 6, 2), "@f", new DateTime(2031, 6, 8));
        }

        static void Periodo(Form forma, DateTime desde, DateTime hasta)
        {
            // The period is set on the form's Filtro_Periodo control, through its two date
            // editors.
            Filtro_Periodo periodo = Campo<Filtro_Periodo>(forma, "Filtro_Periodo");
            periodo.Fecha_del.EditValue = desde;
            periodo.Fecha_al.EditValue = hasta;
        }

        /// <summary>Cierre diario desde el menú para un empleado y un rango de fechas; devuelve el informe.</summary>
        internal static List<string> Cerrar(decimal empleado, DateTime desde, DateTime hasta)
        {
            // Opened from the main menu. Both employee boxes get the same code, so the range
            // covers exactly one employee.
            using (Cierre_Diario forma = AbrirDesdeMenu<Cierre_Diario>("Cierre Diario"))
            {
                Periodo(forma, desde, hasta);
                Campo<ButtonEdit>(forma, "Txt_codigo_empleado_desde").Text = empleado.ToString();
                Campo<ButtonEdit>(forma, "Txt_codigo_empleado_hasta").Text = empleado.ToString();
                // Ejecutar waits until the form's ejecutado flag clears, or until 60 seconds pass,
                // before returning the report.
                return Ejecutar(forma, "Btn_aceptar_Click");
            }
        }

        // Ponches de un empleado como los graba la transferencia: "yyyy/MM/dd HH:mm" con su fecha de proceso.
        internal static void Ponchar(decimal empleado, params string[] horas)
        {
            // Each hour goes to sp_grabar_ponches with fecha_proceso set to its first ten
            // characters, the yyyy/MM/dd part. For "yyyy/MM/dd 22:15" the process date is
            // therefore the entry's own day.
            foreach (string hora in horas)
                Sql("select sp_grabar_ponches(codigo_empleado => @e, fecha_h => @h, reloj => 'PRUEBA', terminal => 'TERM01', fecha_proceso => @f)",
                    "@e", empleado, "@h", hora, "@f", hora.Substring(0, 10));
        }

        internal static void BorrarHoras()
        {
            // Clears every row of the test month from the detail, paired-hour, status and punch
            // tables. The LIKE on style 111 text matches any day of that month.
            Sql("delete from DETALLEHORA where convert(varchar(10), fecha, 111) like '2031/06/%'");
            Sql("delete from HORAPONCHADA where convert(varchar(10), fecha_ponche, 111) like '2031/06/%'");
            Sql("delete from ESTATUSEMPLEADO where convert(varchar(10), fecha_inicial, 111) like '2031/06/%'");
            Sql("delete from PONCHE where convert(varchar(10), hora, 111) like '2031/06/%'");
        }
        #endregion

        /// <summary>
        /// Format 0 reads one file per day named after the date. Both lines of employee 101 must be
        /// recorded.
        /// </summary>
        [Fact]
        public void Transferir_lee_el_archivo_del_dia_y_graba_los_ponches()
        {
            // A new folder for each test ensures the clock reads only the file this test writes.
            string carpeta = Path.Combine(Path.GetTempPath(), "reloj_pruebas_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            // Formato 0: codigo,fecha,hora,tipo_hora,reloj en <carpeta>/yyyyMMdd.dat
            File.WriteAllLines(Path.Combine(carpeta, "20310603.dat"), new[] { "101,03/06/2031,08:01,0,RELOJ02", "101,03/06/2031,17:02,0,RELOJ02" });
            int registro = CrearReloj(0, carpeta);
            try
            {
                List<string> informe = Transferir(registro);
                // One success line per file line, and both punches are stored under RELOJ02, the
                // clock named in the fifth field.
                Assert.Equal(2, informe.Count(l => l.StartsWith("EL PONCHE SE REGISTRÓ CORRECTAMENTE")));
                Assert.Equal(2, Ponches(101, "RELOJ02"));
            }
            finally
            {
                Limpiar(registro, carpeta);
            }
        }

        [Fact]
        public void Transferir_rechaza_el_ponche_repetido_y_el_empleado_que_no_existe()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "reloj_pruebas_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            // Formato 2: terminal(5) aa mm dd HH MM codigo, en <carpeta>/yyMMdd0001.buf
            File.WriteAllLines(Path.Combine(carpeta, "3106030001.buf"), new[] { "00001310603080100102", "00001310603080200999999" });
            // The two lines end in employee codes 00102 and 00999999; the second code has no
            // employee.
            int registro = CrearReloj(2, carpeta);
            try
            {
                List<string> primera = Transferir(registro);
                // The same file is transferred twice. The first run stores 102 and rejects the
                // unknown employee, and the second run finds 102's punch already stored.
                List<string> segunda = Transferir(registro);
                Assert.Contains(primera, l => l.StartsWith("EL PONCHE SE REGISTRÓ CORRECTAMENTE") && l.Contains("(00102)"));
                Assert.Contains(primera, l => l.StartsWith("EL EMPLEADO (00999999) NO EXISTE"));
                Assert.Contains(segunda, l => l.StartsWith("EL PONCHE YA ESTA REGISTRADO") && l.Contains("(00102)"));
                // The repeated transfer must not add a second row for employee 102.
                Assert.Equal(1, Convert.ToInt32(Sql("select count(*) from PONCHE where codigo_empleado = 102 and convert(varchar(10), hora, 111) = @f",
                                                    "@f", Fecha.ToString("yyyy/MM/dd")).Rows[0][0]));
            }
            finally
            {
                Limpiar(registro, carpeta);
            }
        }

        [Fact]
        public void Transferir_de_un_archivo_Access_avisa_que_no_puede_leerlo_y_no_graba()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "reloj_pruebas_" + Guid.NewGuid().ToString("N"));
            // Format 21 is not given a folder, and the transfer must only report that it cannot
            // read the Access file.
            int registro = CrearReloj(21, carpeta);
            List<string> avisos = new List<string>();
            try
            {
                List<string> informe = Transferir(registro, avisos);
                // The error appears as a modal. Ejecutar records its title in avisos and answers
                // OK.
                Assert.Contains("ERROR LEYENDO ARCHIVO ACCESS", avisos);
                Assert.Empty(informe);
            }
            finally
            {
                Limpiar(registro, carpeta);
            }
        }

        [Fact]
        public void Procesar_desde_Master_procesa_los_ponches_de_cada_empleado_seleccionado()
        {
            // The aliases give the column names used in the dataset handed to Procesar_Ponches as
            // the selected employees.
            DataTable empleados = Sql(@"select codigo_empleado, primer_nombre as nombres, primer_apellido as apellidos, codigo_departamento,
                                        codigo_empresa, codigo_planta from EMPLEADO where codigo_empleado in (101, 102) order by codigo_empleado");
            DataSet seleccion = new DataSet();
            seleccion.Tables.Add(empleados);
            Calendario2031(true);
            GrabarPonches(101, 102);
            try
            {
                // Fills the public fields with two employees, external mode, the employee box
                // disabled and the chosen dataset, before Show runs.
                using (Procesar_Ponches forma = new Procesar_Ponches { cantidad_empleados = 2, forma_externa = true, Desabilitar_empleado = true, Dataset_empleados = seleccion })
                {
                    forma.Show();
                    Periodo(forma, Fecha, Fecha);
                    List<string> informe = Ejecutar(forma, "Btn_aceptar_Click");
                    // Two employees with two punches each give four processed lines.
                    Assert.Equal(4, informe.Count(l => l.StartsWith("EL PONCHE SE PROCESÓ CORRECTAMENTE")));
                }
                DataTable pares = Sql("select codigo_empleado, hora_salida from HORAPONCHADA where convert(varchar(10), fecha_ponche, 111) = @f order by codigo_empleado",
                                      "@f", Fecha.ToString("yyyy/MM/dd"));
                // Processing must leave one pair per employee, and each pair must have its exit
                // time filled.
                Assert.Equal(new[] { 101, 102 }, pares.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["codigo_empleado"])));
                Assert.All(pares.Rows.Cast<DataRow>(), r => Assert.NotEqual(DBNull.Value, r["hora_salida"]));
            }
            finally
            {
                BorrarHoras();
                Calendario2031(false);
            }
        }

        [Fact]
        public void Cierre_de_turno_nocturno_quita_la_marca_de_incompleto_al_llenar_la_salida()
        {
            // Two nights for 103: each entry at night pairs with the exit on the following
            // morning.
            Calendario2031(true);
            // 103 (programa NOC): entrada de noche y salida a la mañana siguiente, dos noches.
            Ponchar(103, "2031/06/02 22:15", "2031/06/03 06:26", "2031/06/03 22:18", "2031/06/04 06:27");
            try
            {
                // The range ends after the last exit's morning, so both nights fall inside the
                // closing.
                Cerrar(103, new DateTime(2031, 6, 2), new DateTime(2031, 6, 5));
                DataTable pares = Sql(@"select hora_salida, observacion, cerrado from HORAPONCHADA
                                        where codigo_empleado = 103 and convert(varchar(10), fecha_ponche, 111) like '2031/06/%' order by hora_entrada");
                // Four punches must become two pairs; no exit may be left as a separate incomplete
                // entry.
                Assert.Equal(2, pares.Rows.Count);
                Assert.All(pares.Rows.Cast<DataRow>(), par =>
                {
                    Assert.NotEqual(DBNull.Value, par["hora_salida"]);
                    Assert.NotEqual("PONCHE INCOMPLETO", par["observacion"].ToString());
                    // Each pair must be both complete and marked closed.
                    Assert.Equal("S", par["cerrado"].ToString());
                });
            }
            finally
            {
                BorrarHoras();
                Calendario2031(false);
            }
        }

        [Fact]
        public void Cierre_diario_cierra_el_dia_del_rango_de_empleados()
        {
            Calendario2031(true);
            GrabarPonches(101);
            try
            {
                // The report for one employee and one day must hold exactly one line.
                Assert.Single(Cerrar(101, Fecha, Fecha));
                DataTable par = Sql("select cerrado, hora_salida from HORAPONCHADA where codigo_empleado = 101 and convert(varchar(10), fecha_ponche, 111) = @f",
                                    "@f", Fecha.ToString("yyyy/MM/dd"));
                // Single also checks that the day has exactly one pair.
                Assert.Equal("S", par.Rows.Cast<DataRow>().Single()["cerrado"].ToString());
            }
            finally
            {
                BorrarHoras();
                Calendario2031(false);
            }
        }

        [Fact]
        public void Transferir_formato_13_pasa_al_dia_siguiente_la_salida_de_un_turno_nocturno()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "reloj_pruebas_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            // Formato 13 (Horas.txt): código en el campo 5, entrada mm/dd/yyyy y hh.mm en 16-17, salida en 24-25.
            string[] campos = Enumerable.Repeat("", 26).ToArray();
            campos[5] = "101";
            campos[16] = campos[24] = "06/03/2031";
            campos[17] = "22.00";
            campos[25] = "06.00";
            // Clone copies the array, so changing fuera leaves campos intact. The copy differs
            // only in its dates, which lie outside the range.
            string[] fuera = (string[])campos.Clone();
            // Horas.txt es un archivo fijo: la línea del 06/05, fuera del rango Del–Al, no se graba.
            fuera[16] = fuera[24] = "06/05/2031";
            File.WriteAllLines(Path.Combine(carpeta, "Horas.txt"), new[] { string.Join(",", campos), string.Join(",", fuera) });
            int registro = CrearReloj(13, carpeta);
            try
            {
                Transferir(registro);
                // Style 120 cut to 16 characters gives "yyyy-mm-dd hh:mi", the format used in the
                // expected values.
                DataTable ponches = Sql("select convert(varchar(16), hora, 120) from PONCHE where codigo_empleado = 101 and convert(varchar(10), hora, 111) like '2031/06/%' order by hora");
                // Exactly two punches: the out-of-range line wrote nothing, and the exit is dated
                // one day after the entry.
                Assert.Equal(new[] { "2031-06-03 22:00", "2031-06-04 06:00" }, ponches.Rows.Cast<DataRow>().Select(f => f[0].ToString()));
            }
            finally
            {
                Limpiar(registro, carpeta);
                // Also removes any hours or statuses the transfer may have produced in the test
                // month.
                BorrarHoras();
            }
        }

        [Fact]
        public void Cierre_diario_de_varios_dias_cierra_al_empleado_que_solo_trae_el_primer_dia()
        {
            // 107 está cancelado: con la cancelación en la Fecha, el día siguiente ya no lo trae.
            object cancelacion = Sql("select fecha_ultima_cancelacion from EMPLEADO where codigo_empleado = 107").Rows[0][0];
            // Employee 107's original cancellation date was read into cancelacion above and is
            // restored in finally. Setting it to Fecha means the second day of the range no longer
            // includes 107.
            Sql("update EMPLEADO set fecha_ultima_cancelacion = @f where codigo_empleado = 107", "@f", Fecha);
            Calendario2031(true);
            GrabarPonches(107);
            try
            {
                // Two-day range: 107 only has punches on the first day, yet that day must still be
                // closed.
                Cerrar(107, Fecha, Fecha.AddDays(1));
                DataTable par = Sql("select cerrado from HORAPONCHADA where codigo_empleado = 107 and convert(varchar(10), fecha_ponche, 111) = @f",
                                    "@f", Fecha.ToString("yyyy/MM/dd"));
                Assert.Equal("S", par.Rows.Cast<DataRow>().Single()["cerrado"].ToString());
            }
            finally
            {
                // Restored before the hour rows are cleared, whether or not the assertions passed.
                Sql("update EMPLEADO set fecha_ultima_cancelacion = @f where codigo_empleado = 107", "@f", cancelacion);
                BorrarHoras();
                Calendario2031(false);
            }
        }
    }
}
