/*
 * Builds the main menu at run time. The designer creates three fixed-size group controls and the
 * exit button. The constructor then fills each group with one button per screen or report variant
 * through Agregar_opcion. A button keeps a factory delegate rather than a form, so every click
 * builds and shows a fresh screen. Each button's position depends on how many controls its group
 * already holds, so the order of the Agregar_opcion calls is the top-to-bottom order on screen.
 */
using DevExpress.XtraEditors;
using Reloj.Mantenimientos;
using Reloj.Procesos;
using Reloj.Reportes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Reloj
{
    /// <summary>
    /// Menú principal: una opción por cada pantalla de primer nivel y por cada variante de reporte.
    /// Cada opción crea la pantalla con los valores de menú que ella compara (opcion_menu, tipo_documento)
    /// y, en la asistencia, el tipo de días que pide el procedimiento (A todos, P presentes, I ausentes,
    /// T tardanzas, C ponches incompletos).
    /// </summary>
    public partial class Menu_Principal : XtraForm
    {
        public Menu_Principal()
        {
            // This must run before any Agregar_opcion call, because it creates the three groups
            // and sets their 250-pixel width, which is used to size every button.
            InitializeComponent();

            #region Mantenimientos
            Agregar_opcion(gb_mantenimientos, "Selección de Empleados", () => new Master());
            Agregar_opcion(gb_mantenimientos, "Horarios", () => new Mantenimiento_Horarios());
            Agregar_opcion(gb_mantenimientos, "Turnos (Programas)", () => new Mantenimiento_de_Turnos());
            Agregar_opcion(gb_mantenimientos, "Tipos de Turnos", () => new Mantenimiento_Tipos_Turnos());
            Agregar_opcion(gb_mantenimientos, "Tipos de Hora y Reglas de Pago", () => new Mantenimiento_Reglas_Pago());
            Agregar_opcion(gb_mantenimientos, "Tiempos Muertos", () => new Mantenimiento_Tiempos_Muertos());
            Agregar_opcion(gb_mantenimientos, "Rutas de Relojes", () => new Setup_Ruta_Reloj());
            #endregion

            #region Procesos
            Agregar_opcion(gb_procesos, "Transferir Ponches", () => new Transferir_Ponches());
            Agregar_opcion(gb_procesos, "Procesar Ponches", () => new Procesar_Ponches());
            Agregar_opcion(gb_procesos, "Cierre Diario", () => new Cierre_Diario());
            #endregion

            #region Reportes
            Agregar_opcion(gb_reportes, "Asistencia", () => new Informe_Asistencia("Reloj Asistencias", "Asistencia", "A"));
            Agregar_opcion(gb_reportes, "Empleados Presentes", () => new Informe_Asistencia("Reloj Asistencias", "EmpleadosPresentes", "P"));
            Agregar_opcion(gb_reportes, "Inasistencia", () => new Informe_Asistencia("Reloj Asistencias", "Inasistencia", "I"));
            Agregar_opcion(gb_reportes, "Tardanza", () => new Informe_Asistencia("Reloj Asistencias", "Tardanza", "T"));
            Agregar_opcion(gb_reportes, "Ponches Incorrectos", () => new Informe_Asistencia("Reloj Asistencias", "Incorrectos", "C"));
            Agregar_opcion(gb_reportes, "Ausencias Ministerio de Trabajo", () => new Informe_Asistencia("AUSENCIASMINISTERIO", "AusenciaMinisterioTrabajo", "I"));
            Agregar_opcion(gb_reportes, "Tardanzas Ministerio de Trabajo", () => new Informe_Asistencia("TARDANZASMINISTERIO", "TardanzaMinisterioTrabajo", "T"));
            Agregar_opcion(gb_reportes, "Desglose Horas por Tipo", () => new Filtrar_Empleados("HORASTIPOHORA", "DesgloseHTipoHora"));
            Agregar_opcion(gb_reportes, "Desglose Horas por Empleado", () => new Filtrar_Empleados("HORASEMPLEADOS", "DesgloseHEmpleados"));
            Agregar_opcion(gb_reportes, "Resumen de Horas", () => new Filtrar_Empleados("SUMARIOHORAS", "HourSummary"));
            Agregar_opcion(gb_reportes, "Horas Extras", () => new Filtrar_Empleados("HORASEXTRAS", "HorasExtras"));
            Agregar_opcion(gb_reportes, "Horas Diarias", () => new Reporte_Horas_Diarias("HORASDIARIAS", "HorasDiarias"));
            Agregar_opcion(gb_reportes, "Horario de Empleados", () => new Reporte_Horas_Diarias("HORARIOEMPLEADOS", "HorarioEmpleados"));
            Agregar_opcion(gb_reportes, "Control de Asistencia", () => new Informe_Control_Asistencia("CONTROLASISTENCIA"));
            Agregar_opcion(gb_reportes, "Auditoría de Ponches", () => new Informe_Auditoria_Ponches("AUDITORIAPONCHES"));
            #endregion
        }

        /// <summary>
        /// Agrega un botón al grupo; al pulsarlo crea la pantalla y la muestra.
        /// </summary>
        private void Agregar_opcion(GroupControl grupo, string texto, Func<Form> crear_pantalla)
        {
            // The y position is 28 plus 32 for each control already in the group. With none before
            // it, the first button lands at 28 and the fifteenth report button at 28 + 14 × 32 =
            // 476, ending at 504, just inside the 510-pixel group. Width 250 − 20 = 230 leaves a
            // 10-pixel margin on each side.
            SimpleButton boton = new SimpleButton
            {
                Text = texto,
                Name = "btn_" + texto,
                Location = new Point(10, 28 + grupo.Controls.Count * 32),
                Size = new Size(grupo.Width - 20, 28)
            };
            // The delegate runs on every click and the screen is shown modelessly, so clicking the
            // same option twice opens two separate windows.
            boton.Click += (sender, e) => crear_pantalla().Show();
            grupo.Controls.Add(boton);
        }

        private void Btn_salir_Click(object sender, EventArgs e)
        {
            // This form is the one given to Application.Run, so closing it ends the message loop
            // and the program, along with any screens still open from the menu.
            Close();
        }
    }
}
