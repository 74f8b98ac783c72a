/*
 * Lets the user pick departments from a grid of checkboxes and turns the picks into a SQL
 * condition on e.codigo_departamento for the host screen. The host sets filtro_empresa and
 * filtro_linea, then calls LlenarGridDepartamentos to load the departments the current user may
 * access. Ticking the main checkbox enables the grid's group box and raises ActualizarFiltro.
 * Editing any row's seleccion cell also raises it. Each raise rebuilds the condition through
 * Condicion_filtro, so subscribers always get the text for the current picks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Funciones_Comunes.Clases;

namespace Reloj.Controles
{   
    public partial class Filtro_Departamentos : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Last condition sent through ActualizarFiltro; EjecutarEvento writes it but nothing here
        /// reads it.
        /// </summary>
        string valor_retornado = "";

        public Filtro_Departamentos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SQL text appended verbatim after the WHERE conditions, so it must continue that clause.
        /// </summary>
        public string filtro_empresa = string.Empty;
        
        /// <summary>
        /// Also appended verbatim after filtro_empresa; while empty, LlenarGridDepartamentos clears
        /// the grid instead of querying.
        /// </summary>
        public string filtro_linea = string.Empty;
        public delegate void Actualizar(string resultado);
        public event Actualizar ActualizarFiltro;

        public bool Filtrar_Departamento_Enable
        {
            get { return Chk_filtrar_departamentos.Checked; }
        }

        private Funciones_Comunes.Clases.FuncionesComunes funciones = new Funciones_Comunes.Clases.FuncionesComunes();
        
        
        private void Filtro_Departamentos_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// SetRowCellValue raises CellValueChanged for each row, so ticking this fires
        /// ActualizarFiltro once per loaded row. The 1 and 0 match the ValueChecked and
        /// ValueUnchecked of the seleccion editor.
        /// </summary>
        private void Chk_todos_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < Dgrid_departamentos.DataRowCount; i++)
            {
                Dgrid_departamentos.SetRowCellValue(i, "seleccion", Chk_todos_departamentos.Checked ? 1 : 0);
            }
        }

        /// <summary>
        /// Reloading resets every row's seleccion to 0, so earlier picks are lost, and this path
        /// raises no ActualizarFiltro.
        /// </summary>
        private void Chk_inactivos_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            LlenarGridDepartamentos();
        }

        private void Chk_filtrar_departamentos_CheckedChanged(object sender, EventArgs e)
        {
            Validar_checks();

            EjecutarEvento();
        }

        private void Dgrid_departamentos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            EjecutarEvento();
        }

        public void LlenarGridDepartamentos()
        {
            DataSet DS_departamento = new DataSet();
            string SQL_departamento = "";
            try
            {
                // Both queries keep only departments linked to the current user in
                // USUARIO_ACCESO_DEPARTAMENTO, and only for users whose limitar_acceso_depto is
                // 'S'. The unchecked branch differs only by also requiring d.inactivar = 'N'.
                if (!string.IsNullOrEmpty(filtro_linea))
                {
                    if (Chk_inactivos_departamentos.Checked)
                        SQL_departamento = @"select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa, 0 as seleccion
                                    from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad 
								            on d.codigo_departamento = ad.codigo_departamento
		                                    inner join USUARIO u on ad.codigo_usuario=u.codigo_usuario
                                    where u.limitar_acceso_depto ='S' and u.codigo_usuario = " + Funciones_Comunes.Clases.Variables.Codigo_usuario.Comillas() + @"
                                                                                             " + filtro_empresa + " " + filtro_linea;
                    else
                        SQL_departamento = @"select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa, 0 as seleccion
                                    from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad 
								            on d.codigo_departamento = ad.codigo_departamento
		                                    inner join USUARIO u on ad.codigo_usuario=u.codigo_usuario
                                    where d.inactivar = 'N' and u.limitar_acceso_depto ='S' and u.codigo_usuario = " + Funciones_Comunes.Clases.Variables.Codigo_usuario.Comillas() + @"
                                                                                                                   " + filtro_empresa + " " + filtro_linea;

                    DS_departamento = SQL_departamento.EjecutarSQLDS();
                    DgridControl_departamentos.DataSource = DS_departamento.Tables[0];
                }
                else
                {
                    // Clearing the data source leaves DataRowCount at 0, so Condicion_filtro
                    // returns an empty string.
                    DS_departamento = null;
                    DgridControl_departamentos.DataSource = null;
                }

            }
            catch (SqlException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de los Departamentos.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [DEPARTAMENTOS]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de los Departamentos.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [DEPARTAMENTOS]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Validar_checks()
        {
            gb_departamentos.Enabled = Chk_filtrar_departamentos.Checked;
        }
        
        /// <summary>
        /// Returns an empty string when the main checkbox is off or no row has seleccion equal to
        /// 1, so callers can append the result unconditionally.
        /// </summary>
        public string Condicion_filtro()
        {
            string filtro = "";
            string departamentos = "";

            if (Chk_filtrar_departamentos.Checked)
            {
                for (int i = 0; i < Dgrid_departamentos.DataRowCount; i++)
                {
                    // A grayed cell (-1) fails this test and counts as not selected.
                    if (Convert.ToInt32(Dgrid_departamentos.GetRowCellValue(i, "seleccion")) == 1)
                    {
                        // Each code is put in front of the list, so picks in rows 0 then 1, A then
                        // B, give "B,A," before trimming; the order has no effect inside IN.
                        departamentos = Dgrid_departamentos.GetRowCellValue(i, "codigo_departamento").ToString().Comillas() + "," + departamentos;
                    }
                }
            }
            else
            
                departamentos = string.Empty;
           

            if (!string.IsNullOrEmpty(departamentos))
            {
                // TrimEnd drops the trailing comma left by the last prepend, turning "B,A," into "
                // and e.codigo_departamento in(B,A) ".
                filtro = " and e.codigo_departamento in(" + departamentos.TrimEnd(',') + ") " + filtro;
            }

            return filtro;
        }

        public void EjecutarEvento()
        {
            valor_retornado = Condicion_filtro();
            // With no subscribers the condition is still computed and stored but goes nowhere.
            ActualizarFiltro?.Invoke(valor_retornado);
        }


    }
}
