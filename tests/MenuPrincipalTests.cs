/*
 * Opens the employee selection form through its main menu entry and checks that the returned form
 * is visible, disposing it afterwards.
 */
using Reloj.Mantenimientos;
using Xunit;
using static Reloj.Tests.Ayudantes;

namespace Reloj.Tests
{
    public class MenuPrincipalTests
    {
        [Fact]
        public void El_menu_abre_la_seleccion_de_empleados()
        {
            using (Master abierta = AbrirDesdeMenu<Master>("Selección de Empleados"))
            {
                Assert.True(abierta.Visible);
            }
        }
    }
}
