/*
 * A header filter strip that lets a screen choose between an employee range and a department
 * range, optionally limited to a department range or a hand-picked list, plus a shift and an
 * optional pay type. The designer wires each editor event to a private handler here; the handlers
 * keep the code boxes, the enabled state of the groups and the Desde/Hasta order consistent, then
 * re-raise a matching public event so the host form can react after the control has adjusted
 * itself. Codes are looked up in the database through the EjecutarSQL extension on a SQL string,
 * and pick lists open the Consultas dialogs. The host sets Filtro_Empresa, Filtro_Linea and
 * ConTipoPago and calls Llenar_Combo_Tipo_Pago, then reads results through the read-only
 * properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using Funciones_Comunes.Clases;
using DevExpress.XtraEditors;

namespace Reloj.Controles
{
    public partial class Filtro_Cabecera : DevExpress.XtraEditors.XtraUserControl
    {
        FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Scratch strings shared by every method: each lookup overwrites comando, and titulo and
        /// mensaje are set just before a query so the catch blocks can build their error box from
        /// them.
        /// </summary>
        string comando = "", titulo = "", mensaje = "";
        /// <summary>
        /// Reused result of the last lookup query; every lookup assigns it a new table.
        /// </summary>
        DataTable tabla = new DataTable();

        /// <summary>
        /// Stays null until Llenar_Combo_Tipo_Pago runs, so Tabla_Tipo_Pago returns null before
        /// then.
        /// </summary>
        DataTable tabla_Tipo_Pago;
        /// <summary>
        /// Appended as raw SQL after the department condition in the lookup query, so it must be
        /// empty or a complete condition fragment that can follow an existing where clause; it is
        /// also handed to the department dialog.
        /// </summary>
        string filtro_Empresa = "";
        string filtro_Linea = "";
        bool conTipoPago = false;

        /// <summary>
        /// Signature of EspecificarEnabled: true means the host should take departments from its
        /// own list instead of the Desde/Hasta range.
        /// </summary>
        public delegate void EspecificarChanged(bool valor);

        /// <summary>
        /// Identifica si se debe especificar los departamentos a filtrar, desde la lista de Departamentos.
        /// </summary>
        [Description("Identifica si se debe especificar los departamentos a filtrar, desde la lista de Departamentos.")]
        public event EspecificarChanged EspecificarEnabled;

        /// <summary>
        /// Trimmed text, so an empty box reads as "" rather than null.
        /// </summary>
        public string Codigo_Desde
        {
            get { return Txt_codigo_desde.Text.Trim(); }
        }

        public string Codigo_Hasta
        {
            get { return Txt_codigo_hasta.Text.Trim(); }
        }

        public string Codigo_Turno
        {
            get { return Txt_Codigo_Turno.Text.Trim(); }
        }

        public string Tipo_Pago
        {
            get
            {
                if (string.IsNullOrEmpty(Combo_Tipo_Pago.Text) || Combo_Tipo_Pago.Text.Equals("Seleccionar"))
                    return "";
                else
                    return Combo_Tipo_Pago.EditValue.ToString();
            }
        }

        public string Filtro_Empresa
        {
            // Write-only from outside; the value is read through the field directly.
            private get { return filtro_Empresa; }
            set { filtro_Empresa = value; }
        }

        public string Filtro_Linea
        {
            private get { return filtro_Linea; }
            set { filtro_Linea = value; }
        }

        /// <summary>
        /// Write-only switch for the three outer groups; the inner groups keep their own Enabled
        /// state, so turning this back on restores the layout the handlers last set.
        /// </summary>
        public bool Controles_Enabled
        {
            set
            {
                Gb_filtrar_por.Enabled = value;
                Gb_Opciones.Enabled = value;
                Gb_turno.Enabled = value;
            }
        }

        public int FiltrarPor_Indice
        {
            get
            {
                // 0 is "Empleado" and 1 is "Departamento", following the item order in the
                // designer; the designer starts the group on "D", so the index is 1 at load.
                return Radiogroup_Empleado_Departamento.SelectedIndex;
            }
        }

        public int RangoEspecificar_Indice
        {
            get
            {
                // 0 is "Entre un Rango", 1 is "Especificar".
                return RadioGroup_Rango_Especificar.SelectedIndex;
            }
        }

        public bool Limitar_Departamentos_Enabled
        {
            get
            {
                return Chk_Limitar_por_Departamentos.Checked;
            }
        }

        [Category("Tipo Pago")]
        [Description("Permite Mostrar u Ocultar el Tipo de Pago.")]
        [DisplayName("Con Tipo Pago")]
        public bool ConTipoPago
        {
            private get { return conTipoPago; }
            set
            {
                conTipoPago = value;
                // The combo and the turn description sit at the same row of the turno group, so
                // exactly one of them is shown at a time.
                if (value)
                {
                    Label_Tipo_Pago.Visible = value;
                    Combo_Tipo_Pago.Visible = value;
                    Txt_descripcion_turno.Visible = false;
                }
                else
                {
                    Label_Tipo_Pago.Visible = value;
                    Combo_Tipo_Pago.Visible = value;
                    Txt_descripcion_turno.Visible = true;
                }
            }
        }

        public DataTable Tabla_Tipo_Pago
        {
            get { return tabla_Tipo_Pago; }
            // Only Llenar_Combo_Tipo_Pago assigns it, through the field.
            private set { tabla_Tipo_Pago = value; }
        }

        public event EventHandler RadioGroup_EmpleadoDepartamento_SelectedIndexChanged;

        public event EventHandler Chk_LimitarDepartamentos_CheckedChanged;

        public event EventHandler RadioGroup_RangoEspecificar_SelectedIndexChanged;

        public event EventHandler Combo_TipoPago_EditValueChanged;

        public event EventHandler Txt_CodigoTurno_Validating;

        public Filtro_Cabecera()
        {
            InitializeComponent();
        }

        public void Llenar_Combo_Tipo_Pago()
        {
            // Replaced before the query runs, so a failed load leaves an empty table rather than
            // the previous one.
            tabla_Tipo_Pago = new DataTable();

            try
            {
                mensaje = "Ha ocurrido un error cargando los Tipos de Pagos.\n\nDetalles del Error:\n\n";
                titulo = "ERROR CARGANDO TIPOS DE PAGOS";

                comando = "select t.tipo_pago, t.Descripcion, t.prioridad, t.cantidad_nominas, t.periodo_abrev from TIPOPAGO t " + "\r\n" +
                            "                             inner join SETUP s on t.tipo_pago = s.tipo_pago where isnull(t.tipo_nomina, 'N') = 'N' union" + "\r\n" +
                            "                             select 'T', 'TODOS',0, 52, ' ' from TIPOPAGO order by t.prioridad";

                tabla_Tipo_Pago = comando.EjecutarSQL();

                Combo_Tipo_Pago.Properties.DisplayMember = "Descripcion";
                Combo_Tipo_Pago.Properties.ValueMember = "tipo_pago";
                Combo_Tipo_Pago.Properties.DataSource = tabla_Tipo_Pago;

                if (tabla_Tipo_Pago.Rows.Count == 2)
                    Combo_Tipo_Pago.ItemIndex = 1;
                else
                    Combo_Tipo_Pago.EditValue = "T";
            }
            catch (SqlException e)
            {
                XtraMessageBox.Show((IWin32Window)this, mensaje + e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show((IWin32Window)this, mensaje + e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the search dialog that matches the current filter mode and copies the chosen code
        /// into the given box; if the dialog closes with nothing selected the box keeps its text.
        /// </summary>
        void Obtener_empleado_departamento(ButtonEdit Txt_empleado_departamento)
        {
            if (Radiogroup_Empleado_Departamento.SelectedIndex == 1)
            {
                Consultas.Consulta_Departamentos Consulta_Departamentos = new Consultas.Consulta_Departamentos();
                Consulta_Departamentos.Columna_visible = false;
                // The same empresa and linea fragments used by the department lookup restrict what
                // the dialog lists.
                Consulta_Departamentos.FiltroEmpresa = filtro_Empresa;
                Consulta_Departamentos.FiltroLinea = filtro_Linea;
                Consulta_Departamentos.ShowDialog();

                if (Consulta_Departamentos.seleccionado)
                {
                    Txt_empleado_departamento.Text = Consulta_Departamentos.Codigo_departamento;
                }
            }
            else
            {
                Consultas.Consulta_Empleados Consulta_Empleados = new Consultas.Consulta_Empleados();
                Consulta_Empleados.ShowDialog();

                if (Consulta_Empleados.Seleccionado)
                {
                    Txt_empleado_departamento.Text = Consulta_Empleados.Codigo;
                }
            }
        }

        /// <summary>
        /// Checks a typed code against the database for the current mode and normalizes it to the
        /// stored, trimmed value; an empty box is left untouched and runs no query.
        /// </summary>
        void Validar_codigo_empleado_departamento(ButtonEdit Txt_codigo)
        {
            if (Radiogroup_Empleado_Departamento.SelectedIndex == 1)
            {
                if (!string.IsNullOrEmpty(Txt_codigo.Text.Trim()))
                {
                    // A department matches only when the current user has limitar_acceso_depto 'S'
                    // and an access row for that department, narrowed further by the empresa and
                    // linea fragments.
                    comando = "select d.codigo_departamento from DEPARTAMENTO d" + "\r\n" +
                                "                                inner join USUARIO_ACCESO_DEPARTAMENTO ad " + "\r\n" +
                                "\t\t\t\t\t\t\t\ton d.codigo_departamento = ad.codigo_departamento" + "\r\n" +
                                "\t\t                        inner join USUARIO u on ad.codigo_usuario=u.codigo_usuario" + "\r\n" +
                                "                            where u.limitar_acceso_depto = 'S' and u.codigo_usuario = " + Variables.Codigo_usuario.Comillas() + "\r\n" +
                                "                            and d.codigo_departamento = " + Txt_codigo.Text.Trim().Comillas() + " " + filtro_Empresa + " " + filtro_Linea;

                    tabla = comando.EjecutarSQL();

                    if (tabla.Rows.Count > 0)
                        Txt_codigo.Text = tabla.Rows[0]["codigo_departamento"].ToString().Trim();
                    else
                    {
                        // On no match the code is cleared and focus returns to the box so the user
                        // must enter another.
                        XtraMessageBox.Show((IWin32Window)this, "El código del departamento: " + Txt_codigo.Text + " no existe, o no está registrado en la empresa actual." + "\n\nDigite otro código o seleccione uno mediante la consulta de departamentos para poder continuar...", "CÓDIGO DEPARTAMENTO NO REGISTRADO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Txt_codigo.Text = string.Empty;
                        Txt_codigo.Focus();
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(Txt_codigo.Text.Trim()))
                {
                    // Employees are matched within the current company and plant, compared as one
                    // concatenated string.
                    comando = "select codigo_empleado from EMPLEADO where codigo_empleado = " + Txt_codigo.Text.Trim().Comillas() + " " + "\r\n" +
                                 "                                 and codigo_empresa + codigo_planta = " + (Variables.Codigo_empresa + Variables.Codigo_planta).Comillas();

                    tabla = comando.EjecutarSQL();

                    if (tabla.Rows.Count > 0)
                        Txt_codigo.Text = tabla.Rows[0]["codigo_empleado"].ToString().Trim();
                    else
                    {
                        XtraMessageBox.Show((IWin32Window)this, "El código del empleado: " + Txt_codigo.Text + " no existe, o no está registrado en la empresa actual." + "\n\nDigite otro código o seleccione uno mediante la consulta de empleados para poder continuar...", "CÓDIGO EMPLEADO NO REGISTRADO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Txt_codigo.Text = string.Empty;
                        Txt_codigo.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Funnels every EspecificarEnabled notification through one place; with no subscriber
        /// nothing happens.
        /// </summary>
        private void ActualizarEventoEspecificar(bool valor)
        {
            EspecificarEnabled?.Invoke(valor);
        }

        /// <summary>
        /// The Desde/Hasta boxes hold employee codes in one mode and department codes in the other,
        /// so both are cleared on every switch.
        /// </summary>
        private void Radiogroup_empleado_departamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Radiogroup_Empleado_Departamento.SelectedIndex == 0)
            {
                if (!string.IsNullOrEmpty(Txt_codigo_desde.Text) || !string.IsNullOrEmpty(Txt_codigo_hasta.Text))
                {
                    Txt_codigo_desde.Text = "";
                    Txt_codigo_hasta.Text = "";
                }

                // Employee mode always uses the code range and never the department limits, so the
                // host is told not to specify departments.
                Chk_Limitar_por_Departamentos.Enabled = false;
                Gb_opciones_limitar_departamentos.Enabled = false;
                Gb_Codigos_Empleados_Departamentos.Enabled = true;
                ActualizarEventoEspecificar(false);
            }
            else
            {
                if (!string.IsNullOrEmpty(Txt_codigo_desde.Text) || !string.IsNullOrEmpty(Txt_codigo_hasta.Text))
                {
                    Txt_codigo_desde.Text = "";
                    Txt_codigo_hasta.Text = "";
                }

                Chk_Limitar_por_Departamentos.Enabled = true;

                // Department mode uses the range only when limiting is on and "Entre un Rango" is
                // chosen; "Especificar" disables the range and tells the host to supply its own
                // list.
                if (Chk_Limitar_por_Departamentos.Checked)
                {
                    Gb_opciones_limitar_departamentos.Enabled = true;
                    Gb_Codigos_Empleados_Departamentos.Enabled = (RadioGroup_Rango_Especificar.SelectedIndex == 0 ? true : false);
                    ActualizarEventoEspecificar(RadioGroup_Rango_Especificar.SelectedIndex == 0 ? false : true);
                }
                else
                {
                    Gb_Codigos_Empleados_Departamentos.Enabled = false;
                    ActualizarEventoEspecificar(false);
                }
            }
            // Re-raised after the control has updated itself, so the host sees the final enabled
            // states.
            RadioGroup_EmpleadoDepartamento_SelectedIndexChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Applies the same rule as the department branch above: checked enables the limit options
        /// and then follows the Rango/Especificar choice; unchecked disables both groups.
        /// </summary>
        private void Chk_limitar_por_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            if (Chk_Limitar_por_Departamentos.Checked)
            {
                Gb_opciones_limitar_departamentos.Enabled = true;
                Gb_Codigos_Empleados_Departamentos.Enabled = (RadioGroup_Rango_Especificar.SelectedIndex == 0 ? true : false);
                ActualizarEventoEspecificar(RadioGroup_Rango_Especificar.SelectedIndex == 0 ? false : true);
            }
            else
            {
                Gb_opciones_limitar_departamentos.Enabled = false;
                Gb_Codigos_Empleados_Departamentos.Enabled = false;
                ActualizarEventoEspecificar(false);
            }
            Chk_LimitarDepartamentos_CheckedChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Rango enables the Desde/Hasta boxes and sends false; Especificar disables them and sends
        /// true.
        /// </summary>
        private void RadioGroup_rango_especificar_SelectedIndexChanged(object sender, EventArgs e)
        {
            Gb_Codigos_Empleados_Departamentos.Enabled = (RadioGroup_Rango_Especificar.SelectedIndex == 0 ? true : false);
            ActualizarEventoEspecificar(RadioGroup_Rango_Especificar.SelectedIndex == 0 ? false : true);
            RadioGroup_RangoEspecificar_SelectedIndexChanged?.Invoke(sender, e);
        }

        private void Combo_Tipo_Pago_EditValueChanged(object sender, EventArgs e)
        {
            Combo_TipoPago_EditValueChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Runs only when the user edited Desde; if it ends above Hasta, Hasta is raised to match,
        /// for example Desde 120 and Hasta 50 leave both at 120. e.Cancel is never set, so focus is
        /// free to leave.
        /// </summary>
        private void Txt_codigo_desde_Validating(object sender, CancelEventArgs e)
        {
            if (Txt_codigo_desde.IsModified)
            {
                if (!string.IsNullOrEmpty(Txt_codigo_desde.Text.Trim()) && !string.IsNullOrEmpty(Txt_codigo_hasta.Text.Trim()))
                {
                    if (Convert.ToInt32(Txt_codigo_desde.EditValue) > Convert.ToInt32(Txt_codigo_hasta.EditValue))
                    {
                        Txt_codigo_hasta.EditValue = Txt_codigo_desde.EditValue;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the Desde rule: a Hasta edited below Desde pulls Desde down to it.
        /// </summary>
        private void Txt_codigo_hasta_Validating(object sender, CancelEventArgs e)
        {
            if (Txt_codigo_hasta.IsModified)
            {
                if (!string.IsNullOrEmpty(Txt_codigo_desde.Text.Trim()) && !string.IsNullOrEmpty(Txt_codigo_hasta.Text.Trim()))
                {
                    if (Convert.ToInt32(Txt_codigo_hasta.EditValue) < Convert.ToInt32(Txt_codigo_desde.EditValue))
                    {
                        Txt_codigo_desde.EditValue = Txt_codigo_hasta.EditValue;
                    }
                }
            }
        }

        /// <summary>
        /// Fires on every keystroke: Hasta follows Desde whenever Hasta is empty or not greater.
        /// With Hasta "5", typing "1" keeps 5, then "12" sets Hasta to 12. The \d+ mask and
        /// MaxLength 6 keep the text a number that fits Convert.ToInt32.
        /// </summary>
        private void Txt_codigo_desde_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Txt_codigo_desde.Text.Trim()))
            {
                if (!string.IsNullOrEmpty(Txt_codigo_hasta.Text.Trim()) && !(Convert.ToInt32(Txt_codigo_hasta.Text) > Convert.ToInt32(Txt_codigo_desde.Text)))
                    Txt_codigo_hasta.EditValue = Txt_codigo_desde.EditValue;
                else if (string.IsNullOrEmpty(Txt_codigo_hasta.Text.Trim()))
                    Txt_codigo_hasta.EditValue = Txt_codigo_desde.EditValue;
            }
        }

        /// <summary>
        /// Desde follows Hasta when Desde is empty, or when Desde is not below Hasta and Hasta's
        /// IsModified flag is not set.
        /// </summary>
        private void Txt_codigo_hasta_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Txt_codigo_hasta.Text.Trim()))
            {
                if (!string.IsNullOrEmpty(Txt_codigo_desde.Text.Trim()) && !Txt_codigo_hasta.IsModified && !(Convert.ToInt32(Txt_codigo_desde.Text) < Convert.ToInt32(Txt_codigo_hasta.Text)))
                    Txt_codigo_desde.EditValue = Txt_codigo_hasta.EditValue;
                else if (string.IsNullOrEmpty(Txt_codigo_desde.Text.Trim()))
                    Txt_codigo_desde.EditValue = Txt_codigo_hasta.EditValue;
            }
        }

        /// <summary>
        /// Resolves the typed turn code against PROGRAMA and fills its description; an empty code
        /// only clears the description. Database and other errors are shown in a box instead of
        /// being thrown.
        /// </summary>
        private void Txt_codigo_turno_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(Txt_Codigo_Turno.Text.Trim()))
                {
                    titulo = "ERROR CONSULTANDO TURNO";
                    mensaje = "Ha ocurrido un error consultando el turno.\n\nDetalles del Error:\n\n";

                    comando = "select codigo_programa,descripcion from PROGRAMA where codigo_programa = " + Txt_Codigo_Turno.Text.Trim().Comillas();
                    tabla = comando.EjecutarSQL();

                    if (tabla.Rows.Count > 0)
                    {
                        Txt_Codigo_Turno.Text = tabla.Rows[0]["codigo_programa"].ToString().Trim();
                        Txt_descripcion_turno.Text = tabla.Rows[0]["descripcion"].ToString().Trim();
                    }
                    else
                    {
                        // An unknown code clears both the code and the description and returns
                        // focus to the code box.
                        XtraMessageBox.Show((IWin32Window)this, "El turno: " + Txt_Codigo_Turno.Text + " no existe." + "\n\nDigite otro código o seleccione uno mediante la consulta de turnos para poder continuar...", "TURNO NO REGISTRADO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Txt_Codigo_Turno.Text = "";
                        Txt_descripcion_turno.Text = "";
                        Txt_Codigo_Turno.Focus();
                    }
                }
                else
                {
                    Txt_descripcion_turno.Text = "";
                }
            }
            catch (SqlException se)
            {
                XtraMessageBox.Show(mensaje + se.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Raised after the lookup in every case, including after an error box, so the host can
            // read Codigo_Turno and the description.
            Txt_CodigoTurno_Validating?.Invoke(sender, e);
        }

        private void Txt_codigo_desde_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the glyph button added in the designer opens the search dialog.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
                Obtener_empleado_departamento(Txt_codigo_desde);
        }

        private void Txt_codigo_hasta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
                Obtener_empleado_departamento(Txt_codigo_hasta);
        }

        private void Txt_codigo_turno_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                // The chosen turn's code and description are copied together; closing the dialog
                // without a choice changes nothing.
                Consultas.Consulta_Turnos Consulta_Turnos = new Consultas.Consulta_Turnos();
                Consulta_Turnos.ShowDialog();

                if (Consulta_Turnos.Seleccionado)
                {
                    Txt_Codigo_Turno.Text = Consulta_Turnos.Codigo;
                    Txt_descripcion_turno.Text = Consulta_Turnos.Descripcion;
                }
            }
        }
    }
}
