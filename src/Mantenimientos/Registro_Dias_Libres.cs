/*
 * Lets the user register and delete days off for a set of employees that the caller passes in
 * through Dataset_empleados, cantidad_empleados and TipoPago. Llegar_grid_dias_libres queries
 * DIALIBREEMPLEADO once per employee for the chosen date range and splits the employees in two.
 * Those with records fill the grid, one row per record, and those without go to
 * dataset_no_dias_libres. Salvar_datos inserts days off through a stored procedure only for that
 * second group, on each date of the range whose weekday is checked, then reloads so those
 * employees move into the grid. Btn_borrar_Click deletes the checked grid rows and reloads, while
 * the date editors keep the range ordered and ExisteEnCalendario gates saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using Funciones_Comunes.Clases;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;

namespace Reloj.Mantenimientos
{
    public partial class Registro_Dias_Libres : XtraForm
    {
        /// <summary>
        /// Holds the grid rows: the employee schema plus fecha_dia_libre and codigo_registro, with
        /// one row per stored day off in the range. It is built on the first load and reused
        /// afterwards, so the two extra columns are added only once.
        /// </summary>
        private DataSet dataset_dias_libres;
        private FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Day checkboxes ordered so that array position, Tag and the DayOfWeek value are the same
        /// number; filled by Asignar_tag.
        /// </summary>
        private CheckEdit[] checkbox_dia_semana;
        /// <summary>
        /// Employees with no day off stored in the current range; these are the only employees
        /// Salvar_datos writes to.
        /// </summary>
        private DataSet dataset_no_dias_libres = new DataSet();
        /// <summary>
        /// Weekday numbers (0 = Sunday through 6 = Saturday) of the checked day boxes. The list is
        /// kept by toggling in Dia_seleccionado_Changed, not by reading the boxes.
        /// </summary>
        private List<int> dias_seleccionados = new List<int>();
        /// <summary>
        /// Becomes false once both result datasets have their schema, so later loads only clear
        /// their rows.
        /// </summary>
        private bool primera_vez = true;
        private SqlParameter[] lista_parametros;
        /// <summary>
        /// Passed by ref to EjecutarSPDS on each insert; its value is not read in this form.
        /// </summary>
        private bool error = false;
        /// <summary>
        /// Set by the caller; while it is 0, no data loads and saving stays disabled.
        /// </summary>
        public int cantidad_empleados = 0;
        private DataSet dataset_empleados = new DataSet();

        public Registro_Dias_Libres()
        {
            InitializeComponent();
        }

        private void Registro_Dias_Libres_Load(object sender, EventArgs e)
        {
            // Assigning the dates runs the EditValueChanged handlers, which may already reload the
            // grid; the explicit call below makes sure a load happens. Tags are assigned
            // afterwards, so the day boxes get their weekday numbers only once loading is done.
            Fecha_desde.EditValue = DateTime.Now;
            Fecha_hasta.EditValue = DateTime.Now;
            Llegar_grid_dias_libres();
            Asignar_tag();
        }

        /// <summary>
        /// Written by the caller and read only inside this form: it is copied into tipo_pago of
        /// every result row and passed to ExisteEnCalendario.
        /// </summary>
        public string TipoPago { private get; set; }

        /// <summary>
        /// Employee source set by the caller. Tables[0] must hold codigo_empleado, seleccion and
        /// every other column copied below, because both result tables are cloned from it.
        /// </summary>
        public DataSet Dataset_empleados
        {
            get { return dataset_empleados; }
            set { dataset_empleados = value; }
        }

        private void Llegar_grid_dias_libres()
        {
            string sqlcommand = string.Empty;
            string codigo_empleado = string.Empty;
            string fecha_desde = string.Empty;
            string fecha_hasta = string.Empty;
            DataSet dataset = new DataSet();

            try
            {
                if (cantidad_empleados > 0)
                {
                    // Clone copies the schema without rows, so both result tables start empty with
                    // the employee columns.
                    if (primera_vez)
                    {
                        dataset_dias_libres = dataset_empleados.Clone();
                        dataset_dias_libres.Tables[0].Columns.Add("fecha_dia_libre", typeof(DateTime));
                        dataset_dias_libres.Tables[0].Columns.Add("codigo_registro", typeof(int));

                        dataset_no_dias_libres = dataset_empleados.Clone();
                        primera_vez = false;
                    }

                    // Saving is enabled whenever employees exist; the Validating handlers can
                    // disable it again if the calendar check fails.
                    Btn_salvar.Enabled = true;

                    // Both sets are cleared so that a reload after a date change, save or delete
                    // keeps no rows from the previous range.
                    dataset_dias_libres.Clear();
                    dataset_no_dias_libres.Clear();

                    for (int i = 0; i < dataset_empleados.Tables[0].Rows.Count; i++)
                    {
                        fecha_desde = (Fecha_desde.DateTime.Date).FormatoFecha(TipoFechaEnum.FMT_INGLES);
                        fecha_hasta = (Fecha_hasta.DateTime.Date).FormatoFecha(TipoFechaEnum.FMT_INGLES);

                        codigo_empleado = dataset_empleados.Tables[0].Rows[i]["codigo_empleado"].ToString();

                        // The stored date is turned into varchar(10) style 111 text and compared
                        // with between against the formatted bounds, so both end dates are
                        // included. One query runs per employee.
                        sqlcommand = @"select d.codigo_empleado, convert(varchar(10),d.fecha_dia_libre,111) as fecha_dia_libre,
                                                d.codigo_registro from DIALIBREEMPLEADO d
		                                        where  d.codigo_empleado = " + codigo_empleado.Comillas() + @"
                                                and convert(varchar(10),d.fecha_dia_libre,111) between " + fecha_desde.Comillas() + @"
                                                and " + fecha_hasta.Comillas();

                        dataset = sqlcommand.EjecutarSQLDS();
                        // An employee with N records in the range gives N grid rows; one with none
                        // gives a single row in dataset_no_dias_libres. Example: three employees
                        // where only the first has two records produce two grid rows and two
                        // employees left to save for.
                        if (dataset.Tables[0].Rows.Count > 0)
                        {
                            for (int j = 0; j < dataset.Tables[0].Rows.Count; j++)
                            {
                                DataTable tabla_dias_libres = dataset_dias_libres.Tables[0];
                                DataRow fila = tabla_dias_libres.NewRow();
                                // Each new row starts unchecked; 0 is the unchecked value of the
                                // grid's check column.
                                fila["seleccion"] = 0;
                                fila["codigo_empleado"] = dataset_empleados.Tables[0].Rows[i]["codigo_empleado"];
                                fila["nombres"] = dataset_empleados.Tables[0].Rows[i]["nombres"].ToString();
                                fila["apellidos"] = dataset_empleados.Tables[0].Rows[i]["apellidos"].ToString();
                                fila["codigo_departamento"] = dataset_empleados.Tables[0].Rows[i]["codigo_departamento"];
                                fila["tipo_pago"] = TipoPago;
                                fila["ocupacion"] = dataset_empleados.Tables[0].Rows[i]["ocupacion"].ToString();
                                fila["primer_nombre"] = dataset_empleados.Tables[0].Rows[i]["primer_nombre"].ToString();
                                fila["segundo_nombre"] = dataset_empleados.Tables[0].Rows[i]["segundo_nombre"].ToString();
                                fila["primer_apellido"] = dataset_empleados.Tables[0].Rows[i]["primer_apellido"].ToString();
                                fila["segundo_apellido"] = dataset_empleados.Tables[0].Rows[i]["segundo_apellido"].ToString();
                                fila["codigo_empresa"] = dataset_empleados.Tables[0].Rows[i]["codigo_empresa"].ToString();
                                fila["codigo_planta"] = dataset_empleados.Tables[0].Rows[i]["codigo_planta"].ToString();
                                fila["codigo_programa"] = dataset_empleados.Tables[0].Rows[i]["codigo_programa"].ToString();
                                fila["clasificacion"] = dataset_empleados.Tables[0].Rows[i]["clasificacion"].ToString();
                                fila["tipo_empleado"] = dataset_empleados.Tables[0].Rows[i]["tipo_empleado"].ToString();
                                fila["nombre_completo"] = dataset_empleados.Tables[0].Rows[i]["nombre_completo"].ToString();
                                fila["fecha_dia_libre"] = dataset.Tables[0].Rows[j]["fecha_dia_libre"];
                                fila["codigo_registro"] = dataset.Tables[0].Rows[j]["codigo_registro"];
                                tabla_dias_libres.Rows.Add(fila);
                            }
                        }
                        else
                        {
                            DataTable tabla_no_dias_libres = dataset_no_dias_libres.Tables[0];
                            DataRow fila = tabla_no_dias_libres.NewRow();
                            fila["seleccion"] = 0;
                            fila["codigo_empleado"] = dataset_empleados.Tables[0].Rows[i]["codigo_empleado"];
                            fila["nombres"] = dataset_empleados.Tables[0].Rows[i]["nombres"].ToString();
                            fila["apellidos"] = dataset_empleados.Tables[0].Rows[i]["apellidos"].ToString();
                            fila["codigo_departamento"] = dataset_empleados.Tables[0].Rows[i]["codigo_departamento"];
                            fila["tipo_pago"] = TipoPago;
                            fila["ocupacion"] = dataset_empleados.Tables[0].Rows[i]["ocupacion"].ToString();
                            fila["primer_nombre"] = dataset_empleados.Tables[0].Rows[i]["primer_nombre"].ToString();
                            fila["segundo_nombre"] = dataset_empleados.Tables[0].Rows[i]["segundo_nombre"].ToString();
                            fila["primer_apellido"] = dataset_empleados.Tables[0].Rows[i]["primer_apellido"].ToString();
                            fila["segundo_apellido"] = dataset_empleados.Tables[0].Rows[i]["segundo_apellido"].ToString();
                            fila["codigo_empresa"] = dataset_empleados.Tables[0].Rows[i]["codigo_empresa"].ToString();
                            fila["codigo_planta"] = dataset_empleados.Tables[0].Rows[i]["codigo_planta"].ToString();
                            fila["codigo_programa"] = dataset_empleados.Tables[0].Rows[i]["codigo_programa"].ToString();
                            fila["clasificacion"] = dataset_empleados.Tables[0].Rows[i]["clasificacion"].ToString();
                            fila["tipo_empleado"] = dataset_empleados.Tables[0].Rows[i]["tipo_empleado"].ToString();
                            fila["nombre_completo"] = dataset_empleados.Tables[0].Rows[i]["nombre_completo"].ToString();
                            tabla_no_dias_libres.Rows.Add(fila);
                        }
                    }

                    // Only employees that already have days off are shown; the rest stay in
                    // dataset_no_dias_libres for saving.
                    dgridControl_diasLibres_empleados.DataSource = dataset_dias_libres.Tables[0];
                }
                else
                {
                    Btn_salvar.Enabled = false;
                }
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de los Días Libes." +
                                          "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CARGANDO DÍAS LIBRES",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de los Días Libes." +
                                          "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CARGANDO DÍAS LIBRES",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Salvar_datos()
        {
            DateTime fecha_desde = Fecha_desde.DateTime.Date;
            DateTime fecha_hasta = Fecha_hasta.DateTime.Date;
            string fecha = string.Empty;
            string codigo_empleado = string.Empty;

            try
            {
                // Saving targets only employees without any day off in the range; if every
                // employee already has one, the else branch just informs the user.
                if (dataset_no_dias_libres.Tables[0].Rows.Count > 0)
                {
                    if (dias_seleccionados.Count < 1)
                    {
                        XtraMessageBox.Show(this, "No hay Días seleccionados." +
                                                  "\n\nDebe seleccionar al menos un día para salvar.",
                                                  "AVISO - SELECCIONAR DÍA(S)",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    for (int i = 0; i < dataset_no_dias_libres.Tables[0].Rows.Count; i++)
                    {
                        // Walks every date of the range, both ends included, and inserts where the
                        // weekday is checked. Example: Fecha_desde a Monday, Fecha_hasta the
                        // following Sunday, with Saturday (6) and Sunday (0) checked, gives two
                        // stored-procedure calls per employee.
                        for (DateTime fecha_rango = fecha_desde; fecha_rango <= fecha_hasta; fecha_rango = fecha_rango.AddDays(1))
                        {
                            if (dias_seleccionados.Count > 0)
                            {
                                if (dias_seleccionados.Contains((int)fecha_rango.DayOfWeek))
                                {
                                    fecha = fecha_rango.FormatoFecha(TipoFechaEnum.FMT_INGLES);
                                    codigo_empleado = dataset_no_dias_libres.Tables[0].Rows[i]["codigo_empleado"].ToString();
                                    lista_parametros = new SqlParameter[]
                                    {
                                         new SqlParameter("@codigo_empleado",codigo_empleado),
                                         new SqlParameter("@fecha_dia_libre", fecha),
                                         new SqlParameter("@comentario", txt_comentario.Text.Trim())
                                    };
                                    // One call per employee per matching date; the trimmed text of
                                    // txt_comentario goes with each call.
                                    funciones.EjecutarSPDS("sp_MantenimientoDiaLibreEmpleado", lista_parametros, ref error);
                                }
                            }
                        }
                    }

                    // Reloading moves the employees just saved from dataset_no_dias_libres into
                    // the grid, so a second save in the same range skips them.
                    txt_comentario.Text = string.Empty;
                    Llegar_grid_dias_libres();
                }
                else
                {
                    XtraMessageBox.Show(this, "No existen empleados sin día libre registrado...",
                                              "AVISO - NO EMPLEADOS", MessageBoxButtons.OK,
                                              MessageBoxIcon.Information);
                }
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error al salvar los datos." +
                                          "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR SALVANDO DATOS",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error al salvar los datos." +
                                          "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR SALVANDO DATOS",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Asignar_tag()
        {
            // Index 0 is Sunday to match DayOfWeek, so each box's Tag equals the (int)DayOfWeek of
            // its day, which is the value Salvar_datos looks up in dias_seleccionados.
            checkbox_dia_semana = new CheckEdit[]
            {
                chk_domingo,
                chk_lunes,
                chk_martes,
                chk_miercoles,
                chk_jueves,
                chk_viernes,
                chk_sabado
            };

            for (int i = 0; i < checkbox_dia_semana.Length; i++)
            {
                checkbox_dia_semana[i].Tag = i;
            }
        }

        private void Fecha_desde_EditValueChanged(object sender, EventArgs e)
        {
            // Acts only when Fecha_hasta holds a date rather than its prompt text. If desde moves
            // past hasta, hasta is pulled up to it; that assignment fires
            // Fecha_hasta_EditValueChanged, which reloads as well, so one edit can load the grid
            // twice.
            if (!string.IsNullOrEmpty(Fecha_hasta.Text) && !Fecha_hasta.Text.Equals("Indicar Fecha"))
            {
                if ((Fecha_desde.DateTime.Date).CompareTo(Fecha_hasta.DateTime.Date) == 1)
                {
                    Fecha_hasta.EditValue = Fecha_desde.EditValue;
                }

                Llegar_grid_dias_libres();
            }
        }

        private void Fecha_hasta_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the desde handler: if hasta falls before desde, desde is pulled back to it.
            // Example: with desde on the 10th, setting hasta to the 5th moves desde to the 5th,
            // leaving a one-day range.
            if (!string.IsNullOrEmpty(Fecha_desde.Text) && !Fecha_desde.Text.Equals("Indicar Fecha"))
            {
                if ((Fecha_hasta.DateTime.Date).CompareTo(Fecha_desde.DateTime.Date) < 0)
                {
                    Fecha_desde.EditValue = Fecha_hasta.EditValue;
                }

                Llegar_grid_dias_libres();
            }
        }

        private void Fecha_desde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The calendar check runs only when the user changed this date. A failed check
            // disables saving and puts focus back on the editor; e.Cancel is left unset.
            if (Fecha_desde.IsModified)
            {
                if (!funciones.ExisteEnCalendario(TipoPago, Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, true, true, true))
                {
                    Btn_salvar.Enabled = false;
                    Fecha_desde.Focus();
                }
                else
                {
                    // A passing check re-enables saving only when the caller provided employees.
                    Btn_salvar.Enabled = cantidad_empleados > 0;
                }
            }
        }

        private void Fecha_hasta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Fecha_hasta.IsModified)
            {
                if (!funciones.ExisteEnCalendario(TipoPago, Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, true, true, true))
                {
                    Btn_salvar.Enabled = false;
                    Fecha_hasta.Focus();
                }
                else
                {
                    Btn_salvar.Enabled = cantidad_empleados > 0;
                }
            }
        }

        private void Dia_seleccionado_Changed(object sender, EventArgs e)
        {
            // Asignar_tag set the Tag to the weekday number. Toggling keeps the list in step with
            // the boxes as long as every event reflects a real change of state.
            int tag = Convert.ToInt32((sender as CheckEdit).Tag);

            if (dias_seleccionados.Contains(tag))
                dias_seleccionados.Remove(tag);
            else
                dias_seleccionados.Add(tag);
        }

        private void Chk_seleccionar_todos_grid_CheckedChanged(object sender, EventArgs e)
        {
            // DataRowCount covers data rows only; 1 and 0 are the checked and unchecked values of
            // the grid's check column.
            for (int i = 0; i < dgrid_diasLibres_empleados.DataRowCount; i++)
            {
                dgrid_diasLibres_empleados.SetRowCellValue(i, "seleccion", Chk_seleccionar_todos_grid.Checked ? 1 : 0);
            }
        }

        private void Chk_todos_dias_semana_CheckedChanged(object sender, EventArgs e)
        {
            // Loops over every CheckEdit in the group, including the select-all box itself, which
            // receives its own value. Each day box whose state actually changes fires
            // Dia_seleccionado_Changed. Example: if Lunes is already checked and select-all is
            // then checked, the other six days are added and all seven end up in the list.
            foreach (var control in gb_dias_semana.Controls)
            {
                if (control is CheckEdit)
                    (control as CheckEdit).Checked = chk_todos_dias_semana.Checked;
            }
        }

        private void Btn_salvar_Click(object sender, EventArgs e)
        {
            // The range is checked again here because the Validating handlers check only after an
            // edit; the dates set on load are first checked at this point.
            if (!funciones.ExisteEnCalendario(TipoPago, Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, true, true, true))
            {
                Btn_salvar.Enabled = false;
                Fecha_desde.Focus();
            }
            else
            {
                if (cantidad_empleados > 0)
                {
                    Salvar_datos();
                }
                else
                {
                    XtraMessageBox.Show(this, "No se han seleccionado empleados para el Registro de Días Libres.",
                                              "AVISO - SELECCIONAR EMPLEADOS", MessageBoxButtons.OK,
                                              MessageBoxIcon.Exclamation);
                }
            }
        }

        private void Btn_borrar_Click(object sender, EventArgs e)
        {
            int counter = 0;
            string codigo_empleado = string.Empty;
            string codigo_registro = string.Empty;
            DataSet dataset = new DataSet();

            // RowCount counts the rows visible in the grid; an empty grid skips the confirmation.
            if (dgrid_diasLibres_empleados.RowCount > 0)
            {
                DialogResult result = XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar los Registros seleccionados?",
                                          "ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    for (int i = 0; i < dgrid_diasLibres_empleados.RowCount; i++)
                    {
                        // Only rows whose seleccion is 1 are deleted. Each delete matches on both
                        // the row's codigo_registro and its employee code.
                        if (Convert.ToInt32(dgrid_diasLibres_empleados.GetRowCellValue(i, "seleccion")) == 1)
                        {
                            try
                            {
                                codigo_empleado = Convert.ToString(dgrid_diasLibres_empleados.GetRowCellValue(i, "codigo_empleado"));
                                codigo_registro = Convert.ToString(dgrid_diasLibres_empleados.GetRowCellValue(i, "codigo_registro"));

                                string sqlcommand = @"delete DIALIBREEMPLEADO where codigo_registro = " + codigo_registro.Comillas() + @"
                                                   and codigo_empleado = " + codigo_empleado.Comillas();

                                dataset = sqlcommand.EjecutarSQLDS();
                                // counter counts only deletes that did not throw; a failing row
                                // shows its error and the loop moves on. Example: three rows
                                // checked with one failing gives a counter of 2, and the grid
                                // reloads.
                                counter++;
                            }
                            catch (SqlException ex)
                            {
                                XtraMessageBox.Show(this, "Ha ocurrido un error eliminando los datos." +
                                                          "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR ELIMINANDO REGISTRO",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, "Ha ocurrido un error eliminando los datos." +
                                                          "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR ELIMINANDO REGISTRO",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }

                    // The warning also appears when every checked row failed; the grid reloads
                    // only after at least one delete succeeded.
                    if (counter == 0)
                        XtraMessageBox.Show(this, "No ha seleleccionado empleados para borrar...",
                                                  "AVISO - NO EMPLEADOS PARA BORRAR", MessageBoxButtons.OK,
                                                  MessageBoxIcon.Exclamation);
                    else
                        Llegar_grid_dias_libres();
                }
            }
            else
            {
                XtraMessageBox.Show(this, "No hay empleados para borrar...",
                                          "AVISO - NO EMPLEADOS PARA BORRAR", MessageBoxButtons.OK,
                                          MessageBoxIcon.Exclamation);
            }
        }

        private void Btn_salir_Click(object sender, EventArgs e)
        {
            DialogResult result;
            // Button2 makes No the default answer, so pressing Enter does not close the form.
            result = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                this.Close();
            }
        }
    }
}
