using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Formularios;
using Reloj.Procesos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace Reloj.Tests
{
    /// <summary>
    /// Ayudantes de las pruebas: consultas a la base del programa y acceso a los controles y
    /// manejadores privados de los formularios, como los usa el diseñador.
    /// </summary>
    internal static class Ayudantes
    {
        /// <summary>Ejecuta una consulta con parámetros (nombre, valor, ...) por la conexión del programa.</summary>
        internal static DataTable Sql(string comando, params object[] pares)
        {
            FuncionesComunes funciones = new FuncionesComunes();
            DataTable tabla = new DataTable();
            try
            {
                funciones.AbrirConexion();
                using (SqlCommand consulta = new SqlCommand(comando, funciones.SQLConexion))
                {
                    for (int i = 0; i < pares.Length; i += 2)
                        consulta.Parameters.AddWithValue((string)pares[i], pares[i + 1]);
                    using (SqlDataAdapter adaptador = new SqlDataAdapter(consulta))
                        adaptador.Fill(tabla);
                }
            }
            finally
            {
                funciones.CerrarConexion();
            }
            return tabla;
        }

        /// <summary>Campo privado de un formulario (control del diseñador o variable).</summary>
        internal static T Campo<T>(object forma, string nombre)
        {
            return (T)forma.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(forma);
        }

        /// <summary>Llama a un manejador de evento privado como lo haría el clic del usuario.</summary>
        internal static void Clic(object forma, string manejador)
        {
            forma.GetType().GetMethod(manejador, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(forma, new object[] { null, EventArgs.Empty });
        }
        /// <summary>Escribe en el editor como el usuario y sale de él (Validating y Validated del editor).</summary>
        internal static void Escribir(Control editor, string texto)
        {
            editor.Controls.OfType<TextBox>().First().Text = texto;
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { new CancelEventArgs() });
            typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { EventArgs.Empty });
        }

        /// <summary>Abre una opción del menú principal como la abre el usuario y devuelve la pantalla abierta.</summary>
        internal static T AbrirDesdeMenu<T>(string opcion) where T : Form
        {
            Program.CargarVariables();
            using (Menu_Principal menu = new Menu_Principal())
            {
                menu.Show();
                ((Button)menu.Controls.Find("btn_" + opcion, true).Single()).PerformClick();
            }
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Valores distintos y ordenados de una columna.</summary>
        internal static List<string> Columna(DataTable filas, string campo) => filas.Rows.Cast<DataRow>().Select(r => r[campo].ToString()).Distinct().OrderBy(x => x).ToList();

        /// <summary>
        /// Mientras dure, contesta los mensajes modales (MessageBox de Mono) pulsando Yes u OK (o el botón
        /// "respuesta"), y guarda sus textos.
        /// </summary>
        internal static Timer Responder(List<string> textos = null, string respuesta = "Yes")
        {
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, a) =>
            {
                foreach (Form forma in Application.OpenForms.Cast<Form>().ToList())
                {
                    Button boton = forma.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == respuesta || b.Text.Replace("&", "") == "OK");
                    if (!forma.Modal || boton == null) continue;
                    FieldInfo texto = forma.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    textos?.Add(texto != null ? (string)texto.GetValue(forma) : forma.Text);
                    boton.PerformClick();
                }
            };
            reloj.Start();
            return reloj;
        }

        /// <summary>
        /// Pulsa el botón y bombea mensajes hasta que termina el proceso asíncrono de la forma (campo
        /// "ejecutado"). Guarda las líneas del informe de resultados; cada diálogo modal que "atender" no
        /// atiende se contesta con "respuesta" y su título va a "avisos".
        /// </summary>
        internal static List<string> Ejecutar(Form forma, string manejador, List<string> avisos = null,
                                              DialogResult respuesta = DialogResult.OK, Func<Form, bool> atender = null)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            List<string> informe = new List<string>();
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, a) =>
            {
                foreach (Form abierta in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (abierta is Resultados_Transferencias resultados) { informe.AddRange(resultados.lista_informe); resultados.Close(); }
                    else if (atender != null && atender(abierta)) { }
                    else if (abierta.Modal) { avisos?.Add(abierta.Text); abierta.DialogResult = respuesta; }
                }
            };
            reloj.Start();
            Clic(forma, manejador);
            FieldInfo ejecutado = forma.GetType().GetField("ejecutado", BindingFlags.NonPublic | BindingFlags.Instance);
            DateTime limite = DateTime.Now.AddSeconds(60);
            do
            {
                Application.DoEvents();
                Thread.Sleep(20);
            } while (ejecutado != null && (bool)ejecutado.GetValue(forma) && DateTime.Now < limite);
            reloj.Dispose();
            return informe;
        }

        /// <summary>
        /// Las filas que imprime ReporteGenerico, tomadas del manejador de la página de su vista previa.
        /// </summary>
        internal static List<string[]> FilasImpresas(System.Drawing.Printing.PrintDocument documento)
        {
            Delegate pagina = (Delegate)typeof(System.Drawing.Printing.PrintDocument).GetField("PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(documento);
            return (List<string[]>)pagina.Target.GetType().GetField("filas").GetValue(pagina.Target);
        }

        /// <summary>
        /// Pulsa Imprimir; acepta cada diálogo modal que se abre (guarda su título); la consulta del
        /// Ministerio antes la atiende "consulta". Devuelve las filas del visor, o null si no se abrió;
        /// la fórmula de selección del reporte la agrega a "formulas".
        /// </summary>
        internal static DataTable Imprimir(Form forma, List<string> avisos = null, Action<Form> consulta = null, int segundos = 60, List<string> formulas = null)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, a) =>
            {
                reloj.Stop();
                foreach (Form abierta in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    avisos?.Add(abierta.Text);
                    consulta?.Invoke(abierta);
                    abierta.DialogResult = DialogResult.OK;
                }
                reloj.Start();
            };
            reloj.Start();
            Clic(forma, "Btn_imprimir_Click");
            Reporte_General visor = null;
            DateTime limite = DateTime.Now.AddSeconds(segundos);
            while (visor == null && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
                visor = Application.OpenForms.OfType<Reporte_General>().FirstOrDefault();
            }
            reloj.Dispose();
            if (visor == null) return null;
            ReportDocument reporte = (ReportDocument)Campo<CrystalReportViewer>(visor, "visor_reporte").ReportSource;
            formulas?.Add(reporte.RecordSelectionFormula);
            DataTable filas = reporte.ObtenerDatos();
            visor.Close();
            return filas;
        }
    }
}
