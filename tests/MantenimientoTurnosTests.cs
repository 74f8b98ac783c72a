using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Controles;
using Reloj.Mantenimientos;
using Xunit;
using static Reloj.Tests.Ayudantes;

namespace Reloj.Tests
{
    public class MantenimientoTurnosTests
    {
        static void Log(string t) { System.IO.File.AppendAllText("/tmp/j64/log", t + "\n"); }

        /// <summary>Contesta los mensajes (MessageBox) que se abran con la respuesta dada.</summary>
        static Timer Responder(DialogResult respuesta)
        {
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, a) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == respuesta) ?? f.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == DialogResult.OK);
                    if (f.Modal && b != null) { Log("MSG: " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))); b.PerformClick(); }
                }
            };
            reloj.Start();
            return reloj;
        }

        [Fact]
        public void Explorar()
        {
            Program.CargarVariables();
            Sql("delete from HORAXDIATURNO where codigo_turno = 'PRH31'");
            Sql("delete from TURNO where codigo_turno = 'PRH31'");
            using (Timer t = Responder(DialogResult.Yes))
            using (var f = new Mantenimiento_Horarios())
            {
                f.Show();
                var b = Campo<ControlBotones>(f, "Botones");
                Campo<TextEdit>(f, "Txt_codigo").EditValue = "PRH31";
                Campo<TextEdit>(f, "Txt_descripcion").EditValue = "PRUEBA HORARIO";
                GridView v = Campo<GridView>(f, "dgrid_horarios");
                for (int i = 0; i < 5; i++)
                {
                    v.SetRowCellValue(i, "entrada", new DateTime(1900, 1, 1, 8, 0, 0));
                    v.SetRowCellValue(i, "salida", new DateTime(1900, 1, 1, 16, 0, 0));
                }
                b.Hay_Cambios = true;
                Log("modo=" + b.ModoRegistro + " margen=[" + Campo<TextEdit>(f, "Txt_margen_tardanza").Text + "]");
                Clic(f, "Botones_Boton_Salvar_click");
                Log("despues salvar modo=" + b.ModoRegistro);
                foreach (DataRow r in Sql("select * from TURNO where codigo_turno = 'PRH31'").Rows) Log(string.Join("|", r.ItemArray));
                foreach (DataRow r in Sql("select * from HORAXDIATURNO where codigo_turno = 'PRH31' order by dia").Rows) Log(string.Join("|", r.ItemArray));
                Clic(f, "Botones_Boton_Borrar_click");
                Log("tras borrar: " + Sql("select count(*) from HORAXDIATURNO where codigo_turno = 'PRH31'").Rows[0][0] + " " + Sql("select count(*) from TURNO where codigo_turno = 'PRH31'").Rows[0][0]);
            }
        }
    }
}
