/*
 * Drives the maintenance forms for clocks, terminals, clock routes, hour types and idle times
 * through their private controls and click handlers, the way a user or the main menu would, then
 * checks the database with Sql. Each test calls Program.CargarVariables first. Tests that write
 * rows delete them in finally, and most also delete them beforehand so a failed earlier run cannot
 * turn an insert into a duplicate. While a Responder timer is undisposed it clicks Yes or OK on
 * every modal message and collects the texts, so a test can assert that exactly one warning
 * appeared and read its wording.
 */
#region Librerias de clases
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Controles;
using Reloj.Mantenimientos;
using Xunit;
using static Reloj.Tests.Ayudantes;
#endregion

namespace Reloj.Tests
{
    /// <summary>
    /// Mantenimientos de relojes, terminales y rutas, tipos de hora y tiempos muertos,
    /// abiertos como los abre el programa. Necesitan la base y el sustituto de SQL Server.
    /// </summary>
    public class MantenimientosTests
    {
        #region Auxiliares

        /// <summary>Escribe código y descripción en Mantenimiento_Reloj y pulsa Salvar.</summary>
        static void Salvar_reloj(Mantenimiento_Reloj forma, string codigo, string descripcion)
        {
            // Values are assigned through EditValue instead of Escribir, so no editor validation
            // runs for them.
            Campo<TextEdit>(forma, "Txt_codigo").EditValue = codigo;
            Campo<TextEdit>(forma, "Txt_descripcion").EditValue = descripcion;
            // Hay_Cambios is raised by hand before the save handler runs, because the values above
            // were assigned directly rather than typed.
            Campo<ControlBotones>(forma, "Botones").Hay_Cambios = true;
            Clic(forma, "Botones_Boton_Salvar_click");
        }

        #endregion

        /// <summary>
        /// Saves a new clock, then reopens the form and saves the same code with another
        /// description. Exactly one message, the duplicate warning, must appear, and the first
        /// description must stay stored.
        /// </summary>
        [Fact]
        public void Reloj_lista_los_relojes_guarda_uno_nuevo_y_rechaza_el_duplicado()
        {
            Program.CargarVariables();
            // Clears leftovers from an earlier run so the first save is a real insert.
            Sql("delete from RELOJ where codigo_reloj = 'RT31'");
            List<string> mensajes = new List<string>();
            try
            {
                // Every 100 ms, Responder presses Yes or OK on each open modal and adds its text
                // to mensajes. Leaving the using disposes the timer, which stops the answering.
                using (Responder(mensajes))
                {
                    // Setup_Ruta_Reloj la abre con new Mantenimiento_Reloj().
                    using (Mantenimiento_Reloj forma = new Mantenimiento_Reloj())
                    {
                        forma.Show();
                        // The grid must list every RELOJ row. The whole table count is compared
                        // with the view's RowCount right after Show.
                        Assert.Equal(Sql("select * from RELOJ").Rows.Count, Campo<GridView>(forma, "dgrid_consulta").RowCount);
                        Salvar_reloj(forma, "RT31", "RELOJ PRUEBA 2031");
                    }
                    // Abierta otra vez, lee de la base el reloj guardado; el mismo código otra vez es duplicado.
                    using (Mantenimiento_Reloj forma = new Mantenimiento_Reloj())
                    {
                        forma.Show();
                        // The test treats int.MinValue from LocateByValue as "not found". This
                        // shows that the new form instance reloaded the row saved by the previous
                        // one.
                        Assert.NotEqual(int.MinValue, Campo<GridView>(forma, "dgrid_consulta").LocateByValue("codigo_reloj", "RT31"));
                        Salvar_reloj(forma, "RT31", "OTRA DESCRIPCION");
                    }
                }
                // Single fails if the first save also raised a message. So the first save must be
                // silent and the second must produce only the duplicate text.
                Assert.Contains("(RT31) OTRA DESCRIPCION existe, el registro no puede ser duplicado.", mensajes.Single());
                // The stored description is still the first one, so the refused save changed
                // nothing.
                Assert.Equal("RELOJ PRUEBA 2031", Sql("select descripcion from RELOJ where codigo_reloj = 'RT31'").Rows[0][0]);
            }
            finally
            {
                // Runs even when an assertion fails, so later runs start without RT31.
                Sql("delete from RELOJ where codigo_reloj = 'RT31'");
            }
        }

        /// <summary>
        /// Creates terminal TERM31, links it to clock RELOJ02 with a route in Setup_Ruta_Reloj,
        /// checks the stored route and the grid, and then deletes the route again.
        /// </summary>
        [Fact]
        public void Terminal_nueva_y_su_ruta_de_reloj_se_guardan_y_la_ruta_se_borra()
        {
            Program.CargarVariables();
            // Route rows are removed before the terminal, and in the same order in finally.
            Sql("delete from SETUPRELOJ where terminal = 'TERM31'");
            Sql("delete from TERMINAL where terminal = 'TERM31'");
            List<string> mensajes = new List<string>();
            try
            {
                using (Responder(mensajes))
                {
                    using (Mantenimiento_Terminales terminales = new Mantenimiento_Terminales())
                    {
                        terminales.Show();
                        Campo<TextEdit>(terminales, "Txt_terminal").EditValue = "TERM31";
                        Campo<TextEdit>(terminales, "Txt_usuario").EditValue = "ADMIN";
                        Campo<TextEdit>(terminales, "Txt_funcion").EditValue = "PRUEBA 2031";
                        Clic(terminales, "Botones_Boton_Salvar_click");
                    }
                    // Checked after the terminal form is disposed, while Responder is still
                    // running for the setup form below.
                    Assert.Equal("PRUEBA 2031", Sql("select funcion from TERMINAL where terminal = 'TERM31'").Rows[0][0]);

                    using (Setup_Ruta_Reloj setup = new Setup_Ruta_Reloj())
                    {
                        setup.Show();
                        // The two lookups receive their values through EditValue, while the format
                        // and route boxes are filled through Text.
                        Campo<LookUpEdit>(setup, "Combo_terminal").EditValue = "TERM31";
                        Campo<LookUpEdit>(setup, "Combo_reloj").EditValue = "RELOJ02";
                        Campo<TextEdit>(setup, "Txt_formato").Text = "1";
                        Campo<TextEdit>(setup, "Txt_ruta_reloj").Text = "/tmp/relojes2031";
                        Clic(setup, "Btn_salvar_Click");
                        Assert.Equal("/tmp/relojes2031", Sql("select ruta_reloj from SETUPRELOJ where terminal = 'TERM31'").Rows[0][0]);
                        // After the save, the setup grid must show exactly one row.
                        Assert.Equal(1, Campo<GridView>(setup, "Dgrid_consulta").RowCount);

                        // Any confirmation shown here is answered Yes by Responder. Across both
                        // forms, exactly one message is expected in total.
                        Clic(setup, "Btn_borrar_Click");
                    }
                }
                Assert.Empty(Sql("select * from SETUPRELOJ where terminal = 'TERM31'").Rows);
                // A second message anywhere in the sequence, such as a warning on either save,
                // makes this fail.
                Assert.Single(mensajes);
            }
            finally
            {
                Sql("delete from SETUPRELOJ where terminal = 'TERM31'");
                Sql("delete from TERMINAL where terminal = 'TERM31'");
            }
        }

        /// <summary>
        /// Saves a new extra-hour type with a 150 percent rate, then tries a second type marked N.
        /// It expects a refusal, because an existing normal-hours type already occupies that kind.
        /// </summary>
        [Fact]
        public void Tipo_de_hora_nuevo_se_guarda_y_un_segundo_tipo_normales_se_rechaza()
        {
            Program.CargarVariables();
            Sql("delete from TIPOHORA where descripcion in ('HORA PRUEBA 2031', 'NORMALES 2031')");
            List<string> mensajes = new List<string>();
            try
            {
                using (Responder(mensajes))
                using (Mantenimiento_Reglas_Pago forma = new Mantenimiento_Reglas_Pago())
                {
                    forma.Show();
                    Campo<TextEdit>(forma, "Txt_descripcion").EditValue = "HORA PRUEBA 2031";
                    // The radio value is what ends up in tipo_hora. The check below filters on X,
                    // and the refused type uses N.
                    Campo<RadioGroup>(forma, "Radiog_tipos_horas").EditValue = "X";
                    // Typed as text, but read back and compared as the decimal 150m. So the column
                    // must come back as a decimal, not as an int or a string.
                    Campo<TextEdit>(forma, "Txt_porciento_pago_hora").Text = "150";
                    Clic(forma, "Botones_Boton_Salvar_click");
                    Assert.Equal(150m, Sql("select porciento_pago from TIPOHORA where descripcion = 'HORA PRUEBA 2031' and tipo_hora = 'X'").Rows[0][0]);

                    // Ya hay un tipo de hora normales (HORAS NORMALES): el procedimiento devuelve 4.
                    Clic(forma, "Botones_Boton_Nuevo_click");
                    // Nuevo clears the form first, so this save is a new record and not an update
                    // of the type saved above.
                    Campo<TextEdit>(forma, "Txt_descripcion").EditValue = "NORMALES 2031";
                    Campo<RadioGroup>(forma, "Radiog_tipos_horas").EditValue = "N";
                    Clic(forma, "Botones_Boton_Salvar_click");
                }
                // Only the refused save may produce a message. A message from the first save would
                // break Single.
                Assert.Contains("El Tipo de Hora normales ya está registrado.", mensajes.Single());
                // The refused type must not have been written at all.
                Assert.Empty(Sql("select * from TIPOHORA where descripcion = 'NORMALES 2031'").Rows);
            }
            finally
            {
                Sql("delete from TIPOHORA where descripcion in ('HORA PRUEBA 2031', 'NORMALES 2031')");
            }
        }

        /// <summary>
        /// Opens hour types from the main menu and prints. A timer finds the print preview and
        /// renders its page twice: once as is, and once with the longest description shortened by
        /// one letter. Different images prove that the last letter of the wide column is actually
        /// drawn.
        /// </summary>
        [Fact]
        public void Imprimir_tipos_de_hora_muestra_entera_la_descripcion_de_la_columna_ancha()
        {
            Program.CargarVariables();
            bool entera = false;
            using (Timer reloj = new Timer { Interval = 100 })
            using (Mantenimiento_Reglas_Pago forma = AbrirDesdeMenu<Mantenimiento_Reglas_Pago>("Tipos de Hora y Reglas de Pago"))
            {
                // La vista previa de ReporteGenerico: su página con la descripción más larga entera y sin la última letra
                // sale distinta sólo si esa letra se imprime.
                reloj.Tick += (s, a) =>
                {
                    // Each preview found is closed after the comparison, so later ticks find none
                    // and entera keeps the value set here.
                    foreach (PrintPreviewDialog vista in Application.OpenForms.OfType<PrintPreviewDialog>().ToList())
                    {
                        // FilasImpresas returns the list held by the PrintPage handler. Changing
                        // an element of fila therefore changes what the next render draws.
                        string[] fila = FilasImpresas(vista.Document).OrderByDescending(f => f[1].Length).First();
                        string completa = Pagina(vista.Document);
                        // Example: a longest description "ABCD" becomes "ABC" in the shared row,
                        // and the page is rendered again.
                        fila[1] = fila[1].Substring(0, fila[1].Length - 1);
                        entera = completa != Pagina(vista.Document);
                        vista.Close();
                    }
                };
                reloj.Start();
                // The timer is started first so its ticks can reach the preview while the click
                // handler is still running.
                Clic(forma, "Botones_Boton_Imprimir_click");
            }
            Assert.True(entera);
        }

        /// <summary>
        /// Renders the document's first page into memory through a PreviewPrintController and
        /// returns the PNG bytes as Base64. Two renders can then be compared as strings. It
        /// replaces the document's PrintController on every call.
        /// </summary>
        static string Pagina(PrintDocument documento)
        {
            PreviewPrintController control = new PreviewPrintController();
            documento.PrintController = control;
            documento.Print();
            using (MemoryStream imagen = new MemoryStream())
            {
                // Only page index 0 is compared, so rows printed on later pages do not affect the
                // result.
                control.GetPreviewPageInfo()[0].Image.Save(imagen, ImageFormat.Png);
                return Convert.ToBase64String(imagen.ToArray());
            }
        }

        /// <summary>
        /// Adds supervisor 106 to the existing idle time TF01 and checks that both 103 and 106 are
        /// stored.
        /// </summary>
        [Fact]
        public void Supervisor_agregado_a_un_tiempo_muerto_existente_se_guarda()
        {
            Program.CargarVariables();
            try
            {
                using (Responder())
                using (Mantenimiento_Tiempos_Muertos forma = AbrirDesdeMenu<Mantenimiento_Tiempos_Muertos>("Tiempos Muertos"))
                {
                    GridView consulta = Campo<GridView>(forma, "dgrid_consulta");
                    // Focuses TF01's row and calls the grid's double-click handler with the grid
                    // as sender, as a double-click by the user would.
                    consulta.FocusedRowHandle = consulta.LocateByValue("codigo_tiempo_fuera", "TF01");
                    forma.GetType().GetMethod("Dgrid_consulta_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { consulta, System.EventArgs.Empty });
                    // TF01 ya tiene al supervisor 103: se puede quitar sin validar antes la caja del empleado.
                    Assert.True(Campo<SimpleButton>(forma, "btn_quitar").Enabled);

                    // The access tab is selected as the user would select it. Escribir then fires
                    // Validating and Validated on the employee box, so its validation runs before
                    // Add is pressed.
                    Campo<DevExpress.XtraTab.XtraTabControl>(forma, "tab_interior").SelectedTabPage = Campo<DevExpress.XtraTab.XtraTabPage>(forma, "tab_definicion_accesos");
                    Escribir(Campo<TextEdit>(forma, "txt_codigo_empleado"), "106");
                    Campo<SimpleButton>(forma, "btn_agregar").PerformClick();
                    ControlBotones botones = Campo<ControlBotones>(forma, "Botones");
                    // Adding a supervisor must mark the form as changed and enable Save; otherwise
                    // the save call below would test nothing.
                    Assert.True(botones.Hay_Cambios);
                    Assert.True(botones.SalvarEnabled);
                    Clic(forma, "Botones_Boton_Salvar_click");
                }
                // Columna returns distinct, sorted strings. Repeated rows for one employee still
                // match, but any third employee fails the check.
                Assert.Equal(new[] { "103", "106" }, Columna(Sql("select codigo_empleado from SUPERVISORTIEMPOFUERA where codigo_tiempo_fuera = 'TF01'"), "codigo_empleado"));
            }
            finally
            {
                // Only the added supervisor is removed, because 103 belonged to TF01 before the
                // test.
                Sql("delete from SUPERVISORTIEMPOFUERA where codigo_tiempo_fuera = 'TF01' and codigo_empleado = 106");
            }
        }

        /// <summary>
        /// Saves idle time TM31 with supervisor 101, then saves the same code again from a fresh
        /// form. The second save must be refused and leave the first record and its supervisor
        /// unchanged.
        /// </summary>
        [Fact]
        public void Tiempo_muerto_se_guarda_con_su_supervisor_y_el_codigo_duplicado_se_rechaza()
        {
            Program.CargarVariables();
            Sql("delete from SUPERVISORTIEMPOFUERA where codigo_tiempo_fuera = 'TM31'");
            Sql("delete from TIPOTIEMPOFUERA where codigo_tiempo_fuera = 'TM31'");
            List<string> mensajes = new List<string>();
            try
            {
                using (Responder(mensajes))
                {
                    // The first pass inserts. The second pass uses another description so the
                    // warning text shows which attempt was refused.
                    for (int vez = 0; vez < 2; vez++)
                    {
                        using (Mantenimiento_Tiempos_Muertos forma = new Mantenimiento_Tiempos_Muertos())
                        {
                            forma.Show();
                            Campo<TextEdit>(forma, "Txt_codigo_tiempo").EditValue = "TM31";
                            Campo<TextEdit>(forma, "txt_descripcion").EditValue = vez == 0 ? "TIEMPO PRUEBA 2031" : "OTRO";
                            Campo<TextEdit>(forma, "txt_codigo_empleado").EditValue = "101";
                            Campo<TextEdit>(forma, "txt_nombre_empleado").EditValue = "JUAN CARLOS PEREZ GOMEZ";
                            // Agregar puts the typed employee into the supervisor list before
                            // Salvar is pressed.
                            Clic(forma, "Btn_agregar_Click");
                            Clic(forma, "Botones_Boton_Salvar_click");
                        }
                    }
                }
                // La segunda vez el procedimiento devuelve @valor = 1 y su transacción se deshace.
                Assert.Contains("El Código (TM31) OTRO existe, el registro no puede ser duplicado.", mensajes.Single());
                // The stored description belongs to the first pass, so the refused save did not
                // overwrite it.
                Assert.Equal("TIEMPO PRUEBA 2031", Sql("select descripcion from TIPOTIEMPOFUERA where codigo_tiempo_fuera = 'TM31'").Rows[0][0]);
                // Distinct().Single() allows 101 to appear on several rows, but requires it to be
                // the only supervisor code.
                Assert.Equal(101, Sql("select codigo_empleado from SUPERVISORTIEMPOFUERA where codigo_tiempo_fuera = 'TM31'").Rows.Cast<System.Data.DataRow>().Select(r => System.Convert.ToInt32(r[0])).Distinct().Single());
            }
            finally
            {
                // Supervisors are deleted before the idle time, here and in the setup above.
                Sql("delete from SUPERVISORTIEMPOFUERA where codigo_tiempo_fuera = 'TM31'");
                Sql("delete from TIPOTIEMPOFUERA where codigo_tiempo_fuera = 'TM31'");
            }
        }

        /// <summary>
        /// For each form, types a code and a second field, then changes the code and answers No to
        /// the confirmation. The form must keep the old code and the text already typed.
        /// </summary>
        [Theory]
        [InlineData(typeof(Mantenimiento_Tiempos_Muertos), "Txt_codigo_tiempo", "txt_descripcion")]
        [InlineData(typeof(Mantenimiento_Horarios), "Txt_codigo", "Txt_descripcion")]
        [InlineData(typeof(Mantenimiento_Reloj), "Txt_codigo", "Txt_descripcion")]
        [InlineData(typeof(Mantenimiento_Terminales), "Txt_terminal", "Txt_usuario")]
        [InlineData(typeof(Mantenimiento_Tipos_Turnos), "Txt_codigo", "Txt_descripcion")]
        public void Lo_escrito_se_conserva_si_no_se_confirma_el_cambio_de_codigo(Type tipo, string nombre_codigo, string nombre_campo)
        {
            Program.CargarVariables();
            List<string> mensajes = new List<string>();
            using (Form forma = (Form)Activator.CreateInstance(tipo))
            {
                forma.Show();
                TextEdit codigo = Campo<TextEdit>(forma, nombre_codigo);
                // Escribir fires the editor's validation events, as if the user left the box. That
                // is what triggers the question on the second call.
                Escribir(codigo, "ZZ31");
                Escribir(Campo<TextEdit>(forma, nombre_campo), "PRUEBA 2031");
                // Only the second Escribir runs under Responder. So the single captured question
                // must come from changing the code, not from the first entry.
                using (Responder(mensajes, "No"))
                    Escribir(codigo, "ZZ32");
                Assert.Contains("¿Esta seguro que desea Cambiar el Código?", mensajes.Single());
                // Answering No must put the previous code back into the box.
                Assert.Equal("ZZ31", codigo.Text);
                Assert.Equal("PRUEBA 2031", Campo<TextEdit>(forma, nombre_campo).Text);
            }
        }
    }
}
