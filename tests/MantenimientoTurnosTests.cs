/*
 * Drives the schedule, shift and shift-type maintenance forms end to end. Tests fill controls
 * through Campo, fire private handlers with Clic or Invocar, and check the saved result directly
 * in TURNO, HORAXDIATURNO, PROGRAMA, SETUPPROGRAMA or TIPOTURNO with Sql. Tests that save delete
 * their record before starting and again in finally, so an aborted run leaves nothing behind.
 * Modal dialogs are answered by a Windows Forms timer that polls Application.OpenForms, stops
 * itself and acts on the dialog while the modal loop runs.
 */
#region Librerias de clases
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Formularios;
using Reloj.Mantenimientos;
using Xunit;
using static Reloj.Tests.Ayudantes;
#endregion

namespace Reloj.Tests
{
    /// <summary>
    /// Horarios (Mantenimiento_Horarios), turnos con su calendario (Mantenimiento_de_Turnos,
    /// Asignar_Horarios_a_Turnos, Seleccion_de_Horarios, reporteturnos.rpt, selección desde Master)
    /// y tipos de turno. Necesitan la base y el sustituto de SQL Server.
    /// </summary>
    public class MantenimientoTurnosTests
    {
        /// <summary>
        /// Codes of the schedule, shift and shift type these tests create and remove.
        /// </summary>
        const string Horario = "PRH31";
        const string Programa = "PRT31";
        const string Tipo = "PRX";

        #region Auxiliares
        /// <summary>
        /// Calls a non-public instance method by name through reflection. A wrong name makes
        /// GetMethod return null, and anything the handler throws arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Invocar(object forma, string metodo, params object[] argumentos)
        {
            forma.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, argumentos);
        }

        static int Contar(string comando, params object[] pares)
        {
            // Reads the first cell of the first row as int, the shape a count(*) query returns.
            return Convert.ToInt32(Sql(comando, pares).Rows[0][0]);
        }

        /// <summary>Un horario nuevo con entrada y salida de lunes a viernes, como lo llena el usuario.</summary>
        static void LlenarHorario(Mantenimiento_Horarios forma, int entrada, int salida)
        {
            Campo<TextEdit>(forma, "Txt_codigo").EditValue = Horario;
            Campo<TextEdit>(forma, "Txt_descripcion").EditValue = "PRUEBA HORARIO";
            GridView dias = Campo<GridView>(forma, "dgrid_horarios");
            for (int i = 0; i < 5; i++)
            {
                // Both times share the date 1900-01-01, so only the hours differ. For example,
                // LlenarHorario(forma, 17, 8) gives an entrada later than its salida on the same
                // day. Only grid rows 0 to 4 get times; the rest keep what the form put there.
                dias.SetRowCellValue(i, "entrada", new DateTime(1900, 1, 1, entrada, 0, 0));
                dias.SetRowCellValue(i, "salida", new DateTime(1900, 1, 1, salida, 0, 0));
            }
        }

        static void BorrarHorario()
        {
            // The day rows in HORAXDIATURNO go before the TURNO row they belong to.
            Sql("delete from HORAXDIATURNO where codigo_turno = @t", "@t", Horario);
            Sql("delete from TURNO where codigo_turno = @t", "@t", Horario);
        }
        #endregion

        [Fact]
        public void Horario_nuevo_se_guarda_con_sus_dias_y_borrar_lo_elimina()
        {
            Program.CargarVariables();
            // Deleting first keeps a leftover PRH31 from an aborted run from turning the save into
            // an update.
            BorrarHorario();
            try
            {
                using (Timer respuestas = Responder())
                using (Mantenimiento_Horarios forma = new Mantenimiento_Horarios())
                {
                    forma.Show();
                    LlenarHorario(forma, 8, 16);
                    Clic(forma, "Botones_Boton_Salvar_click");

                    Assert.Equal("PRUEBA HORARIO", Sql("select descripcion from TURNO where codigo_turno = @t", "@t", Horario).Rows[0][0]);
                    // Style 108 formats the time as hh:mi:ss and varchar(5) keeps "08:00"; with
                    // the order by dia, Rows[1] is dia 2.
                    DataTable dias = Sql("select dia, requerido, convert(varchar(5), entrada, 108) as entrada from HORAXDIATURNO where codigo_turno = @t order by dia", "@t", Horario);
                    // Seven rows means a row is saved for every day of the week, whether filled or
                    // not.
                    Assert.Equal(7, dias.Rows.Count);
                    Assert.Equal(new object[] { 2, "S", "08:00" }, new[] { Convert.ToInt32(dias.Rows[1]["dia"]), dias.Rows[1]["requerido"], dias.Rows[1]["entrada"] });
                    Assert.Equal("N", dias.Rows[0]["requerido"]);

                    // Borrar must remove both the day rows and the TURNO row, as the two counts
                    // check.
                    Clic(forma, "Botones_Boton_Borrar_click");
                    Assert.Equal(0, Contar("select count(*) from HORAXDIATURNO where codigo_turno = @t", "@t", Horario));
                    Assert.Equal(0, Contar("select count(*) from TURNO where codigo_turno = @t", "@t", Horario));
                }
            }
            finally
            {
                BorrarHorario();
            }
        }

        [Fact]
        public void Horario_nuevo_escrito_en_el_menu_se_guarda_con_incentivo_y_margen_vacios_en_cero()
        {
            Program.CargarVariables();
            BorrarHorario();
            try
            {
                using (Timer respuestas = Responder())
                {
                    // El código escrito por el usuario limpia el resto (Generar_nuevo deja las cajas numéricas vacías).
                    using (Mantenimiento_Horarios forma = AbrirDesdeMenu<Mantenimiento_Horarios>("Horarios"))
                    {
                        Escribir(Campo<TextEdit>(forma, "Txt_codigo"), Horario);
                        LlenarHorario(forma, 8, 16);
                        Clic(forma, "Botones_Boton_Salvar_click");
                    }
                    DataTable turno = Sql("select incentivo, margen_tardanza from TURNO where codigo_turno = @t", "@t", Horario);
                    // Each column goes through Convert.ToDecimal so the check does not depend on
                    // the SQL numeric type. The empty boxes must be saved as 0.
                    Assert.Equal(new object[] { 0m, 0m }, turno.Rows[0].ItemArray.Select(Convert.ToDecimal).Cast<object>().ToArray());

                    using (Mantenimiento_Horarios forma = AbrirDesdeMenu<Mantenimiento_Horarios>("Horarios"))
                    {
                        // Typing an existing code into a fresh form loads the saved record: the
                        // description is filled and the button bar is in "UPD" mode.
                        Escribir(Campo<TextEdit>(forma, "Txt_codigo"), Horario);
                        Assert.Equal("PRUEBA HORARIO", Campo<TextEdit>(forma, "Txt_descripcion").Text);
                        Assert.Equal("UPD", Campo<Funciones_Comunes.Controles.ControlBotones>(forma, "Botones").ModoRegistro);
                    }
                }
            }
            finally
            {
                BorrarHorario();
            }
        }

        [Fact]
        public void Imprimir_horario_muestra_las_horas_como_el_grid()
        {
            Program.CargarVariables();
            List<List<string[]>> impresos = new List<List<string[]>>();
            // A Windows Forms timer ticks on the UI thread. While a preview's modal loop runs,
            // each 100 ms tick captures its printed rows and closes it, which lets Clic return.
            using (Timer reloj = new Timer { Interval = 100 })
            using (Mantenimiento_Horarios forma = AbrirDesdeMenu<Mantenimiento_Horarios>("Horarios"))
            {
                // Cada vista previa que abre ReporteGenerico: sus filas, tomadas de la página que imprime.
                reloj.Tick += (s, a) =>
                {
                    // ToList copies the open previews first, because closing a form changes
                    // Application.OpenForms while it would still be enumerated.
                    foreach (PrintPreviewDialog vista in Application.OpenForms.OfType<PrintPreviewDialog>().ToList())
                    {
                        impresos.Add(FilasImpresas(vista.Document));
                        vista.Close();
                    }
                };
                reloj.Start();
                // Typing DIU loads that existing schedule; nothing is saved, so no cleanup
                // follows.
                Escribir(Campo<TextEdit>(forma, "Txt_codigo"), "DIU");
                GridView dias = Campo<GridView>(forma, "dgrid_horarios");
                Clic(forma, "Botones_Boton_Imprimir_click");

                // One print click opens two previews; only the first is checked.
                Assert.Equal(2, impresos.Count);
                string lunes = dias.GetRowCellDisplayText(1, "entrada");
                Assert.StartsWith("08:00", lunes);
                // impresos[0][1] is the second printed row of the first preview, and it must
                // contain Monday's entrada and salida exactly as the grid displays them.
                Assert.Contains(lunes, impresos[0][1]);
                Assert.Contains(dias.GetRowCellDisplayText(1, "salida"), impresos[0][1]);
            }
        }

        [Fact]
        public void Horario_con_entrada_despues_de_la_salida_o_duplicado_no_se_guarda()
        {
            Program.CargarVariables();
            BorrarHorario();
            try
            {
                using (Timer respuestas = Responder())
                {
                    // Diurno con entrada 17:00 y salida 08:00: la validación lo detiene.
                    using (Mantenimiento_Horarios forma = new Mantenimiento_Horarios())
                    {
                        forma.Show();
                        LlenarHorario(forma, 17, 8);
                        Clic(forma, "Botones_Boton_Salvar_click");
                        Assert.Equal(0, Contar("select count(*) from TURNO where codigo_turno = @t", "@t", Horario));
                    }
                    // El código ya existe y la pantalla está en ADD: el procedimiento devuelve 1 y no se toca.
                    Sql("insert into TURNO (codigo_turno, descripcion) values (@t, 'ORIGINAL')", "@t", Horario);
                    using (Mantenimiento_Horarios forma = new Mantenimiento_Horarios())
                    {
                        forma.Show();
                        LlenarHorario(forma, 8, 16);
                        // The row inserted above puts the code in TURNO while this form is still
                        // new. The save must leave description ORIGINAL and add no day rows, which
                        // the next lines check.
                        Clic(forma, "Botones_Boton_Salvar_click");
                        Assert.Equal("ORIGINAL", Sql("select descripcion from TURNO where codigo_turno = @t", "@t", Horario).Rows[0][0]);
                        Assert.Equal(0, Contar("select count(*) from HORAXDIATURNO where codigo_turno = @t", "@t", Horario));
                    }
                }
            }
            finally
            {
                BorrarHorario();
            }
        }

        [Fact]
        public void Hora_de_salida_escrita_antes_de_la_entrada_se_rechaza_en_la_celda()
        {
            Program.CargarVariables();
            using (Timer respuestas = Responder())
            using (Mantenimiento_Horarios forma = new Mantenimiento_Horarios())
            {
                forma.Show();
                LlenarHorario(forma, 8, 16);
                GridView dias = Campo<GridView>(forma, "dgrid_horarios");
                // The DataGridView inside dgridControl_horarios is the editor that receives
                // typing; its salida column is found by DataPropertyName, so column order does not
                // matter.
                DataGridView rejilla = Campo<Control>(forma, "dgridControl_horarios").Controls.OfType<DataGridView>().Single();
                int salida = rejilla.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "salida").Index;
                // Edits row 0's salida cell the way a user would: focus, make it current, and
                // BeginEdit(true) to select its text. EndEdit commits and runs validation, and
                // CancelEdit drops an edit that EndEdit refused. The value is then read back from
                // dgrid_horarios as HH:mm.
                Func<string, string> escribir = texto =>
                {
                    rejilla.Focus();
                    rejilla.CurrentCell = rejilla[salida, 0];
                    rejilla.BeginEdit(true);
                    rejilla.EditingControl.Text = texto;
                    rejilla.EndEdit();
                    rejilla.CancelEdit();
                    return Convert.ToDateTime(dias.GetRowCellValue(0, "salida")).ToString("HH:mm");
                };
                // With entrada 08:00 and salida 16:00, typing 07:00 (before entrada) is refused
                // and the cell keeps 16:00; 16:30 comes after entrada and is stored.
                Assert.Equal("16:00", escribir("07:00"));
                Assert.Equal("16:30", escribir("16:30"));
            }
        }

        [Fact]
        public void Turno_nuevo_recibe_el_horario_de_todo_un_mes_y_el_reporte_lo_muestra()
        {
            Program.CargarVariables();
            // SETUPPROGRAMA rows hang on the PROGRAMA code, so they are deleted first, here and in
            // finally.
            Sql("delete from SETUPPROGRAMA where codigo_programa = @p", "@p", Programa);
            Sql("delete from PROGRAMA where codigo_programa = @p", "@p", Programa);
            // Un período semanal de 2031 que cubre junio (los datos de muestra llegan a 2027).
            Sql("insert into CALENDARIOPERIODOTRABAJO (tipo_pago, ano, periodo, fecha_inicial, fecha_final) values ('S', 2031, 23, @i, @f)",
                "@i", new DateTime(2031, 6, 1), "@f", new DateTime(2031, 6, 30));
            // Declared outside the using blocks so the finally block can dispose the viewer even
            // when an assertion fails.
            Reporte_General visor = null;
            try
            {
                using (Timer respuestas = Responder())
                using (Mantenimiento_de_Turnos turnos = new Mantenimiento_de_Turnos())
                {
                    turnos.Show();
                    Campo<TextEdit>(turnos, "Txt_codigo").EditValue = Programa;
                    Campo<MemoEdit>(turnos, "txt_descripcion").EditValue = "PRUEBA TURNO";
                    Campo<LookUpEdit>(turnos, "combo_tipo_turno").EditValue = "D";
                    Clic(turnos, "Botones_Boton_Salvar_click");
                    Assert.Equal("D", Sql("select tipo_turno from PROGRAMA where codigo_programa = @p", "@p", Programa).Rows[0][0]);
                }

                using (Asignar_Horarios_a_Turnos calendario = new Asignar_Horarios_a_Turnos())
                {
                    calendario.Show();
                    Campo<LookUpEdit>(calendario, "Combo_turno").EditValue = Programa;
                    // SpinEdit values are decimal, hence 2031m.
                    Campo<SpinEdit>(calendario, "Txt_ano").EditValue = 2031m;
                    Campo<LookUpEdit>(calendario, "Combo_mes").EditValue = 6;

                    // Seleccion_de_Horarios es modal: se elige el horario DIU y se acepta.
                    Timer eleccion = new Timer { Interval = 100 };
                    // Ticks before the dialog is visible just return; the tick that finds it stops
                    // the timer first, so the dialog is answered once.
                    eleccion.Tick += (s, a) =>
                    {
                        Seleccion_de_Horarios dialogo = Application.OpenForms.OfType<Seleccion_de_Horarios>().FirstOrDefault(f => f.Visible);
                        if (dialogo == null) return;
                        eleccion.Stop();
                        Campo<LookUpEdit>(dialogo, "Combo_horario").EditValue = "DIU";
                        Clic(dialogo, "Btn_aceptar_Click");
                    };
                    eleccion.Start();
                    // The handler opens the modal Seleccion_de_Horarios and returns after the
                    // timer accepts it, so the timer is disposed only afterwards.
                    Invocar(calendario, "Menu_seleccionar_mes_ItemClick", null, null);
                    eleccion.Dispose();
                    Clic(calendario, "Btn_salvar_Click");

                    DataTable dias = Sql(@"select codigo_turno, periodo, ano, dia from SETUPPROGRAMA where codigo_programa = @p order by fecha", "@p", Programa);
                    // June 1 to 30 gives 30 rows, one per date, each with DIU in period 23 of
                    // 2031.
                    Assert.Equal(30, dias.Rows.Count);
                    Assert.All(dias.Rows.Cast<DataRow>(), d => Assert.Equal(new object[] { "DIU", 23, 2031 }, new object[] { d["codigo_turno"], Convert.ToInt32(d["periodo"]), Convert.ToInt32(d["ano"]) }));
                    Assert.Equal(1, Convert.ToInt32(dias.Rows[0]["dia"]));  // 2031-06-01 es domingo

                    Clic(calendario, "Btn_imprimir_Click");
                    // Printing opens Reporte_General. Its viewer's ReportSource is cast to
                    // ReportDocument so ObtenerDatos can read the printed rows.
                    visor = Application.OpenForms.OfType<Reporte_General>().First();
                    DataTable filas = ((ReportDocument)Campo<CrystalReportViewer>(visor, "visor_reporte").ReportSource).ObtenerDatos();
                    Assert.Equal(30, filas.Rows.Count);
                    // Rows[1] is 2 June 2031, a Monday, where DIU starts at 08:00:00; Trim drops
                    // any padding around the text.
                    Assert.Equal("08:00:00", filas.Rows[1]["entrada"].ToString().Trim());
                }
            }
            finally
            {
                visor?.Dispose();
                Sql("delete from SETUPPROGRAMA where codigo_programa = @p", "@p", Programa);
                Sql("delete from PROGRAMA where codigo_programa = @p", "@p", Programa);
                // Deleting every weekly 2031 period removes the one inserted above and keeps 2031
                // out of the calendar, which the attendance test with January 2031 dates needs.
                Sql("delete from CALENDARIOPERIODOTRABAJO where tipo_pago = 'S' and ano = 2031");
            }
        }

        [Fact]
        public void Master_elige_el_turno_en_la_consulta_de_turnos()
        {
            Program.CargarVariables();
            using (Master master = new Master())
            {
                master.Show();
                Timer eleccion = new Timer { Interval = 100 };
                // Waits for the Mantenimiento_de_Turnos that the button opens, stops, focuses the
                // NOC row and fires its double-click handler.
                eleccion.Tick += (s, a) =>
                {
                    Mantenimiento_de_Turnos turnos = Application.OpenForms.OfType<Mantenimiento_de_Turnos>().FirstOrDefault(f => f.Visible);
                    if (turnos == null) return;
                    eleccion.Stop();
                    GridView consulta = Campo<GridView>(turnos, "dgrid_consulta");
                    consulta.FocusedRowHandle = consulta.LocateByValue("codigo_programa", "NOC");
                    Invocar(turnos, "Dgrid_consulta_DoubleClick", consulta, EventArgs.Empty);
                };
                eleccion.Start();
                ButtonEdit turno = Campo<ButtonEdit>(master, "Txt_codigo_turno");
                // Fires the glyph button of Txt_codigo_turno; by the time the call returns, the
                // timer has chosen NOC and the code is in the editor text.
                Invocar(master, "Txt_codigo_turno_ButtonClick", turno, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Glyph)));
                eleccion.Dispose();
                Assert.Equal("NOC", turno.Text);
            }
        }

        [Fact]
        public void Tipo_de_turno_se_guarda_no_se_duplica_y_se_borra()
        {
            Program.CargarVariables();
            // Deleting first makes the first save a new record.
            Sql("delete from TIPOTURNO where tipo_turno = @t", "@t", Tipo);
            try
            {
                using (Timer respuestas = Responder())
                {
                    using (Mantenimiento_Tipos_Turnos forma = new Mantenimiento_Tipos_Turnos())
                    {
                        forma.Show();
                        Campo<TextEdit>(forma, "Txt_codigo").EditValue = Tipo;
                        Campo<TextEdit>(forma, "Txt_descripcion").EditValue = "PRUEBA TIPO";
                        Clic(forma, "Botones_Boton_Salvar_click");
                        Assert.Equal("PRUEBA TIPO", Sql("select descripcion from TIPOTURNO where tipo_turno = @t", "@t", Tipo).Rows[0][0]);
                    }
                    using (Mantenimiento_Tipos_Turnos forma = new Mantenimiento_Tipos_Turnos())
                    {
                        // Otro registro nuevo con el mismo código: el procedimiento lo rechaza.
                        forma.Show();
                        Campo<TextEdit>(forma, "Txt_codigo").EditValue = Tipo;
                        Campo<TextEdit>(forma, "Txt_descripcion").EditValue = "DUPLICADO";
                        Clic(forma, "Botones_Boton_Salvar_click");
                        // The description is still PRUEBA TIPO, so the duplicate was not written
                        // over it.
                        Assert.Equal("PRUEBA TIPO", Sql("select descripcion from TIPOTURNO where tipo_turno = @t", "@t", Tipo).Rows[0][0]);

                        // Cargar_datos loads the saved PRX into this form, so Borrar acts on an
                        // existing record.
                        Invocar(forma, "Cargar_datos", Tipo);
                        Clic(forma, "Botones_Boton_Borrar_click");
                        Assert.Equal(0, Contar("select count(*) from TIPOTURNO where tipo_turno = @t", "@t", Tipo));
                    }
                }
            }
            finally
            {
                // Runs even when an assertion fails, leaving no PRX behind for the next run.
                Sql("delete from TIPOTURNO where tipo_turno = @t", "@t", Tipo);
            }
        }
    }
}
