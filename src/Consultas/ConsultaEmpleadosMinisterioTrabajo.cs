/*
 * Shows a list of employees handed in by the caller, lets the user tick rows, and prints a report
 * on the ticked ones. The caller must set Cantidad_empleados and Dataset_empleados before the form
 * loads, because the Load handler reads them once to bind the grid. Every tick change recounts the
 * selection and updates the labels and the print button. Printing runs CrearTemporalAusentes once,
 * then Asp_Grabar_AusenciasSecretaria once per ticked employee, then opens Reporte_General. The
 * database helper funciones and the wait-overlay handle Espera are shared by the button handler
 * and both stored-procedure methods.
 */
using Funciones_Comunes.Clases;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Funciones_Comunes.Formularios;

namespace Reloj.Consultas
{
    public partial class ConsultaEmpleadosMinisterioTrabajo : XtraForm
    {
        #region [*** ATRIBUTOS LOCALES        ***]
        /// <summary>
        /// Both stored-procedure methods use this helper's SQLConexion. Each method opens the
        /// connection itself and closes it before returning.
        /// </summary>
        FuncionesComunes funciones = new FuncionesComunes();
        
        /// <summary>
        /// Set through Cantidad_empleados. At 0, the grid stays unbound and printing only shows a
        /// warning. It is also the figure shown as "Total Empleados", whatever the grid's row
        /// count.
        /// </summary>
        private int cantidad_empleados = 0;
        private DataSet dataset_empleados;
        
        /// <summary>
        /// These three values go unchanged to the Reporte_General constructor.
        /// </summary>
        String ruta_reportes = "";
        String nombre_reporte = "";
        String where_crystal = "";
        
        /// <summary>
        /// Each label_/valor_ pair becomes one report parameter. The labels are only filled in when
        /// the print button is clicked.
        /// </summary>
        String label_rango_fechas = "";
        String valor_rango_fechas = "";

        String label_empresa = "";
        String valor_empresa = "";

        String label_planta = "";
        String valor_planta = "";

        String label_texto_mensaje = "";
        String valor_texto_mensaje = "";

        /// <summary>
        /// Only "AusenciaMinisterioTrabajo" and "TardanzaMinisterioTrabajo" pick a message and
        /// title. Any other value leaves both empty.
        /// </summary>
        String tipo = "";
        #endregion [*** ATRIBUTOS LOCALES        ***]
        /// <summary>
        /// Manejador para activar la pantalla de espera
        /// </summary>
        DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle Espera = null;

        #region [*** CONSTRUCTOR LOCAL        ***]
        /// <summary>
        /// fecha_evaluada is stored as the range value. It is later inserted into the message text
        /// as well as passed as its own parameter.
        /// </summary>
        public ConsultaEmpleadosMinisterioTrabajo(String ruta_reportes, String nombre_reporte, String where_crystal, String fecha_evaluada, String nombre_empresa,String nombre_planta,String tipo)
        {
            InitializeComponent();

            this.ruta_reportes = ruta_reportes;
            this.nombre_reporte = nombre_reporte;
            this.where_crystal = where_crystal;

            this.valor_rango_fechas = fecha_evaluada;
            this.valor_empresa=nombre_empresa;
            this.valor_planta=nombre_planta;

            this.tipo = tipo;            
        }

        /// <summary>
        /// Binding must come before counting, because Total_seleccionados reads the bound rows. Its
        /// count then overrides the print-button state that Llenar_grid_empleados set.
        /// </summary>
        private void ConsultaEmpleadosMinisterioTrabajo_Load(object sender, EventArgs e)
        {
            Llenar_grid_empleados();
            Total_seleccionados();

            dgridControl_empleados.Focus();
            dgridControl_empleados.Select();
        }
        #endregion [*** CONSTRUCTOR LOCAL        ***]

        #region [*** METODOS Y FUNCIONES        ***]

        #region [+++ METODOS GENERALES         +++]

        #region [> PROPIEDADES PUBLICAS        <]
        /// <summary>
        /// Setting this after Load has no visible effect, because nothing rebinds the grid.
        /// </summary>
        public int Cantidad_empleados
        {
            get { return cantidad_empleados; }
            set { cantidad_empleados = value; }
        }

        public DataSet Dataset_empleados
        {
            get { return dataset_empleados; }
            set { dataset_empleados = value; }
        }
        #endregion [> PROPIEDADES PUBLICAS        <]
        #endregion [+++ METODOS GENERALES         +++]

        #region [+++ METODOS LOCALES           +++]

        /// <summary>
        /// With AutoPopulateColumns off, the grid shows only the five designer columns, even if the
        /// table has more.
        /// </summary>
        private void Llenar_grid_empleados()
        {
            if (cantidad_empleados > 0)
            {
                dgrid_empleados.OptionsBehavior.AutoPopulateColumns = false;
                dgridControl_empleados.DataSource = dataset_empleados.Tables[0];
                btn_imprimir.Enabled = true;
            }
            else
            {
                dgridControl_empleados.DataSource = null;
                btn_imprimir.Enabled = false;
            }
        }

        /// <summary>
        /// A row counts as ticked when seleccion converts to 1, the repository check editor's
        /// checked value (unchecked is 0, grayed is -1). For example, 5 rows with 2 ticked give
        /// "Total Seleccionados: 2". The zero test then decides the print button through
        /// funciones.IIf.
        /// </summary>
        private void Total_seleccionados()
        {
            int total_seleccionados = 0;

            for (int i = 0; i < dgrid_empleados.DataRowCount; i++)
            {
                if ((Convert.ToInt32(dgrid_empleados.GetRowCellValue(i, "seleccion")) == 1))
                {
                    total_seleccionados++;
                }
            }

            lbl_total_empleados.Text = "Total Empleados: " + cantidad_empleados;
            lbl_total_seleccionados.Text = String.Format("Total Seleccionados: {0}", total_seleccionados);            
            btn_imprimir.Enabled = funciones.IIf((total_seleccionados == 0), false, true);
        }

        /// <summary>
        /// Builds an SQL fragment from the ticked codes, each passed through Comillas(). Each code
        /// is prepended, so ticking c1 and then c2 yields "c2,c1," and TrimEnd gives " and
        /// e.codigo_empleado in(c2,c1) ". With nothing ticked it returns an empty string.
        /// </summary>
        private String Condicion_filtro_empleados_seleccionados()
        {
            String filtro_modificado = "";
            String empleados_seleccionados = "";

            for (int i = 0; i < dgrid_empleados.DataRowCount; i++)
            {
                if ((Convert.ToInt32(dgrid_empleados.GetRowCellValue(i, "seleccion")) == 1))
                {
                    empleados_seleccionados = dgrid_empleados.GetRowCellValue(i, "codigo_empleado").ToString().Comillas() + "," + empleados_seleccionados;
                }
            }

            if (!String.IsNullOrEmpty(empleados_seleccionados))
            {
                filtro_modificado = " and e.codigo_empleado in(" + empleados_seleccionados.TrimEnd(',') + ") " + filtro_modificado;
            }

            return filtro_modificado;
        }

        /// <summary>
        /// Procedimiento que crea una tabla temporal donda guardar 
        /// los empleado que se incluran en el proximo informe
        /// generado para el ministerio de trabajo; devuelve true si la tabla quedó creada
        /// </summary>
        private bool Procedure_temporal_ausentes()
        {
            // Stays false unless the procedure's return status is 0.
            bool operacion_exitosa = false;
            SqlTransaction trans = null;

            int codigo_retorno = 0;
                   
            try
            {
                funciones.AbrirConexion();
                // The transaction is bound to the shared connection, and the command below must be
                // given it too.
                trans = funciones.SQLConexion.BeginTransaction();

                //INICIANDO El STORE PROCEDURE
                using (SqlCommand comando = new SqlCommand("CrearTemporalAusentes", funciones.SQLConexion, trans))
                {
                    comando.CommandType = CommandType.StoredProcedure;
                    comando.Parameters.Clear();

                    // Captures the procedure's RETURN status. Only this parameter is read, and the
                    // value from ExecuteScalar is discarded.
                    comando.Parameters.Add("@return_value", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

                    comando.ExecuteScalar();

                    //Optencion de los parametros que devulve nuestro SP.
                    codigo_retorno = Convert.ToInt32(comando.Parameters["@return_value"].Value);

                    if (codigo_retorno == 0)
                        operacion_exitosa = true;
                }

                // On success the wait overlay is left open for the caller. On a nonzero code it is
                // rolled back and the code is shown.
                if (operacion_exitosa)
                {
                    trans.Commit();
                    funciones.CerrarConexion();
                    return true;
                }
                else
                {
                    trans.Rollback();
                    funciones.CerrarConexion();
                    // Closes the overlay opened in Btn_imprimir_Click so the error box is not
                    // hidden behind it.
                    WaitForm.CerrarEspera(Espera);
                    XtraMessageBox.Show(this, "Ha ocurrido un error Creando el Temporal.\n\nCódigo de retorno: " + codigo_retorno, "ERROR CREANDO TEMPORAL [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (SqlException sqlException)
            {
                WaitForm.CerrarEspera(Espera);
                XtraMessageBox.Show(this, "Ha ocurrido un error Creando el Temporal.\n\nDetalles del Error:\n\n" + sqlException.Message, "ERROR CREANDO TEMPORAL [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Rollback runs in its own try because it can throw as well. For example, if
                // opening the connection failed, trans is still null and the resulting exception
                // lands in the inner catch.
                try
                {
                    trans.Rollback();
                    funciones.CerrarConexion();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, "Ha ocurrido un error Creando el Temporal.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CREANDO TEMPORAL [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                WaitForm.CerrarEspera(Espera);
                XtraMessageBox.Show(this, "Ha ocurrido un error Creando el Temporal.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CREANDO TEMPORAL [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Every path that does not return true ends here, and the caller stops the print.
            return false;
        }

        /// <summary>
        /// Procedimiento que graba la ausencia del empleado enviado en la tabla temporal
        /// </summary>
        private void Procedure_grabar_ausencias(String codigo_empleado)
        {
            // Each call opens its own connection and transaction, so every employee is committed
            // or rolled back on their own.
            bool operacion_exitosa = false;
            SqlTransaction trans = null;

            int codigo_retorno = 0;            

            try
            {
                funciones.AbrirConexion();
                trans = funciones.SQLConexion.BeginTransaction();

                //INICIANDO El STORE PROCEDURE
                using (SqlCommand comando = new SqlCommand("Asp_Grabar_AusenciasSecretaria", funciones.SQLConexion, trans))
                {
                    comando.CommandType = CommandType.StoredProcedure;

                    comando.Parameters.Clear();
                    // The code is sent exactly as read from the grid cell, as a string.
                    comando.Parameters.AddWithValue("@codigo_empleado", codigo_empleado);
                    comando.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

                    comando.ExecuteNonQuery();

                    //Optencion de los parametros que devulve nuestro SP.
                    codigo_retorno = Convert.ToInt32(comando.Parameters["@return"].Value);

                    if (codigo_retorno == 0)
                        operacion_exitosa = true;
                }
            }
            catch (SqlException sqlException)
            {
                // Errors are shown but not rethrown, so the caller's loop goes on to the next
                // employee.
                WaitForm.CerrarEspera(Espera);
                XtraMessageBox.Show(this, "Ha ocurrido un error al Grabar la Ausencia.\n\nDetalles del Error:\n\n" + sqlException.Message, "ERROR GRABAJANDO AUSENCIA [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);


            }
            catch (Exception ex)
            {
                WaitForm.CerrarEspera(Espera);
                XtraMessageBox.Show(this, "Ha ocurrido un error al Grabar la Ausencia.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR GRABAJANDO AUSENCIA [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);

                
            }
            finally
            {
                // Commit happens here only when the return status was 0. Otherwise a started
                // transaction is rolled back, and the connection is closed on both paths.
                if (operacion_exitosa)
                {
                    trans.Commit();
                    funciones.CerrarConexion();
                }
                else
                {
                    if (trans != null)
                        trans.Rollback();
                    funciones.CerrarConexion();
                }
            }
        }

        #endregion [*** METODOS LOCALES           ***]

        #region [*** EVENTOS DE CONTROLES      ***]

        /// <summary>
        /// Writes 1 or 0 into every row. Each SetRowCellValue raises CellValueChanged, so a grid of
        /// 50 rows triggers 50 recounts.
        /// </summary>
        private void Chk_seleccionar_todos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgrid_empleados.DataRowCount; i++)
            {
                dgrid_empleados.SetRowCellValue(i, "seleccion", ( (chk_seleccionar_todos.Checked) ? 1 : 0));
            }       
        }

        /// <summary>
        /// Keeps the labels and the print button in step with every tick change.
        /// </summary>
        private void Dgrid_empleados_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            Total_seleccionados();
        }

        private void dgrid_empleados_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            funciones.PopupMenuShowing(sender, e);
        }

        private void Btn_imprimir_Click(object sender, EventArgs e)
        {
            // This tests the received count, not the number of ticked rows.
            if(cantidad_empleados>0){
                // Kept in the field so both stored-procedure methods can close the overlay on
                // their error paths.
                Espera = WaitForm.MostrarEspera(this, true, true);
                
                #region [+++CÓDIGO DE IMPRIMIR EN GENERAL+++]
                /// Creando la tabla temporal
                if (!Procedure_temporal_ausentes())
                    return;

                // Ticked rows are those whose seleccion converts to 1, the same test used for
                // counting.
                String codigo_empleado = "";

                //cargar a la tabla temporal los empleados seleccionados Asp_Grabar_AusenciasSecretaria
                for (int i = 0; i < dgrid_empleados.DataRowCount; i++)
                {
                    if ((Convert.ToInt32(dgrid_empleados.GetRowCellValue(i, "seleccion")) == 1))
                    {
                        codigo_empleado = dgrid_empleados.GetRowCellValue(i, "codigo_empleado").ToString();

                        //Ejecutando el Store Procedure ASP_GRABAR_AUSENCIASSECRETARIA para cada uno de los empleados seleccionados
                        Procedure_grabar_ausencias(codigo_empleado);
                    }
                }

                #region [*** Envio de variables ***]
                label_texto_mensaje = "texto_mensaje";
                valor_texto_mensaje = "";

                String titulo_texto_mensaje = "";
                
                if (tipo.Equals("AusenciaMinisterioTrabajo"))
                {
                    valor_texto_mensaje = "Para su conocimiento y fines legales correspondientes, les informamos que el personal abajo detallado, no se presentó a sus labores el " + valor_rango_fechas + ", sin causa justificada.";
                    titulo_texto_mensaje = "Informe de Ausencias para el Ministerio de Trabajo";
                }
                else if (tipo.Equals("TardanzaMinisterioTrabajo"))
                {
                    valor_texto_mensaje = "Para su conocimiento y fines legales correspondientes, les informamos que el personal abajo detallado, llego tarde a sus labores el " + valor_rango_fechas + ", sin causa justificada.";
                    titulo_texto_mensaje = "Informe de Tardanzas para el Ministerio de Trabajo";                    
                }                

                label_rango_fechas = "rango_fechas";
                label_empresa = "nombre_empresa";
                label_planta = "nombre_planta";

                // Groups of three: parameter name, value and the flag "S". The four pairs give 12
                // items.
                object[] parametros = { label_rango_fechas, valor_rango_fechas, "S", label_empresa, valor_empresa, "S", label_planta, valor_planta, "S", label_texto_mensaje, valor_texto_mensaje, "S" };
                #endregion [*** Envio de variables ***]

                //Cerrando la Espera
                WaitForm.CerrarEspera(Espera);

                // The report window opens modeless, so this form stays open behind it.
                Reporte_General reporte = new Reporte_General(ruta_reportes, nombre_reporte, where_crystal, parametros);

                reporte.Text = titulo_texto_mensaje;
                reporte.Show();
                #endregion [+++CÓDIGO DE IMPRIMIR EN GENERAL+++]
            }
            else
            {
                XtraMessageBox.Show(this, "No se recibieron empleados.\n\nVuelva a la pantalla anterior y consulte los empleados para continuar...", "AVISO - NO SE RECIBIÓ EMPLEADO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Btn_salir_Click(object sender, EventArgs e)
        {
            // MessageBoxDefaultButton.Button2 makes No the default answer, so pressing Enter does
            // not close the form.
            DialogResult decision = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (decision == DialogResult.Yes)
            {
                this.Close();
                this.Dispose();
            }
        }
        #endregion [*** EVENTOS DE CONTROLES      ***]
                
        #endregion [*** METODOS Y FUNCIONES        ***]
    }
}
