using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Funciones_Comunes.Clases
{
    /// <summary>
    /// Extensiones de uso general: consultas SQL en texto, comillas, formatos de fecha y utilidades
    /// de las consultas en grid.
    /// </summary>
    public static class FuncionesComunesExtension
    {
        #region Comillas

        /// <summary>
        /// Literal SQL: 'valor', con las comillas internas duplicadas (O'Neil -> 'O''Neil').
        /// </summary>
        public static string Comillas(this string valor)
        {
            return "'" + (valor ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// La misma función por nombre simple (using static no importa las extensiones).
        /// </summary>
        public static string Comillas(object valor)
        {
            return Comillas(valor == null || valor == DBNull.Value ? "" : valor.ToString());
        }

        #endregion

        #region Ejecución de SQL

        /// <summary>
        /// Ejecuta el texto en la base de datos del programa y devuelve la primera tabla (vacía si
        /// la instrucción no devuelve filas: insert, update, delete). Los errores llegan al
        /// llamador como SqlException.
        /// </summary>
        public static DataTable EjecutarSQL(this string sql)
        {
            DataSet datos = EjecutarSQLDS(sql);
            return datos.Tables.Count > 0 ? datos.Tables[0] : new DataTable();
        }

        /// <summary>
        /// Como EjecutarSQL, devolviendo todas las tablas; siempre trae al menos una.
        /// </summary>
        public static DataSet EjecutarSQLDS(this string sql)
        {
            return Llenar(new SqlConnection(FuncionesComunes.CadenaConexion), sql);
        }

        /// <summary>
        /// Consulta en el servidor SQL externo de FuncionesComunes.CadenaConexionExternaSQL. Si
        /// falla muestra el error y devuelve una tabla vacía.
        /// </summary>
        public static DataTable EjecutarSQLExterno(this string sql)
        {
            try
            {
                return Llenar(new SqlConnection(FuncionesComunes.CadenaConexionExternaSQL), sql).Tables[0];
            }
            catch (Exception ex)
            {
                FuncionesComunes.Mostrar_mensaje("Ha ocurrido un error consultando el servidor externo.\n\nDetalles del Error:\n\n" + ex.Message,
                    "ERROR CONSULTANDO SERVIDOR EXTERNO", MessageBoxIcon.Error);
                return new DataTable();
            }
        }

        /// <summary>
        /// Consulta en el archivo Access de FuncionesComunes.DataSourseMDB (Jet OLE DB). Si el
        /// archivo o el proveedor no están disponibles muestra el motivo y devuelve una tabla vacía.
        /// </summary>
        public static DataTable EjecutarMDB(this string sql)
        {
            DataTable tabla = new DataTable();
            string cadena = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FuncionesComunes.DataSourseMDB + ";Persist Security Info=False;";
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
                    throw new PlatformNotSupportedException("Este equipo no tiene el proveedor Microsoft Jet/ACE OLE DB; los archivos de Access (.MDB) sólo pueden leerse en Windows.");
                using (OleDbConnection conexion = new OleDbConnection(cadena))
                using (OleDbDataAdapter adaptador = new OleDbDataAdapter(sql, conexion))
                {
                    adaptador.Fill(tabla);
                }
            }
            catch (Exception ex)
            {
                FuncionesComunes.Mostrar_mensaje("No se pudo leer la base de datos Access [" + FuncionesComunes.DataSourseMDB + "].\n\nDetalles del Error:\n\n" + ex.Message,
                    "ERROR LEYENDO ARCHIVO ACCESS", MessageBoxIcon.Error);
            }
            return tabla;
        }

        private static DataSet Llenar(SqlConnection conexion, string sql)
        {
            DataSet datos = new DataSet();
            using (conexion)
            using (SqlCommand comando = new SqlCommand(sql, conexion))
            using (SqlDataAdapter adaptador = new SqlDataAdapter(comando))
            {
                comando.CommandTimeout = 0;
                adaptador.Fill(datos);
            }
            if (datos.Tables.Count == 0)
                datos.Tables.Add(new DataTable());
            return datos;
        }

        #endregion

        #region Fechas

        private static readonly CultureInfo invariante = CultureInfo.InvariantCulture;
        private static readonly string[] formatos_entrada = Generar_formatos_entrada();

        /// <summary>
        /// Texto de la fecha según el código:
        ///   0  yyyy/MM/dd            (igual que convert(varchar(10), x, 111); también cualquier código no listado)
        ///   1  MM/dd/yyyy
        ///   2  dd/MM/yyyy
        ///   4  ddMMyyyy              (nombre de archivo de reloj)
        ///   11 yyyy-MM-dd
        ///   14 yyyy/MM/dd HH:mm:ss
        ///   16 yyMMdd                (nombre de archivo de reloj)
        ///   18 d/M/yyyy              (FORMAT(x,'D/M/YYYY') de Access)
        ///   19 yyyyMMdd              (nombre de archivo de reloj)
        ///   20 ddMMyy                (nombre de archivo de reloj)
        ///   21 MMddyyyy              (nombre de archivo de reloj)
        /// Enumerados.Enum_Formatos_Fecha.fecha_dmy dd/MM/yyyy, Hora_Minutos HH:mm;
        /// TipoFechaEnum.FMT_INGLES yyyy/MM/dd; FormatoFechaSalida.DiaMesAñoLargo "15 de enero de 2023".
        /// </summary>
        public static string FormatoFecha(this DateTime fecha, int formato = 0)
        {
            switch (formato)
            {
                case 1: return fecha.ToString("MM/dd/yyyy", invariante);
                case 2: return fecha.ToString("dd/MM/yyyy", invariante);
                case 4: return fecha.ToString("ddMMyyyy", invariante);
                case 11: return fecha.ToString("yyyy-MM-dd", invariante);
                case 14: return fecha.ToString("yyyy/MM/dd HH:mm:ss", invariante);
                case 16: return fecha.ToString("yyMMdd", invariante);
                case 18: return fecha.ToString("d/M/yyyy", invariante);
                case 19: return fecha.ToString("yyyyMMdd", invariante);
                case 20: return fecha.ToString("ddMMyy", invariante);
                case 21: return fecha.ToString("MMddyyyy", invariante);
                default: return fecha.ToString("yyyy/MM/dd", invariante);
            }
        }

        /// <summary>
        /// Lee el texto (día primero: dd/MM/yyyy, o yyyy/MM/dd, yyyy-MM-dd, con hora o sin ella) y
        /// lo devuelve con el código indicado. Un texto que sólo tiene hora se devuelve como HH:mm;
        /// un texto vacío o que no es fecha se devuelve igual.
        /// </summary>
        public static string FormatoFecha(this string fecha, int formato = 0)
        {
            DateTime valor;
            bool solo_hora;
            if (!Leer_fecha(fecha, out valor, out solo_hora)) return fecha ?? "";
            return solo_hora ? valor.ToString("HH:mm", invariante) : valor.FormatoFecha(formato);
        }

        /// <summary>
        /// Sin código: como FormatoFecha(0), pero un texto con hora distinta de 00:00 la conserva
        /// (yyyy/MM/dd HH:mm:ss), para que ValidarHora lea la hora de una celda de fecha y hora.
        /// </summary>
        public static string FormatoFecha(this string fecha)
        {
            DateTime valor;
            bool solo_hora;
            if (!Leer_fecha(fecha, out valor, out solo_hora) || solo_hora || valor.TimeOfDay == TimeSpan.Zero) return fecha.FormatoFecha(0);
            return valor.ToString("yyyy/MM/dd HH:mm:ss", invariante);
        }

        public static string FormatoFecha(this DateTime fecha, Enumerados.Enum_Formatos_Fecha formato)
        {
            return formato == Enumerados.Enum_Formatos_Fecha.Hora_Minutos ? fecha.ToString("HH:mm", invariante) : fecha.ToString("dd/MM/yyyy", invariante);
        }

        public static string FormatoFecha(this string fecha, Enumerados.Enum_Formatos_Fecha formato)
        {
            DateTime valor;
            bool solo_hora;
            if (!Leer_fecha(fecha, out valor, out solo_hora)) return fecha ?? "";
            return valor.FormatoFecha(formato);
        }

        public static string FormatoFecha(this DateTime fecha, TipoFechaEnum formato)
        {
            return fecha.ToString("yyyy/MM/dd", invariante);
        }

        public static string FormatoFecha(this DateTime fecha, FormatoFechaSalida formato)
        {
            return fecha.ToString("d 'de' MMMM 'de' yyyy", new CultureInfo("es-DO"));
        }

        private static string[] Generar_formatos_entrada()
        {
            string[] fechas = { "yyyy/MM/dd", "yyyy/M/d", "yyyy-MM-dd", "yyyy-M-d", "dd/MM/yyyy", "d/M/yyyy", "dd-MM-yyyy", "d-M-yyyy", "dd/MM/yy", "d/M/yy", "yyyyMMdd" };
            string[] horas = { "", " HH:mm", " H:mm", " HH:mm:ss", " H:mm:ss", " HH:mm:ss.fff", " hh:mm tt", " h:mm tt", " hh:mm:ss tt", " h:mm:ss tt" };
            List<string> formatos = new List<string>();
            foreach (string f in fechas)
                foreach (string h in horas)
                    formatos.Add(f + h);
            formatos.Add("yyyy-MM-ddTHH:mm:ss");
            formatos.Add("yyyy-MM-ddTHH:mm:ss.fff");
            return formatos.ToArray();
        }

        private static readonly string[] formatos_hora = { "HH:mm", "H:mm", "HH:mm:ss", "H:mm:ss", "hh:mm tt", "h:mm tt", "hh:mm:ss tt", "h:mm:ss tt", "HHmm", "Hmm", "HH", "%H", "HH.mm", "H.mm" };

        private static bool Leer_fecha(string texto, out DateTime valor, out bool solo_hora)
        {
            solo_hora = false;
            valor = DateTime.MinValue;
            if (string.IsNullOrWhiteSpace(texto)) return false;
            texto = texto.Trim();

            // Primero el texto de DateTime.ToString() de la cultura actual, luego los formatos fijos.
            if (DateTime.TryParseExact(texto, new[] { "G", "g", "d" }, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out valor)) return true;
            if (DateTime.TryParseExact(texto, formatos_entrada, invariante, DateTimeStyles.AllowWhiteSpaces, out valor)) return true;
            if (texto.IndexOfAny(new[] { '/', '-' }) < 0 && DateTime.TryParseExact(texto, formatos_hora, invariante, DateTimeStyles.NoCurrentDateDefault, out valor))
            {
                solo_hora = true;
                return true;
            }
            if (DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out valor)) return true;
            return DateTime.TryParse(texto, new CultureInfo("es-DO"), DateTimeStyles.AllowWhiteSpaces, out valor);
        }

        /// <summary>
        /// true si el texto es una hora válida (8, 830, 8:30, 08:30:00, 8:30 PM, 17.30 o una fecha
        /// con hora); hora_normalizada queda como HH:mm, o con el texto original si no es válida.
        /// </summary>
        public static bool ValidarHora(this string hora, out string hora_normalizada)
        {
            DateTime valor;
            bool solo_hora;
            hora_normalizada = hora ?? "";
            string texto = (hora ?? "").Trim();
            if (texto == "") return false;

            if (DateTime.TryParseExact(texto, formatos_hora, invariante, DateTimeStyles.NoCurrentDateDefault, out valor)
                || Leer_fecha(texto, out valor, out solo_hora))
            {
                hora_normalizada = valor.ToString("HH:mm", invariante);
                return true;
            }
            return false;
        }

        #endregion

        #region Texto

        /// <summary>
        /// "enero" -> "Enero".
        /// </summary>
        public static string PrimeraLetraMayuscula(this string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            return char.ToUpper(texto[0]) + texto.Substring(1);
        }

        #endregion

        #region Grid

        /// <summary>
        /// Enfoca la fila cuyo campo tiene el valor (comparado como texto) y devuelve su número; -1
        /// si no está.
        /// </summary>
        public static int ObtenerIndice(this GridView vista, string campo, object valor)
        {
            string buscado = Convert.ToString(valor).Trim();
            for (int fila = 0; fila < vista.DataRowCount; fila++)
            {
                if (Convert.ToString(vista.GetRowCellValue(fila, campo)).Trim() == buscado)
                {
                    vista.FocusedRowHandle = fila;
                    return fila;
                }
            }
            return -1;
        }

        /// <summary>
        /// Vista previa de impresión de la consulta como se ve: columnas visibles en su orden y las
        /// filas que deja el filtro, con el título y hasta dos subtítulos.
        /// </summary>
        public static void ReporteGenerico(this GridView vista, string titulo, string subtitulo = "", string subtitulo2 = "")
        {
            List<GridColumn> columnas = vista.Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            List<string[]> filas = new List<string[]>();
            for (int fila = 0; fila < vista.RowCount; fila++)
                filas.Add(columnas.Select(c => vista.GetRowCellValue(fila, c.FieldName) is Image ? "" : vista.GetRowCellDisplayText(fila, c.FieldName).Trim()).ToArray());

            string[] encabezados = columnas.Select(c => string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption).ToArray();
            float[] anchos = columnas.Select(c => (float)Math.Max(c.Width, 1)).ToArray();
            List<string> titulos = new List<string> { titulo, subtitulo, subtitulo2 }.Where(t => !string.IsNullOrEmpty(t)).ToList();
            int siguiente = 0;

            try
            {
                using (PrintDocument documento = new PrintDocument())
                using (PrintPreviewDialog vista_previa = new PrintPreviewDialog())
                {
                    documento.DocumentName = titulo;
                    documento.BeginPrint += (s, e) => siguiente = 0;
                    documento.PrintPage += (s, e) => siguiente = Imprimir_pagina(e, titulos, encabezados, anchos, filas, siguiente);
                    vista_previa.Document = documento;
                    vista_previa.Text = titulo;
                    vista_previa.WindowState = FormWindowState.Maximized;
                    vista_previa.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error preparando la impresión.\n\nDetalles del Error:\n\n" + ex.Message,
                    "ERROR IMPRIMIENDO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static int Imprimir_pagina(PrintPageEventArgs e, List<string> titulos, string[] encabezados, float[] anchos, List<string[]> filas, int desde)
        {
            Rectangle margen = e.MarginBounds;
            float y = margen.Top;
            // Cada columna toma del ancho de la página la parte que su ancho tiene en el grid.
            float escala = anchos.Length == 0 ? 0 : margen.Width / anchos.Sum();
            float[] izquierda = new float[anchos.Length];
            for (int c = 1; c < anchos.Length; c++)
                izquierda[c] = izquierda[c - 1] + anchos[c - 1] * escala;

            // Cada celda en su caja de una línea; si no cabe se corta con "...".
            using (StringFormat una_linea = new StringFormat { Trimming = StringTrimming.EllipsisCharacter })
            using (Font fuente_titulo = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold))
            using (Font fuente_encabezado = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold))
            using (Font fuente = new Font(FontFamily.GenericSansSerif, 8))
            {
                for (int t = 0; t < titulos.Count; t++)
                {
                    Font f = t == 0 ? fuente_titulo : fuente_encabezado;
                    e.Graphics.DrawString(titulos[t], f, Brushes.Black, margen.Left, y);
                    y += f.GetHeight(e.Graphics) + 2;
                }
                y += 6;
                for (int c = 0; c < encabezados.Length; c++)
                    e.Graphics.DrawString(encabezados[c], fuente_encabezado, Brushes.Black, new RectangleF(margen.Left + izquierda[c], y, anchos[c] * escala - 4, fuente_encabezado.GetHeight(e.Graphics)), una_linea);
                y += fuente_encabezado.GetHeight(e.Graphics) + 2;
                e.Graphics.DrawLine(Pens.Black, margen.Left, y, margen.Right, y);
                y += 3;

                float alto = fuente.GetHeight(e.Graphics) + 2;
                int fila = desde;
                while (fila < filas.Count && y + alto <= margen.Bottom)
                {
                    for (int c = 0; c < encabezados.Length; c++)
                        e.Graphics.DrawString(filas[fila][c], fuente, Brushes.Black, new RectangleF(margen.Left + izquierda[c], y, anchos[c] * escala - 4, alto), una_linea);
                    y += alto;
                    fila++;
                }
                e.HasMorePages = fila < filas.Count;
                if (!e.HasMorePages)
                    e.Graphics.DrawString(string.Format("{0} registros", filas.Count), fuente_encabezado, Brushes.Black, margen.Left, Math.Min(y + 4, margen.Bottom));
                return fila;
            }
        }

        /// <summary>
        /// Agrega a la consulta un botón Imprimir (abajo a la derecha del grid) que imprime lo que
        /// muestra el grid con el título indicado.
        /// </summary>
        public static void BotonImprimir_Consulta(this GridView vista, string titulo)
        {
            Control grid = vista.GridControl;
            if (grid == null || grid.Parent == null) return;

            SimpleButton boton = new SimpleButton();
            boton.Text = "&Imprimir";
            boton.Size = new Size(80, 24);
            boton.Location = new Point(grid.Right - boton.Width - 4, grid.Bottom + 3 > grid.Parent.ClientSize.Height - boton.Height ? grid.Bottom - boton.Height - 4 : grid.Bottom + 3);
            boton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            boton.Click += (s, e) => vista.ReporteGenerico(titulo);
            grid.Parent.Controls.Add(boton);
            boton.BringToFront();
        }

        #endregion
    }
}
