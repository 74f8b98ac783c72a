/*
 * Lets the user correct the authorized total of hour rows handed in by the caller and writes the
 * changed rows through sp_GrabarDetalleHora. The caller sets cantidad_datos and Dataset_datos
 * before the form loads, and Load binds the first table only when both show data. Editing a cell
 * marks its row through the updated column and enables Salvar. Salvar_cambios then sends only the
 * marked rows and clears each mark once its call succeeds.
 */
using DevExpress.XtraEditors;
using Funciones_Comunes.Clases;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Reloj.Mantenimientos
{
    public partial class Autorizacion_Horas_Corregir : XtraForm
    {
        #region VARIABLES DE CLASES

        private FuncionesComunes funciones = new FuncionesComunes();

        #endregion

        #region VARIABLES PARAMETROS DE ENTRADA

        // Autorizacion_Horas assigns the data set only when its run found rows, so it starts
        // empty. Its rows carry tipo_hora, nombres, codigo_empleado, codigo_departamento, fecha,
        // total_hora, total_autorizado, codigo_registro, id_registro and updated (false).
        public int cantidad_datos = 0;
        private DataSet dataset_datos = new DataSet();
        public DataSet Dataset_datos
        {
            get { return dataset_datos; }
            set { dataset_datos = value; }
        }

        #endregion

        #region OTRAS VARIABLES

        /// <summary>
        /// Rebuilt for every row that is sent, so it only holds the parameters of the last row.
        /// </summary>
        private SqlParameter[] lista_parametros;
        /// <summary>
        /// EjecutarSPDS sets this through ref, and each save resets it first.
        /// </summary>
        private bool error = false;

        #endregion

        public Autorizacion_Horas_Corregir()
        {
            InitializeComponent();
        }

        #region FUNCIONES Y PROCEDIMIENTOS BASICOS

        private void Autorizacion_Horas_Corregir_Load(object sender, EventArgs e)
        {
            // Salvar stays off until an edit, so Salvar_cambios only runs once the grid is bound
            // and Tables[0] exists.
            Btn_salvar.Enabled = false;

            if (cantidad_datos > 0 && dataset_datos.Tables.Count > 0)
            {
                dgridControl_datos.DataSource = dataset_datos.Tables[0];
                label_mensaje.Text = "Corrija el total autorizado y presione Salvar.";
            }
            else
            {
                label_mensaje.Text = "No se encontraron horas para Corregir/Autorizar.";
            }

            // Shows the count the caller passed, not the number of rows in the table.
            label_total_registros.Text = cantidad_datos + " Registro(s)";
        }

        private void Salvar_cambios()
        {
            error = false;
            int guardados = 0;

            foreach (DataRow fila in dataset_datos.Tables[0].Rows)
            {
                // Every row must hold a boolean in updated. Unchanged rows are skipped and never
                // sent.
                if (!Convert.ToBoolean(fila["updated"]))
                    continue;

                // codigo_registro is given, so the procedure updates that DETALLEHORA row.
                lista_parametros = new SqlParameter[]
                {
                    //sp_GrabarDetalleHora
                    new SqlParameter("@codigo_registro", Convert.ToDecimal(fila["codigo_registro"])),
                    new SqlParameter("@codigo_empleado", Convert.ToDecimal(fila["codigo_empleado"])),
                    new SqlParameter("@total_hora", Convert.ToDecimal(fila["total_hora"])),
                    new SqlParameter("@total_autorizado", Convert.ToDecimal(fila["total_autorizado"]))
                };

                funciones.EjecutarSPDS("sp_GrabarDetalleHora", lista_parametros, ref error, mostrar_mensaje: true);

                // The first failure stops the save; the rows not yet written stay marked.
                if (error)
                    break;

                // The mark is cleared only after a successful call. Example: with three marked
                // rows where the second fails, the first is cleared and guardados is 1. The other
                // two stay marked and Salvar stays enabled, so the next save resends only those
                // two.
                fila["updated"] = false;
                guardados++;
            }

            if (error)
            {
                label_mensaje.Text = "Se encontró un error.";
                label_mensaje.ForeColor = Color.Red;
            }
            else
            {
                label_mensaje.Text = guardados + " Registro(s) guardado(s) correctamente.";
                label_mensaje.ForeColor = Color.SeaGreen;
                Btn_salvar.Enabled = false;
            }
        }

        #endregion

        #region EVENTOS

        private void Dgrid_datos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only total_autorizado is editable, so a change always belongs to the focused row.
            DataRow fila = dgrid_datos.GetDataRow(dgrid_datos.FocusedRowHandle);

            // GetDataRow gives null when no valid row has focus, and then no row is marked.
            if (fila != null)
            {
                fila["updated"] = true;
                Btn_salvar.Enabled = true;
            }
        }

        private void Btn_salvar_Click(object sender, EventArgs e)
        {
            // Posts the value still in the cell editor, so the row holds the new total before
            // Salvar_cambios reads it.
            dgrid_datos.UpdateCurrentRow();
            Salvar_cambios();
        }

        private void Btn_salir_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default answer.
            DialogResult result = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?",
              "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                this.Close();
            }
        }

        #endregion
    }
}
