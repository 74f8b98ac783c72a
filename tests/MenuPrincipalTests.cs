using Reloj;
using Reloj.Mantenimientos;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Reloj.Tests
{
    public class MenuPrincipalTests
    {
        [Fact]
        public void El_menu_abre_la_seleccion_de_empleados()
        {
            Program.CargarVariables();
            using (Menu_Principal menu = new Menu_Principal())
            {
                menu.Show();
                SimpleButtonDe(menu, "btn_Selección de Empleados").PerformClick();
                Form abierta = Application.OpenForms.OfType<Master>().Single();
                Assert.True(abierta.Visible);
                abierta.Dispose();
            }
        }

        private static Button SimpleButtonDe(Form forma, string nombre)
        {
            return (Button)forma.Controls.Find(nombre, true).Single();
        }
    }
}
