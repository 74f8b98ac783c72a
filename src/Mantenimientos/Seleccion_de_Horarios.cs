using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Windows.Forms;
using static Funciones_Comunes.Clases.FuncionesComunesExtension;
using static Funciones_Comunes.Clases.ValidadorCampos;

namespace Reloj.Mantenimientos
{
    public partial class Seleccion_de_Horarios : XtraForm
    {
        Funciones_Comunes.Clases.FuncionesComunes funciones = new Funciones_Comunes.Clases.FuncionesComunes();

        /// <summary>
        /// Holds the grid's rows; Cargar_datos writes day names back into it. Llenar_combo_horario
        /// uses a local of the same name, so the combo's table never lands here.
        /// </summary>
        DataTable tabla_datos;

        string comando = "";
        string titulo = "";
        string mensaje = "";

        /// <summary>
        /// Stays false on cancel or any other close, so the caller can tell whether codigo_horario
        /// came from Aceptar.
        /// </summary>
        public bool aceptado = false;
        public bool un_dia = false;
        /// <summary>
        /// When true, the day filter and the day-name relabeling are both skipped, so the grid
        /// shows every day as its number.
        /// </summary>
        public bool todo_el_mes = false;

        /// <summary>
        /// Day number from 1 (domingo) to 7 (sábado), set by Validar_dia_semana.
        /// </summary>
        int valor_dia;

        public string codigo_horario;
        public string nombre_dia_semana;
        public string hora_entrada;
        public string hora_salida = "";

        public Seleccion_de_Horarios()
        {
            InitializeComponent();
        }

        private void Seleccion_de_Horarios_Load(object sender, EventArgs e)
        {
            Llenar_combo_horario();
        }

        private void Combo_horarios_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared combo gives a null EditValue, which would throw on ToString.
            if (Combo_horario.EditValue == null)
                return;

            Cargar_datos(Combo_horario.EditValue.ToString());
        }

        private void Combo_horario_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void Validar_dia_semana()
        {
            if (!todo_el_mes)
            {
                if (nombre_dia_semana.Equals("lunes"))
                    valor_dia = 2;
                else if (nombre_dia_semana.Equals("martes"))
                    valor_dia = 3;
                else if (nombre_dia_semana.Equals("miércoles"))
                    valor_dia = 4;
                else if (nombre_dia_semana.Equals("jueves"))
                    valor_dia = 5;
                else if (nombre_dia_semana.Equals("viernes"))
                    valor_dia = 6;
                else if (nombre_dia_semana.Equals("sábado"))
                    valor_dia = 7;
                else if (nombre_dia_semana.Equals("domingo"))
                    valor_dia = 1;
            }
        }

        private void Llenar_combo_horario()
        {
            DataTable tabla_datos = new DataTable();

            try
            {
                titulo = "ERROR CARGANDO HORARIOS";
                mensaje = "Ha ocurrido un error cargando los horarios.\n\nDetalles del Error:\n\n";

                // Lists only active shifts; a null inactivar counts as 'N'.
                comando = $@"select codigo_turno,descripcion,hora_entrada_almorzar,Hora_Salida_Almorzar from TURNO where isnull(inactivar, 'N') = 'N'";

                tabla_datos = comando.EjecutarSQL();

                // With no rows, the combo gets no data source and the preselection below is
                // skipped.
                if (tabla_datos.Rows.Count > 0)
                {
                    Combo_horario.Properties.DataSource = tabla_datos;

                    Combo_horario.Properties.DisplayMember = "descripcion";
                    Combo_horario.Properties.ValueMember = "codigo_turno";

                    if (un_dia)
                    {
                        Combo_horario.EditValue = codigo_horario;
                        Cargar_datos(codigo_horario);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Cargar_datos(string codigo_turno)
        {
            DevExpress.XtraGrid.Views.Grid.GridView Grid_view = dgrid_horarios;

            Validar_dia_semana();

            // For a single day this adds a clause on dia, e.g. valor_dia 4 for miércoles; for the
            // whole month it stays empty, so every day row of the shift loads.
            string filtro_dia = todo_el_mes ? "" : "and dia = " + valor_dia.ToString().Comillas();

            // dia is converted to varchar so the column is a string and can later hold day names
            // instead of digits.
            comando = $@"select convert(varchar(10), dia) as dia, entrada, salida
                                from HORAXDIATURNO where codigo_turno = {codigo_turno.Comillas()}
                                                 {filtro_dia}";

            tabla_datos = comando.EjecutarSQL();

            dgridControl_horarios.DataSource = tabla_datos;

            // Reads grid row i but writes table row i, so this relies on the grid showing rows in
            // table order. E.g. a "2" becomes "Lunes"; values outside 1–7 stay as digits.
            if (!todo_el_mes)
            {
                for (int i = 0; i < Grid_view.RowCount; i++)
                {
                    if (Grid_view.GetRowCellValue(i, "dia").ToString().Equals("2"))
                        tabla_datos.Rows[i]["dia"] = "Lunes";
                    else if (Grid_view.GetRowCellValue(i, "dia").ToString().Equals("3"))
                        tabla_datos.Rows[i]["dia"] = "Martes";
                    else if (Grid_view.GetRowCellValue(i, "dia").ToString().Equals("4"))
                        tabla_datos.Rows[i]["dia"] = "Miércoles";
                    else if (Grid_view.GetRowCellValue(i, "dia").ToString().Equals("5"))
                        tabla_datos.Rows[i]["dia"] = "Jueves";
                    else if (Grid_view.GetRowCellValue(i, "dia").ToString().Equals("6"))
                        tabla_datos.Rows[i]["dia"] = "Viernes";
                    else if (Grid_view.GetRowCellValue(i, "dia").ToString().Equals("7"))
                        tabla_datos.Rows[i]["dia"] = "Sábado";
                    else if (Grid_view.GetRowCellValue(i, "dia").ToString().Equals("1"))
                        tabla_datos.Rows[i]["dia"] = "Domingo";
                }
            }
        }

        private void Btn_aceptar_Click(object sender, EventArgs e)
        {
            // A true result means there is no valid selection; the form stays open.
            if (ValidarCampo(Combo_horario, "No hay turno seleccionado,\ndebe seleccionar un turno.", "SELECCIONAR TURNO", false))
            {
                return;
            }
            else
            {
                aceptado = true;

                codigo_horario = Combo_horario.EditValue.ToString();

                Close();
            }
        }

        private void Btn_cancelar_Click(object sender, EventArgs e)
        {
            // No is the default button; only Yes closes, and aceptado stays false.
            DialogResult result = XtraMessageBox.Show(this, "¿Esta seguro que desea Cancelar?", "CANCELAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                Close();
            }
        }
    }
}
