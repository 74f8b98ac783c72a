using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Funciones_Comunes.Clases
{
    /// <summary>
    /// Funciones comunes de los programas: conexión a la base de datos del programa, ejecución de
    /// procedimientos almacenados, validación del Calendario de Trabajo y utilidades de pantalla.
    /// </summary>
    public class FuncionesComunes
    {
        #region Conexión

        private SqlConnection conexion;

        /// <summary>
        /// Ruta del archivo Access (.MDB) que lee FuncionesComunesExtension.EjecutarMDB.
        /// </summary>
        public static string DataSourseMDB { get; set; } = "";

        /// <summary>
        /// Cadena de conexión del servidor SQL externo que lee FuncionesComunesExtension.EjecutarSQLExterno.
        /// </summary>
        public static string CadenaConexionExternaSQL { get; set; } = "";

        /// <summary>
        /// Cadena de conexión del programa, de connectionStrings "Reloj" del archivo de configuración.
        /// </summary>
        internal static string CadenaConexion
        {
            get
            {
                ConnectionStringSettings cadena = ConfigurationManager.ConnectionStrings["Reloj"];
                if (cadena == null || string.IsNullOrEmpty(cadena.ConnectionString))
                    throw new InvalidOperationException("No se encontró la cadena de conexión \"Reloj\" en el archivo de configuración del programa.");
                return cadena.ConnectionString;
            }
        }

        /// <summary>
        /// Conexión principal de esta instancia. Queda abierta entre AbrirConexion y CerrarConexion
        /// para las transacciones que manejan las pantallas.
        /// </summary>
        public SqlConnection SQLConexion
        {
            get
            {
                if (conexion == null)
                    conexion = new SqlConnection(CadenaConexion);
                return conexion;
            }
        }

        public void AbrirConexion()
        {
            if (SQLConexion.State == ConnectionState.Broken)
                SQLConexion.Close();
            if (SQLConexion.State == ConnectionState.Closed)
                SQLConexion.Open();
        }

        public void CerrarConexion()
        {
            if (conexion != null && conexion.State != ConnectionState.Closed)
                conexion.Close();
        }

        #endregion

        #region Procedimientos Almacenados

        /// <summary>
        /// Ejecuta el procedimiento y devuelve su estado (RETURN): 0 correcto, otro valor el código
        /// del procedimiento, -1 si hubo una excepción. error queda en true cuando hubo excepción o
        /// el estado no es 0. Con resultado se entregan las tablas que devuelve. Con mostrar_mensaje
        /// se muestra el texto de la excepción (los códigos los interpreta cada pantalla).
        /// tiempo_espera 0 = sin límite; transaccion, si se indica, ejecuta dentro de ella.
        /// </summary>
        public int EjecutarSPDS(string procedimiento, SqlParameter[] parametros, ref bool error, Action<DataSet> resultado = null,
                                int tiempo_espera = 0, SqlTransaction transaccion = null, bool mostrar_mensaje = false)
        {
            DataSet datos = new DataSet();
            int estado = Ejecutar(procedimiento, parametros, ref error, datos, tiempo_espera, transaccion, mostrar_mensaje);
            if (resultado != null && estado != -1)
                resultado(datos);
            return estado;
        }

        /// <summary>
        /// Igual que EjecutarSPDS, entregando la primera tabla del resultado (vacía si no hay).
        /// </summary>
        public int EjecutarSP(string procedimiento, SqlParameter[] parametros, ref bool error, Action<DataTable> resultado, int tiempo_espera = 0)
        {
            DataSet datos = new DataSet();
            int estado = Ejecutar(procedimiento, parametros, ref error, datos, tiempo_espera, null, false);
            if (resultado != null && estado != -1)
                resultado(datos.Tables.Count > 0 ? datos.Tables[0] : new DataTable());
            return estado;
        }

        private int Ejecutar(string procedimiento, SqlParameter[] parametros, ref bool error, DataSet datos, int tiempo_espera,
                             SqlTransaction transaccion, bool mostrar_mensaje)
        {
            int estado = -1;
            SqlConnection conexion_sp = transaccion != null ? transaccion.Connection : new SqlConnection(CadenaConexion);
            SqlCommand comando = new SqlCommand(procedimiento, conexion_sp, transaccion);
            try
            {
                comando.CommandType = CommandType.StoredProcedure;
                comando.CommandTimeout = tiempo_espera;
                if (parametros != null)
                    comando.Parameters.AddRange(parametros);
                SqlParameter retorno = comando.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
                retorno.Direction = ParameterDirection.ReturnValue;

                if (transaccion == null) conexion_sp.Open();
                using (SqlDataAdapter adaptador = new SqlDataAdapter(comando))
                {
                    adaptador.Fill(datos);
                }

                estado = (retorno.Value == null || retorno.Value == DBNull.Value) ? 0 : Convert.ToInt32(retorno.Value);
                error = estado != 0;
            }
            catch (Exception ex)
            {
                estado = -1;
                error = true;
                if (mostrar_mensaje)
                    Mostrar_mensaje("Ha ocurrido un error ejecutando el procedimiento [" + procedimiento + "].\n\nDetalles del Error:\n\n" + ex.Message,
                        "ERROR PROCESANDO [SP]", MessageBoxIcon.Error);
            }
            finally
            {
                // Los parámetros se sueltan para que el arreglo del llamador pueda usarse otra vez.
                comando.Parameters.Clear();
                comando.Dispose();
                if (transaccion == null) conexion_sp.Dispose();
            }
            return estado;
        }

        #endregion

        #region Calendario de Trabajo

        /// <summary>
        /// Valida el rango de fechas contra el Calendario de Trabajo (CALENDARIOPERIODOTRABAJO).
        /// Con ano/periodo en 0 sólo se validan las fechas; si no, también que ese período exista.
        /// validar_cerrado: ningún período del rango puede estar cerrado (ESTATUSNOMINA estatus 'C'
        /// para la empresa y planta de la sesión). mostrar_mensaje: muestra el aviso.
        /// validar_periodo_actual: la fecha inicial no puede ser anterior al período actual (SETUP).
        /// tipo_pago vacío o "T" (TODOS en los combos) = cualquier tipo de pago.
        /// </summary>
        public bool ExisteEnCalendario(string tipo_pago, DateTime fecha_inicial, DateTime fecha_final, int ano, int periodo,
                                       bool validar_cerrado, bool mostrar_mensaje, bool validar_periodo_actual)
        {
            int valor_modificado = -1;
            return ExisteEnCalendario(tipo_pago, fecha_inicial, fecha_final, ano, periodo, ref valor_modificado,
                                      validar_cerrado, mostrar_mensaje, validar_periodo_actual, false, null);
        }

        /// <summary>
        /// Igual que la anterior. valor_modificado indica qué valor debe revertir quien llama:
        /// -1 ninguno, 0 el año/período no existe, 1 la fecha inicial, 2 la fecha final, 3 el
        /// año/período está cerrado. hoja_hora: las fechas deben quedar dentro del período indicado.
        /// corte_fechas recibe los períodos que cubre el rango (tipo_pago, ano, periodo,
        /// fecha_inicial, fecha_final).
        /// </summary>
        public bool ExisteEnCalendario(string tipo_pago, DateTime fecha_inicial, DateTime fecha_final, int ano, int periodo, ref int valor_modificado,
                                       bool validar_cerrado, bool mostrar_mensaje, bool validar_periodo_actual, bool hoja_hora, Action<DataTable> corte_fechas)
        {
            string mensaje = "";
            string condicion_tipo = "";
            DateTime desde = fecha_inicial.Date;
            DateTime hasta = fecha_final.Date;
            DataTable tabla;

            valor_modificado = -1;
            tipo_pago = (tipo_pago ?? "").Trim();
            if (tipo_pago != "" && tipo_pago != "T") condicion_tipo = " and c.tipo_pago = @tipo_pago";

            try
            {
                // Período indicado por año y número
                if (ano != 0 && periodo != 0)
                {
                    tabla = Consultar(@"select c.fecha_inicial, c.fecha_final from CALENDARIOPERIODOTRABAJO c
                                        where c.ano = @ano and c.periodo = @periodo" + condicion_tipo,
                                      new SqlParameter("@ano", ano), new SqlParameter("@periodo", periodo), new SqlParameter("@tipo_pago", tipo_pago));
                    if (tabla.Rows.Count == 0)
                    {
                        valor_modificado = 0;
                        mensaje = string.Format("El período [{0}] del año [{1}] no está configurado en el Calendario de Trabajo.", periodo, ano);
                    }
                    else if (hoja_hora && (desde < Convert.ToDateTime(tabla.Rows[0]["fecha_inicial"]).Date || hasta > Convert.ToDateTime(tabla.Rows[0]["fecha_final"]).Date))
                    {
                        valor_modificado = desde < Convert.ToDateTime(tabla.Rows[0]["fecha_inicial"]).Date ? 1 : 2;
                        mensaje = string.Format("Las fechas de la Hoja de Horas deben estar dentro del período [{0}] del año [{1}].", periodo, ano);
                    }
                }

                // Cada fecha debe pertenecer a un período del calendario
                if (mensaje == "" && !Fecha_en_calendario(desde, condicion_tipo, tipo_pago))
                {
                    valor_modificado = 1;
                    mensaje = string.Format("La fecha inicial [{0}] no está configurada en el Calendario de Trabajo.", desde.FormatoFecha(2));
                }
                if (mensaje == "" && !Fecha_en_calendario(hasta, condicion_tipo, tipo_pago))
                {
                    valor_modificado = 2;
                    mensaje = string.Format("La fecha final [{0}] no está configurada en el Calendario de Trabajo.", hasta.FormatoFecha(2));
                }

                // Períodos cerrados dentro del rango
                if (mensaje == "" && validar_cerrado)
                {
                    tabla = Consultar(@"select c.ano, c.periodo, c.fecha_inicial from CALENDARIOPERIODOTRABAJO c
                                        inner join ESTATUSNOMINA n on n.tipo_pago = c.tipo_pago and n.ano = c.ano and n.periodo = c.periodo
                                        where n.estatus = 'C' and n.codigo_empresa = @codigo_empresa and n.codigo_planta = @codigo_planta
                                        and c.fecha_inicial <= @hasta and c.fecha_final >= @desde" + condicion_tipo,
                                      new SqlParameter("@codigo_empresa", Variables.Codigo_empresa ?? ""), new SqlParameter("@codigo_planta", Variables.Codigo_planta ?? ""),
                                      new SqlParameter("@desde", desde), new SqlParameter("@hasta", hasta), new SqlParameter("@tipo_pago", tipo_pago));
                    if (tabla.Rows.Count > 0)
                    {
                        int ano_cerrado = Convert.ToInt32(tabla.Rows[0]["ano"]);
                        int periodo_cerrado = Convert.ToInt32(tabla.Rows[0]["periodo"]);
                        if (ano_cerrado == ano && periodo_cerrado == periodo) valor_modificado = 3;
                        else valor_modificado = Convert.ToDateTime(tabla.Rows[0]["fecha_inicial"]).Date <= desde ? 1 : 2;
                        mensaje = string.Format("El período [{0}] del año [{1}] está cerrado.", periodo_cerrado, ano_cerrado);
                    }
                }

                // Fecha anterior al período actual del tipo de pago
                if (mensaje == "" && validar_periodo_actual && tipo_pago != "")
                {
                    tabla = Consultar(@"select c.periodo, c.fecha_inicial from SETUP s
                                        inner join CALENDARIOPERIODOTRABAJO c on c.tipo_pago = s.tipo_pago and c.ano = s.ano and c.periodo = s.periodo_actual
                                        where s.tipo_pago = @tipo_pago", new SqlParameter("@tipo_pago", tipo_pago));
                    if (tabla.Rows.Count > 0 && desde < Convert.ToDateTime(tabla.Rows[0]["fecha_inicial"]).Date)
                    {
                        valor_modificado = 1;
                        mensaje = string.Format("La fecha inicial es menor a la fecha inicial del período actual [{0}].", tabla.Rows[0]["periodo"]);
                    }
                }

                if (corte_fechas != null)
                {
                    corte_fechas(Consultar(@"select c.tipo_pago, c.ano, c.periodo, c.fecha_inicial, c.fecha_final from CALENDARIOPERIODOTRABAJO c
                                             where c.fecha_inicial <= @hasta and c.fecha_final >= @desde" + condicion_tipo + " order by c.fecha_inicial",
                                           new SqlParameter("@desde", desde), new SqlParameter("@hasta", hasta), new SqlParameter("@tipo_pago", tipo_pago)));
                }
            }
            catch (Exception ex)
            {
                mensaje = "Ha ocurrido un error validando el Calendario de Trabajo.\n\nDetalles del Error:\n\n" + ex.Message;
            }

            if (mensaje != "")
            {
                if (mostrar_mensaje)
                    Mostrar_mensaje(mensaje + "\n\nPor favor Verifique...", "AVISO - CALENDARIO DE TRABAJO", MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private bool Fecha_en_calendario(DateTime fecha, string condicion_tipo, string tipo_pago)
        {
            DataTable tabla = Consultar(@"select c.periodo from CALENDARIOPERIODOTRABAJO c
                                          where c.fecha_inicial <= @fecha and c.fecha_final >= @fecha" + condicion_tipo,
                                        new SqlParameter("@fecha", fecha), new SqlParameter("@tipo_pago", tipo_pago));
            return tabla.Rows.Count > 0;
        }

        /// <summary>
        /// Consulta con parámetros en la base de datos del programa. Sólo se envían los parámetros
        /// que aparecen en el texto.
        /// </summary>
        internal static DataTable Consultar(string sql, params SqlParameter[] parametros)
        {
            DataTable tabla = new DataTable();
            using (SqlConnection conexion_consulta = new SqlConnection(CadenaConexion))
            using (SqlCommand comando = new SqlCommand(sql, conexion_consulta))
            {
                comando.CommandTimeout = 0;
                foreach (SqlParameter parametro in parametros)
                {
                    if (sql.IndexOf(parametro.ParameterName, StringComparison.OrdinalIgnoreCase) >= 0)
                        comando.Parameters.Add(parametro);
                }
                using (SqlDataAdapter adaptador = new SqlDataAdapter(comando))
                {
                    adaptador.Fill(tabla);
                }
                comando.Parameters.Clear();
            }
            return tabla;
        }

        #endregion

        #region Utilidades

        public T IIf<T>(bool condicion, T verdadero, T falso)
        {
            return condicion ? verdadero : falso;
        }

        /// <summary>
        /// Sólo se evalúa la función de la rama elegida.
        /// </summary>
        public T IIf<T>(bool condicion, Func<T> verdadero, Func<T> falso)
        {
            return condicion ? verdadero() : falso();
        }

        /// <summary>
        /// "null" o texto vacío pasan a DBNull (para parámetros de procedimientos).
        /// </summary>
        public object Convertir_String_a_null(string valor)
        {
            if (string.IsNullOrWhiteSpace(valor) || valor.Trim().Equals("null", StringComparison.OrdinalIgnoreCase))
                return DBNull.Value;
            return valor;
        }

        public void CargarBarraProgreso(ProgressBarControl barra, int porciento)
        {
            barra.Visible = true;
            barra.EditValue = Math.Max(0, Math.Min(100, porciento));
        }

        /// <summary>
        /// Igual que la anterior; total es la cantidad de registros en proceso.
        /// </summary>
        public void CargarBarraProgreso(ProgressBarControl barra, int porciento, int total)
        {
            CargarBarraProgreso(barra, porciento);
            barra.ToolTip = string.Format("{0}% de {1} registros", Math.Max(0, Math.Min(100, porciento)), total);
        }

        /// <summary>
        /// Menú de contexto de las consultas: copiar el valor de la celda e imprimir la consulta.
        /// </summary>
        public void PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView vista = sender as GridView;
            if (vista == null || vista.GridControl == null) return;

            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("&Copiar", null, (s, a) =>
            {
                object valor = vista.FocusedColumn == null ? null : vista.GetRowCellValue(vista.FocusedRowHandle, vista.FocusedColumn.FieldName);
                if (valor != null && valor != DBNull.Value && valor.ToString() != "")
                    Clipboard.SetText(valor.ToString());
            });
            menu.Items.Add("&Imprimir...", null, (s, a) =>
            {
                Form forma = vista.GridControl.FindForm();
                vista.ReporteGenerico(forma != null ? forma.Text : "");
            });
            menu.Closed += (s, a) => menu.Dispose();
            menu.Show(Cursor.Position);
        }

        public DataSet DatatableToDataset(DataTable tabla)
        {
            DataSet datos = new DataSet();
            datos.Tables.Add(tabla.DataSet == null ? tabla : tabla.Copy());
            return datos;
        }

        /// <summary>
        /// Una fila por elemento en la columna "Value".
        /// </summary>
        public DataTable ListToDataTable(List<string> lista)
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("Value", typeof(string));
            foreach (string valor in lista)
                tabla.Rows.Add(valor);
            return tabla;
        }

        /// <summary>
        /// Meses del año para los combos: Item1 número (1-12), Item2 nombre ("Enero").
        /// </summary>
        public List<Tuple<int, string>> Obtener_meses_ano()
        {
            CultureInfo cultura = new CultureInfo("es-DO");
            List<Tuple<int, string>> meses = new List<Tuple<int, string>>();
            for (int mes = 1; mes <= 12; mes++)
                meses.Add(Tuple.Create(mes, cultura.DateTimeFormat.GetMonthName(mes).PrimeraLetraMayuscula()));
            return meses;
        }

        /// <summary>
        /// Muestra el mensaje en el hilo de la pantalla (los procesos lo llaman desde tareas).
        /// </summary>
        internal static void Mostrar_mensaje(string mensaje, string titulo, MessageBoxIcon icono)
        {
            Form forma = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (forma != null && forma.InvokeRequired)
                forma.Invoke(new Action(() => XtraMessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, icono)));
            else
                XtraMessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, icono);
        }

        #endregion
    }
}
