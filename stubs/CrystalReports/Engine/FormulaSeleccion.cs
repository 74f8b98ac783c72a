// Sustituto del motor de Crystal Reports: traduce la fórmula de selección de registros
// (RecordSelectionFormula) a un fragmento WHERE de SQL. Solo las formas que usa el programa:
// {T.c}, 'texto', números, = <> >= <= > <, + - ( ), and/or/not, in [..], in X to Y,
// Date(a,m,d), DateTime(a,m,d,h,mi,s) y ToText({T.c}, 'yyyy/MM/dd').
#region Librerias de clases
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
#endregion

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// Crystal Reports evaluates its own formula language, either in the database or on the fetched
    /// rows. This stub instead turns the formula into a SQL WHERE fragment or rejects it, so only
    /// formulas that map onto SQL work.
    /// </summary>
    internal static class FormulaSeleccion
    {
        #region Variables
        static readonly Regex campo_valido = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$");
        static readonly string[] operadores = { "<>", ">=", "<=", "=", "<", ">", "(", ")", "[", "]", ",", "+", "-", "*", "/" };
        #endregion

        #region Traduccion
        /// <summary>
        /// Devuelve el fragmento WHERE equivalente a la fórmula ("" si está vacía). Cada literal
        /// (texto, número, fecha) se agrega a parametros como @f0, @f1, ...; nunca se pega en el texto.
        /// </summary>
        internal static string Traducir(string formula, List<SqlParameter> parametros)
        {
            if (string.IsNullOrWhiteSpace(formula)) return "";

            List<string> t = Separar(formula);
            StringBuilder sql = new StringBuilder();
            int i = 0;

            while (i < t.Count)
            {
                string token = t[i];
                string palabra = token.ToLowerInvariant();

                if (token[0] == '{' || token[0] == '\'' || token[0] == '"' || char.IsDigit(token[0]))
                {
                    sql.Append(Operando(t, ref i, parametros));
                    continue;
                }

                switch (palabra)
                {
                    case "and":
                    case "or":
                    case "not":
                        sql.Append(palabra);
                        break;
                    case "in":
                        // "in [a, b]" es una lista; "in X to Y" es un rango.
                        if (i + 1 < t.Count && t[i + 1] == "[")
                        {
                            sql.Append("in (");
                            i++;
                        }
                        else
                            sql.Append("between");
                        break;
                    case "to":
                        sql.Append("and");
                        break;
                    case "date":
                    case "datetime":
                    case "totext":
                        sql.Append(Operando(t, ref i, parametros));
                        continue;
                    case "[":
                        sql.Append("(");
                        break;
                    case "]":
                        sql.Append(")");
                        break;
                    default:
                        // Any word or symbol outside the handled set throws FormatException here.
                        // Crystal Reports accepts its full formula language, including other
                        // functions and operators such as like or startswith, so a formula it
                        // would run can fail in this stub.
                        if (Array.IndexOf(operadores, token) < 0)
                            throw new FormatException("Fórmula de selección no soportada cerca de '" + token + "': " + formula);
                        sql.Append(token);
                        break;
                }
                sql.Append(' ');
                i++;
            }
            string resultado = Regex.Replace(sql.ToString().Trim(), @"\(\s+", "(");
            return Regex.Replace(resultado, @"\s+([),])", "$1");
        }

        /// <summary>
        /// Traduce un campo, un literal, Date(...), DateTime(...) o ToText(campo, formato) y deja i
        /// en el token siguiente.
        /// </summary>
        static string Operando(List<string> t, ref int i, List<SqlParameter> parametros)
        {
            string token = t[i];
            string palabra = token.ToLowerInvariant();
            i++;

            if (token[0] == '{')
            {
                string campo = token.Substring(1, token.Length - 2).Trim();
                if (!campo_valido.IsMatch(campo))
                    throw new FormatException("Campo no soportado en la fórmula de selección: " + token);
                return campo + " ";
            }
            if (token[0] == '\'' || token[0] == '"')
            {
                string comilla = token.Substring(0, 1);
                string texto = token.Substring(1, token.Length - 2).Replace(comilla + comilla, comilla);
                return Parametro(texto, parametros) + " ";
            }
            if (char.IsDigit(token[0]))
            {
                decimal numero = decimal.Parse(token, CultureInfo.InvariantCulture);
                object valor = token.IndexOf('.') < 0 && Math.Abs(numero) <= int.MaxValue ? (object)(int)numero : numero;
                return Parametro(valor, parametros) + " ";
            }
            if (palabra == "date" || palabra == "datetime")
            {
                List<int> partes = new List<int>();
                Esperar(t, ref i, "(");
                while (true)
                {
                    partes.Add(int.Parse(t[i++], CultureInfo.InvariantCulture));
                    if (t[i] == ")") break;
                    Esperar(t, ref i, ",");
                }
                i++;
                while (partes.Count < 6) partes.Add(0);
                DateTime fecha = new DateTime(partes[0], partes[1], partes[2], partes[3], partes[4], partes[5]);
                return Parametro(fecha, parametros) + " ";
            }
            if (palabra == "totext")
            {
                Esperar(t, ref i, "(");
                string campo = Operando(t, ref i, parametros).Trim();
                Esperar(t, ref i, ",");
                string formato = t[i++];
                Esperar(t, ref i, ")");
                // yyyy/MM/dd es el estilo 111 de CONVERT, el mismo que usa el SQL del programa.
                if (formato.Trim('\'', '"') != "yyyy/MM/dd")
                    throw new FormatException("Formato de ToText no soportado: " + formato);
                // ToText is accepted here only with a field and the yyyy/MM/dd format. Crystal's
                // ToText takes any format string and other value types.
                return "convert(varchar(10), " + campo + ", 111) ";
            }
            throw new FormatException("Operando no soportado en la fórmula de selección: " + token);
        }

        static string Parametro(object valor, List<SqlParameter> parametros)
        {
            string nombre = "@f" + parametros.Count.ToString(CultureInfo.InvariantCulture);
            parametros.Add(new SqlParameter(nombre, valor));
            return nombre;
        }

        static void Esperar(List<string> t, ref int i, string esperado)
        {
            if (i >= t.Count || t[i] != esperado)
                throw new FormatException("Se esperaba '" + esperado + "' en la fórmula de selección.");
            i++;
        }
        #endregion

        #region Separacion
        /// <summary>
        /// Parte la fórmula en campos {..}, textos '..' o "..", números, palabras y operadores.
        /// </summary>
        static List<string> Separar(string formula)
        {
            List<string> t = new List<string>();
            int i = 0;
            while (i < formula.Length)
            {
                char c = formula[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }

                int inicio = i;
                if (c == '{')
                {
                    i = formula.IndexOf('}', i);
                    if (i < 0) throw new FormatException("Falta '}' en la fórmula de selección: " + formula);
                    i++;
                }
                else if (c == '\'' || c == '"')
                {
                    // Una comilla doble dentro del texto ('' o "") es la comilla misma.
                    i++;
                    while (true)
                    {
                        if (i >= formula.Length) throw new FormatException("Texto sin cerrar en la fórmula de selección: " + formula);
                        if (formula[i] == c)
                        {
                            if (i + 1 < formula.Length && formula[i + 1] == c) { i += 2; continue; }
                            i++;
                            break;
                        }
                        i++;
                    }
                }
                else if (char.IsDigit(c))
                {
                    while (i < formula.Length && (char.IsDigit(formula[i]) || formula[i] == '.')) i++;
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < formula.Length && (char.IsLetterOrDigit(formula[i]) || formula[i] == '_')) i++;
                }
                else
                {
                    string op = null;
                    foreach (string o in operadores)
                        if (string.CompareOrdinal(formula, i, o, 0, o.Length) == 0) { op = o; break; }
                    if (op == null) throw new FormatException("Carácter no soportado en la fórmula de selección: " + c);
                    i += op.Length;
                }
                t.Add(formula.Substring(inicio, i - inicio));
            }
            return t;
        }
        #endregion
    }
}
