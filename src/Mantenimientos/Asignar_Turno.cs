/*
 * Lets the user pick a shift and a department, tick employees from a caller-supplied DataSet,
 * assign them that shift in memory, and write each changed employee's codigo_programa to the
 * EMPLEADO table. The caller must set Dataset_empleados and cantidad_empleados before the form
 * loads, because Load binds the grid from them. Load also adds an "updated" flag column and fills
 * both lookups. Asignar edits bound rows, marks them updated and sets hay_cambios. Salvar issues
 * one UPDATE per qualifying row and then clears hay_cambios. The closing handler and Salir both
 * prompt while hay_cambios is set, and Filtrar narrows the grid to one department.
 */
#nullable disable
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Funciones_Comunes.Clases;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using ValidadorCampos = Funciones_Comunes.Clases.ValidadorCampos;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Reloj.Mantenimientos
{
    public partial class Asignar_Turno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used only for its IIf helper in the select-all handler.
        /// </summary>
        private FuncionesComunes funciones = new FuncionesComunes();
        private DataTable datatable_departamentos = new DataTable();
        /// <summary>
        /// Guards the one-time addition of the "updated" column; adding a column with the same name
        /// to the table a second time would throw a DuplicateNameException.
        /// </summary>
        private bool primera_vez = true;
        /// <summary>
        /// Set by Asignar when at least one row changed and cleared by Salvar or by a confirmed
        /// exit; it drives the save button and both exit prompts.
        /// </summary>
        private bool hay_cambios = false;
        /// <summary>
        /// Last department code chosen in Filtrar; "T" stands for the synthetic all-departments
        /// row.
        /// </summary>
        private string codigo_departamento = string.Empty;
        /// <summary>
        /// True only after a Salvar run in which no UPDATE failed; stays false if the form closes
        /// without saving.
        /// </summary>
        public bool registros_salvados = false;
        /// <summary>
        /// Must be greater than zero before Load, otherwise the grid is never bound and Asignar and
        /// Filtrar only show a warning.
        /// </summary>
        public int cantidad_empleados = 0;
        /// <summary>
        /// Tables[0] must carry the fields the grid columns bind to; "seleccion" must hold 1/0,
        /// matching the check editor's checked and unchecked values.
        /// </summary>
        DataSet dataset_empleados = new DataSet();

        public Asignar_Turno()
        {
            InitializeComponent();

            // Hooked here so that closing from the title bar also gets the unsaved-changes prompt.
            this.FormClosing += Formulario_FormClosing;
        }

        private void Asignar_Turno_Load(object sender, EventArgs e)
        {
            // The grid is bound before the lookups are filled, so the "updated" column exists
            // before any handler can reach a row.
            Llegar_grid_empleados();

            Llenar_combo_turno();

            Llenar_combo_departamento();
        }

        /// <summary>
        /// Exposes the employee DataSet so the caller can supply it before the form is shown.
        /// </summary>
        public DataSet Dataset_empleados
        {
            get
            {
                return dataset_empleados;
            }

            set
            {
                dataset_empleados = value;
            }
        }

        /// <summary>
        /// Binds Tables[0] to the grid, shows the row count, and initialises the "updated" flag for
        /// every row.
        /// </summary>
        private void Llegar_grid_empleados()
        {
            string sCaption = "";
            string sMensaje = "";

            try
            {
                sMensaje = "Ha ocurrido un error al cargar los datos de los Empleados.\n\nDetalles del error:\n\n";
                sCaption = "ERROR CARGANDO DATOS EMPLEADOS";

                // With zero employees the grid stays unbound and the label keeps its designer text
                // "0 Empleado(s)".
                if (cantidad_empleados > 0)
                {
                    dgridControl_empleados.DataSource = dataset_empleados.Tables[0];

                    String tipo_registros = "Empleado(s)";
                    // RowCount is read right after binding, so it reflects the rows the view
                    // currently shows.
                    Label_total_empleados.Text = String.Format("{0} {1}", dgrid_empleados.RowCount, tipo_registros);

                    if (primera_vez)
                    {
                        // A newly added column is DBNull in existing rows, so the loop below sets
                        // every row to false. Without this, Convert.ToBoolean in Salvar would
                        // throw on DBNull.
                        dataset_empleados.Tables[0].Columns.Add("updated", typeof(bool));
                        primera_vez = false;
                    }

                    for (int r = 0; r < dataset_empleados.Tables[0].Rows.Count; r++)
                    {
                        dataset_empleados.Tables[0].Rows[r]["updated"] = false;
                    }
                }
            }

            catch (SqlException sqlException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, sMensaje + sqlException.Message, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, sMensaje + exception.Message, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Llenar_combo_turno()
        {
            String sSQL = "";
            String sMensaje = "";
            String sCaption = "";
            var datos = new DataSet();

            try
            {
                sMensaje = "Ha ocurrido un error cargando los turnos.\n\nDetalles del Error:\n\n";
                sCaption = "ERROR CARGANDO TURNOS";
                // isnull maps a NULL inactivar to 'N', so shifts with no flag at all still count
                // as active.
                sSQL = "select codigo_programa,descripcion from PROGRAMA where isnull(inactivar, 'N') = 'N'";
                datos = sSQL.EjecutarSQLDS();

                // ValueMember is codigo_programa, so EditValue holds the shift code while the
                // editor displays the description.
                Combo_turno.Properties.DataSource = datos.Tables[0];
                Combo_turno.Properties.DisplayMember = "descripcion";
                Combo_turno.Properties.ValueMember = "codigo_programa";
            }

            catch (SqlException sqlException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, sMensaje + sqlException.Message, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, sMensaje + exception.Message, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads only the departments linked to the current user through
        /// USUARIO_ACCESO_DEPARTAMENTO, and only for users whose limitar_acceso_depto is 'S'.
        /// </summary>
        private void Llenar_combo_departamento()
        {
            String sSQL = "";
            String sMensaje = "";
            String sCaption = "";
            var datos = new DataSet();

            try
            {
                sMensaje = "Ha ocurrido un error cargando los departamentos.\n\nDetalles del Error:\n\n";
                sCaption = "ERROR CARGANDO DEPARTAMENTOS";
                sSQL = $@"select d.codigo_departamento, d.descripcion
                                    from DEPARTAMENTO d 
							        inner join USUARIO_ACCESO_DEPARTAMENTO ad 
						            on d.codigo_departamento = ad.codigo_departamento
		                            inner join USUARIO u on ad.codigo_usuario=u.codigo_usuario
                                    where u.limitar_acceso_depto ='S' 
                                    and u.codigo_usuario = {Variables.Codigo_usuario.Comillas()}";

                datos = sSQL.EjecutarSQLDS();
                datatable_departamentos = new DataTable();

                // When the query returns no rows the lookup gets no DataSource. Its value never
                // changes, so Btn_filtrar, which is disabled in the designer, stays disabled.
                if (datos.Tables[0].Rows.Count > 0)
                {
                    Combo_departamento.Properties.DataSource = datos.Tables[0];

                    // The cast returns the same table that was just assigned, so the row inserted
                    // below lands in the query result itself.
                    datatable_departamentos = Combo_departamento.Properties.DataSource as DataTable;

                    DataRow new_row = datatable_departamentos.NewRow();
                    new_row["descripcion"] = "TODOS";
                    new_row["codigo_departamento"] = "T";

                    datatable_departamentos.Rows.InsertAt(new_row,0);

                    Combo_departamento.Properties.DisplayMember = "descripcion";
                    Combo_departamento.Properties.ValueMember = "codigo_departamento";
                    Combo_departamento.Properties.DataSource = datatable_departamentos;
                }
            }

            catch (SqlException sqlException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, sMensaje + sqlException.Message, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, sMensaje + exception.Message, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true when at least one grid row has "seleccion" equal to 1.
        /// </summary>
        private bool Validar_empleado_seleccionado()
        {
            sbyte contador = 0;

            // DataRowCount covers only rows passing the active filter, so ticked rows hidden by
            // the department filter are neither counted here nor assigned.
            for (int r = 0; r < dgrid_empleados.DataRowCount; r++)
            {
                if (Convert.ToInt32(dgrid_empleados.GetRowCellValue(r, "seleccion")) == 1)
                {
                    // The loop breaks at the first ticked row, so contador never exceeds 1 and the
                    // sbyte cannot overflow.
                    contador++;
                    break;
                }
            }

            return (contador > 0);
        }

        /// <summary>
        /// Writes 1 or 0 into "seleccion" for each row the view currently shows; ticks on rows
        /// hidden by the filter keep their value.
        /// </summary>
        private void Chk_todos_empleados_CheckedChanged(object sender, EventArgs e)
        {
            for (int r = 0; r < dgrid_empleados.DataRowCount; r++)
            {
                dgrid_empleados.SetRowCellValue(r, "seleccion",  funciones.IIf(chk_todos_empleados.Checked, () => 1, () => 0));
            }
        }

        /// <summary>
        /// RowCount counts only rows that pass the active filter. For example, 40 loaded employees
        /// filtered to a department holding 12 show "12 Empleado(s)".
        /// </summary>
        private void Dgrid_empleados_ColumnFilterChanged(object sender, EventArgs e)
        {
            String tipo_registros = "Empleado(s)";
            Label_total_empleados.Text = String.Format("{0} {1}", dgrid_empleados.RowCount, tipo_registros);
        }

        private void Combo_turno_EditValueChanged(object sender, EventArgs e)
        {
            // "Seleccionar" is the lookup's NullText, so this guard skips the null EditValue that
            // ToString would fail on.
            if (!Combo_turno.Text.Equals("Seleccionar"))
            {
                // The code copied here is what Asignar later writes into each selected row.
                Txt_codigo_turno.Text = Combo_turno.EditValue.ToString();
            }
        }

        private void Combo_departamento_EditValueChanged(object sender, EventArgs e)
        {
            if (!Combo_departamento.Text.Equals("Seleccionar"))
            {
                Btn_filtrar.Enabled = true;

                if (Combo_departamento.EditValue.Equals("T"))
                    Txt_codigo_departamento.Text = "TODOS";
                else
                    Txt_codigo_departamento.Text = Combo_departamento.EditValue.ToString();
            } 
            else
            {
                Btn_filtrar.Enabled = false;
                Txt_codigo_departamento.Text = "";
            }
        }

        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (hay_cambios)
            {
                DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "Hay cambios en proceso sin guardar." + "\n" +
                    "Si sale los datos en proceso se perderán." + "\n\n" +
                    "¿Esta seguro que desea Salir?",
                    "AVISO CERRAR",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2);

                // Answering No cancels the close and keeps the pending in-memory changes.
                if (result1 == DialogResult.No)
                    e.Cancel = true;
            }
        }

        private void Btn_asignar_Click(object sender, EventArgs e)
        {
            if (cantidad_empleados > 0)
            {
                // A true result from ValidarCampo stops the assignment before any row is touched.
                if (ValidadorCampos.ValidarCampo(Combo_turno, "Debe seleccionar el turno que desea asignar.\nPor favor Verifique.", "AVISO - SELECCIONAR TURNO") == true)
                    return;

                if (!Validar_empleado_seleccionado())
                {
                    // The validator is called here only to show its message; the return below
                    // always exits.
                    ValidadorCampos.ValidarCampo(GbEmpleados, "No hay empleados seleccionados para asignar este turno.\n\nPor favor seleccione al menos un empleado.", "AVISO - SELECCIONAR EMPLEADO(S)");
                    return;
                }

                // Validando que el turno tenga una asignación de horario en el año actual.
                string sql = $@"select top 1 codigo_programa from SETUPPROGRAMA where 
                                    (codigo_programa = {Combo_turno.EditValue.ToString().Comillas()} or 
                                     codigo_turno = {Combo_turno.EditValue.ToString().Comillas()}) and 
                                    ano = {DateTime.Now.Year}";

                // Looks for a SETUPPROGRAMA row for the local current year that matches the chosen
                // code either as codigo_programa or as codigo_turno. With no match, the user must
                // confirm before continuing.
                DataTable dt = sql.EjecutarSQL();

                if (!(dt.Rows.Count > 0))
                {
                    DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show("Atención!!!, el turno [" + Txt_codigo_turno.Text.Trim() + "] seleccionado, no cuenta con una Asignación de Horario." + "\n\n" +
                        "¿Esta seguro que desea continuar?",
                        "AVISO - TURNO SIN ASIGNACIÓN DE HORARIO",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning);

                    if (result1 == DialogResult.No)
                        return;
                }

                // Valido la info grabada en el grid de empleados para actualizarla con el nuevo turno seleccionado.
                for (int r = 0; r < dgrid_empleados.DataRowCount; r++)
                {
                    // Like the validator, this walks only rows that pass the active filter, so
                    // ticked rows hidden by a department filter keep their old shift.
                    if (Convert.ToInt32(dgrid_empleados.GetRowCellValue(r, "seleccion")) == 1)
                    {
                        // GetDataRow returns the bound DataRow, so these edits go straight into
                        // dataset_empleados.Tables[0], which Salvar reads.
                        DataRow fila_empleado = dgrid_empleados.GetDataRow(r);
                        fila_empleado["codigo_programa"] = Txt_codigo_turno.Text.Trim();
                        // The flag makes Salvar write this row even if its tick is removed before
                        // saving.
                        fila_empleado["updated"] = true;
                        hay_cambios = true;
                    }
                }

                dgrid_empleados.RefreshData();
                // Enables saving once any row has changed; hay_cambios is never reset to false
                // here.
                btn_salvar.Enabled = hay_cambios;
            }
            else
            {
                XtraMessageBox.Show(this,
                    "No existen empleados cargados para Asignar Turno.",
                         "AVISO SIN EMPLEADO(S)",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning);
            }
        }

        private void Btn_filtrar_Click(object sender, EventArgs e)
        {
            if (cantidad_empleados > 0)
            {
                if (dataset_empleados.Tables[0].Rows.Count > 0)
                {
                    // Local alias for the grid view whose ActiveFilter is replaced below.
                    GridView view_empleados = dgrid_empleados;

                    #region Chequeando filtros de la grid

                    if (!Combo_departamento.Text.Equals("Seleccionar"))
                    {
                        codigo_departamento = Combo_departamento.EditValue.ToString();

                        if (codigo_departamento.Equals("T"))
                        {
                            // The filter is cleared on every click before any new one is added, so
                            // department filters never pile up.
                            view_empleados.ActiveFilter.Clear();  // busqueda por todos.
                        }
                        else
                        {
                            view_empleados.ActiveFilter.Clear();

                            // Builds a column filter on codigo_departamento. For a chosen code
                            // such as 5, only rows whose department equals the quoted value stay
                            // visible.
                            ViewColumnFilterInfo codigo_departamento_filtro = new ViewColumnFilterInfo(
                                    view_empleados.Columns["codigo_departamento"],
                                    new ColumnFilterInfo("[codigo_departamento] = " + codigo_departamento.Comillas(), ""));

                            view_empleados.ActiveFilter.Add(codigo_departamento_filtro);
                        }
                    }

                    #endregion
                }
            }
            else
            {
                XtraMessageBox.Show(this,
                    "No existen empleados cargados para filtrar.",
                         "AVISO SIN EMPLEADO(S)",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning);
            }
        }

        private void Btn_salvar_Click(object sender, EventArgs e)
        {
            // Saving uses the current ticks as well as the "updated" flag, so every ticked or
            // updated row is written, even one hidden by the filter or never passed through Asignar.
            if (!Validar_empleado_seleccionado())
            {
                XtraMessageBox.Show(this,
                    "No hay empleados seleccionados para salvar.\n\nPor favor seleccione al menos un empleado.",
                         "SELECCIONAR EMPLEADO(S)",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning);

                return;
            }

            bool error_salvando = false;

            // Walks every row of the underlying table, not the grid view, so the department filter
            // has no effect here.
            for (int r = 0; r < dataset_empleados.Tables[0].Rows.Count; r++)
            {
                string codigo_empleado = String.Empty;
                string codigo_programa = String.Empty;
                string sSQL = String.Empty;
                DataRow fila_empleado = dataset_empleados.Tables[0].Rows[r];

                // A row qualifies when its "updated" flag is true or its "seleccion" value is 1.
                if (Convert.ToBoolean(fila_empleado["updated"]) || Convert.ToInt32(fila_empleado["seleccion"]) == 1)
                {
                    codigo_empleado = fila_empleado["codigo_empleado"].ToString();
                    codigo_programa = fila_empleado["codigo_programa"].ToString();

                    // Conexion con el datasource principal
                    DataSet datos = new DataSet();

                    try
                    {
                        // One UPDATE per qualifying row. A failure shows a message and the loop
                        // moves on, so later rows are still attempted.
                        sSQL = $@"update EMPLEADO set codigo_programa = {codigo_programa.Comillas()} where codigo_empleado = {codigo_empleado.Comillas()}";
                        datos = sSQL.EjecutarSQLDS();
                    }
                    catch (SqlException sqlException)
                    {
                        registros_salvados = false;
                        error_salvando = true;

                        XtraMessageBox.Show(this,
                                           "Ha ocurrido un error salvando los datos." + "\n" +
                                           "\n" +
                                           "Detalles del error:" + "\n" +
                                           "\n " + sqlException.Message,
                                           "ERROR SALVANDO DATOS",
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Error);
                    }
                    catch (Exception exception)
                    {
                        registros_salvados = false;
                        error_salvando = true;

                        XtraMessageBox.Show(this,
                                           "Ha ocurrido un error salvando los datos." + "\n" +
                                           "\n" +
                                           "Detalles del error:" + "\n" +
                                           "\n " + exception.Message,
                                           "ERROR SALVANDO DATOS",
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Error);
                    }
                }
            }

            // Runs after the loop even if some updates failed. The "updated" flags are not reset,
            // so another save rewrites those rows again.
            btn_salvar.Enabled = false;
            hay_cambios = false;
            // Reports success only if every UPDATE in this run went through.
            registros_salvados = !error_salvando;
        }

        /// <summary>
        /// Asks for confirmation in both branches. With pending changes, a Yes clears hay_cambios
        /// first so the FormClosing handler does not ask a second time.
        /// </summary>
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            if (hay_cambios)
            { 
                DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Hay cambios en proceso sin guardar." + "\n" +
                    "Si sale los datos en proceso se perderán." + "\n\n" +
                    "¿Esta seguro que desea Salir?",
                    "AVISO SALIR",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);

                if (result1 == DialogResult.Yes)
                {
                    hay_cambios = false;
                    Close();
                }
            }
            else
            { 
                DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show(
                    "¿Esta seguro que desea Salir?",
                    "CERRAR",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);

                if (result1 == DialogResult.Yes)
                {
                    Close();
                }
            }
        }
    }
}
