// Sustituto de Crystal Reports: ReportDocument. Lee la definición en texto plano de reports/
// (titulo=, consulta=, columnas=campo|Encabezado;..., orden=), agrega la fórmula de selección
// traducida a WHERE, envía los parámetros {?nombre} como parámetros SQL y ejecuta la consulta con
// System.Data.SqlClient usando los datos de SetDatabaseLogon.
#region Librerias de clases
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
#endregion

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        #region Variables
        readonly Dictionary<string, object> parametros = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        string usuario = "", clave = "", servidor = "", base_datos = "";
        #endregion

        #region Propiedades
        public string RecordSelectionFormula { get; set; } = "";

        public DataDefinition DataDefinition { get; } = new DataDefinition();

        internal string Titulo { get; private set; } = "";
        internal string Consulta { get; private set; } = "";
        internal string Orden { get; private set; } = "";

        /// <summary>Pares (campo, encabezado) de la línea columnas=, en su orden.</summary>
        internal List<KeyValuePair<string, string>> Columnas { get; } = new List<KeyValuePair<string, string>>();
        #endregion

        #region Metodos
        /// <summary>
        /// Reads a plain-text key=value file and fails with FileNotFoundException or
        /// InvalidDataException. Crystal Reports loads a compiled .rpt file and reports load
        /// failures as LoadSaveReportException.
        /// </summary>
        public void Load(string filename)
        {
            if (!File.Exists(filename))
                throw new FileNotFoundException("No se encontró el reporte: " + filename, filename);

            Titulo = ""; Consulta = ""; Orden = "";
            Columnas.Clear();

            foreach (string linea in File.ReadAllLines(filename, Encoding.UTF8))
            {
                string texto = linea.Trim();
                int igual = texto.IndexOf('=');
                if (texto.Length == 0 || texto.StartsWith(";") || igual < 0) continue;

                string valor = texto.Substring(igual + 1).Trim();
                switch (texto.Substring(0, igual).Trim().ToLowerInvariant())
                {
                    case "titulo": Titulo = valor; break;
                    case "consulta": Consulta = valor; break;
                    case "orden": Orden = valor; break;
                    case "columnas":
                        foreach (string columna in valor.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            string[] partes = columna.Split('|');
                            Columnas.Add(new KeyValuePair<string, string>(partes[0].Trim(), partes.Length > 1 ? partes[1].Trim() : partes[0].Trim()));
                        }
                        break;
                }
            }
            if (Consulta.Length == 0)
                throw new InvalidDataException("El reporte no tiene la línea consulta=: " + filename);
        }

        public void SetParameterValue(string name, object val)
        {
            parametros[name] = val;
        }

        public void SetDatabaseLogon(string user, string password, string server, string database)
        {
            usuario = user; clave = password; servidor = server; base_datos = database;
        }

        /// <summary>
        /// Arma el SQL final: consulta + where/and (fórmula traducida) + order by. Los {?nombre}
        /// pasan a @nombre con el valor dado en SetParameterValue (NULL si no se dio).
        /// </summary>
        internal string ArmarConsulta(List<SqlParameter> lista)
        {
            string sql = Regex.Replace(Consulta, @"\{\?([A-Za-z_][A-Za-z0-9_]*)\}", m =>
            {
                string nombre = "@" + m.Groups[1].Value;
                if (!lista.Exists(p => p.ParameterName.Equals(nombre, StringComparison.OrdinalIgnoreCase)))
                {
                    object valor;
                    parametros.TryGetValue(m.Groups[1].Value, out valor);
                    // A parameter never given a value goes to SQL as NULL here. Crystal Reports
                    // instead stops with a missing-parameter-values error.
                    lista.Add(new SqlParameter(nombre, valor ?? DBNull.Value));
                }
                return nombre;
            });

            string where = FormulaSeleccion.Traducir(RecordSelectionFormula, lista);
            if (where.Length > 0)
                sql += (Regex.IsMatch(sql, @"\bwhere\b", RegexOptions.IgnoreCase) ? " and (" : " where (") + where + ")";
            if (Orden.Length > 0)
                sql += " order by " + Orden;
            return sql;
        }

        internal DataTable ObtenerDatos()
        {
            SqlConnectionStringBuilder conexion = new SqlConnectionStringBuilder
            {
                DataSource = servidor,
                InitialCatalog = base_datos,
                UserID = usuario,
                Password = clave
            };
            List<SqlParameter> lista = new List<SqlParameter>();
            string sql = ArmarConsulta(lista);

            using (SqlConnection cn = new SqlConnection(conexion.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddRange(lista.ToArray());
                DataTable tabla = new DataTable();
                new SqlDataAdapter(cmd).Fill(tabla);
                return tabla;
            }
        }
        #endregion
    }
}
