// Sustituto de SQL Server: traduce el T-SQL que manda el programa a SQL de PostgreSQL. Sólo lo que
// PostgreSQL no entiende (TOP, alias = expr, [nombres], N'...', dbo., CONVERT, CAST a varchar,
// DATEPART/DATEADD/DATEDIFF/DATENAME, delete sin from, ORDER BY t.col tras UNION, SET NOCOUNT...);
// el resto lo resuelven las funciones y operadores de compat.sql.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServer
{
    public enum TipoToken { Espacio, Palabra, Cadena, Identificador, Numero, Parametro, Simbolo, Crudo }

    /// <summary>Un token, o un paréntesis con sus elementos (Hijos != null).</summary>
    public class Elemento
    {
        public TipoToken Tipo;
        public string Texto;
        public List<Elemento> Hijos;

        public static Elemento Crudo(string texto) => new Elemento { Tipo = TipoToken.Crudo, Texto = texto };
        public static Elemento Parentesis(List<Elemento> hijos) => new Elemento { Tipo = TipoToken.Simbolo, Texto = "()", Hijos = hijos };
        public bool EsPalabra(params string[] palabras) => Tipo == TipoToken.Palabra && Hijos == null && palabras.Contains(Texto.ToLowerInvariant());
        public bool EsSimbolo(string s) => Tipo == TipoToken.Simbolo && Hijos == null && Texto == s;
        public bool EsEspacio => Tipo == TipoToken.Espacio;
    }

    /// <summary>Una sentencia traducida y los nombres (sin @, en minúscula) de sus parámetros $1, $2...</summary>
    public class Sentencia
    {
        public string Sql;
        public List<string> Parametros = new List<string>();
    }

    public static class Traductor
    {
        private static readonly string[] FinDeLista = { "from", "into", "where", "group", "order", "having", "union", "except", "intersect", "option", "for" };
        private static readonly string[] OpcionesSet = { "nocount", "ansi_nulls", "ansi_warnings", "ansi_padding", "quoted_identifier", "arithabort",
                                                         "concat_null_yields_null", "xact_abort", "fmtonly", "no_browsetable", "textsize",
                                                         "dateformat", "language", "datefirst", "numeric_roundabort", "implicit_transactions" };

        #region Entrada

        /// <summary>Parte un lote en sentencias (por ';') y traduce cada una. Las que sólo eran SET de
        /// opciones de sesión de SQL Server no aparecen.</summary>
        public static List<Sentencia> Traducir(string lote)
        {
            var resultado = new List<Sentencia>();
            var actual = new List<Elemento>();
            int nivel = 0;
            foreach (var t in Tokenizar(lote))
            {
                if (t.EsSimbolo("(")) nivel++;
                if (t.EsSimbolo(")")) nivel--;
                if (nivel == 0 && t.EsSimbolo(";"))
                {
                    Agregar(resultado, actual);
                    actual = new List<Elemento>();
                }
                else actual.Add(t);
            }
            Agregar(resultado, actual);
            return resultado;
        }

        private static void Agregar(List<Sentencia> resultado, List<Elemento> tokens)
        {
            tokens = QuitarSet(tokens);
            if (tokens.All(t => t.EsEspacio)) return;
            var sentencia = new Sentencia();
            var arbol = Agrupar(tokens, 0, out _);
            var traducido = TraducirNivel(arbol, sentencia, true);
            sentencia.Sql = Texto(traducido).Trim();
            resultado.Add(sentencia);
        }

        /// <summary>Quita "SET NOCOUNT ON" y parecidos del principio de la sentencia.</summary>
        private static List<Elemento> QuitarSet(List<Elemento> tokens)
        {
            while (true)
            {
                var palabras = tokens.Select((t, i) => (t, i)).Where(x => !x.t.EsEspacio).Take(3).ToList();
                // Leading SET statements for the listed session options are removed and never
                // applied. SQL Server would change the session with them, for example SET
                // DATEFIRST or SET DATEFORMAT changing how dates are handled. The match takes
                // "set", the option and just one more token, so "SET NOCOUNT ON" is removed.
                if (palabras.Count < 3 || !palabras[0].t.EsPalabra("set") || !palabras[1].t.EsPalabra(OpcionesSet)) return tokens;
                tokens = tokens.Skip(palabras[2].i + 1).ToList();
            }
        }

        #endregion

        #region Tokens

        public static List<Elemento> Tokenizar(string s)
        {
            var lista = new List<Elemento>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                int inicio = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(s[i])) i++;
                    lista.Add(new Elemento { Tipo = TipoToken.Espacio, Texto = s.Substring(inicio, i - inicio) });
                }
                else if (c == '-' && i + 1 < n && s[i + 1] == '-')
                {
                    while (i < n && s[i] != '\n') i++;
                    lista.Add(new Elemento { Tipo = TipoToken.Espacio, Texto = s.Substring(inicio, i - inicio) });
                }
                else if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int fin = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = fin < 0 ? n : fin + 2;
                    lista.Add(new Elemento { Tipo = TipoToken.Espacio, Texto = s.Substring(inicio, i - inicio) });
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') { i++; inicio = i; }
                    i++;
                    while (i < n)
                    {
                        if (s[i] == '\'' && i + 1 < n && s[i + 1] == '\'') i += 2;
                        else if (s[i] == '\'') { i++; break; }
                        else i++;
                    }
                    lista.Add(new Elemento { Tipo = TipoToken.Cadena, Texto = s.Substring(inicio, i - inicio) });
                }
                else if (c == '[' || c == '"')
                {
                    char cierre = c == '[' ? ']' : '"';
                    var nombre = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (s[i] == cierre && i + 1 < n && s[i + 1] == cierre) { nombre.Append(cierre); i += 2; }
                        else if (s[i] == cierre) { i++; break; }
                        else nombre.Append(s[i++]);
                    }
                    lista.Add(new Elemento { Tipo = TipoToken.Identificador, Texto = "\"" + nombre.ToString().ToLowerInvariant().Replace("\"", "\"\"") + "\"" });
                }
                else if (c == '$' && i + 1 < n && (s[i + 1] == '$' || char.IsLetter(s[i + 1])) && s.IndexOf('$', i + 1) > 0)
                {
                    // Cadena con $$ de PostgreSQL (cuerpos de funciones que mandan las pruebas o los scripts)
                    string marca = s.Substring(i, s.IndexOf('$', i + 1) - i + 1);
                    int fin = s.IndexOf(marca, i + marca.Length, StringComparison.Ordinal);
                    i = fin < 0 ? n : fin + marca.Length;
                    lista.Add(new Elemento { Tipo = TipoToken.Cadena, Texto = s.Substring(inicio, i - inicio) });
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    lista.Add(new Elemento { Tipo = TipoToken.Palabra, Texto = s.Substring(inicio, i - inicio) });
                }
                else if (c == '@')
                {
                    i++;
                    if (i < n && s[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                    lista.Add(new Elemento { Tipo = TipoToken.Parametro, Texto = s.Substring(inicio, i - inicio) });
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    lista.Add(new Elemento { Tipo = TipoToken.Numero, Texto = s.Substring(inicio, i - inicio) });
                }
                else
                {
                    string dos = i + 1 < n ? s.Substring(i, 2) : "";
                    i += dos == "<=" || dos == ">=" || dos == "<>" || dos == "!=" || dos == "::" || dos == "||" || dos == "=>" ? 2 : 1;
                    lista.Add(new Elemento { Tipo = TipoToken.Simbolo, Texto = s.Substring(inicio, i - inicio) });
                }
            }
            return lista;
        }

        /// <summary>Convierte la lista plana en árbol: cada "( ... )" pasa a ser un elemento con hijos.</summary>
        private static List<Elemento> Agrupar(List<Elemento> tokens, int desde, out int hasta)
        {
            var nivel = new List<Elemento>();
            int i = desde;
            while (i < tokens.Count)
            {
                var t = tokens[i];
                if (t.EsSimbolo("("))
                {
                    nivel.Add(Elemento.Parentesis(Agrupar(tokens, i + 1, out i)));
                    continue;
                }
                if (t.EsSimbolo(")") && desde > 0)
                {
                    hasta = i + 1;
                    return nivel;
                }
                nivel.Add(t);
                i++;
            }
            hasta = i;
            return nivel;
        }

        public static string Texto(IEnumerable<Elemento> elementos)
        {
            var sb = new StringBuilder();
            foreach (var e in elementos)
            {
                if (e.Hijos != null) sb.Append('(').Append(Texto(e.Hijos)).Append(')');
                else sb.Append(e.Texto);
            }
            return sb.ToString();
        }

        #endregion

        #region Traducción

        private static int Siguiente(List<Elemento> l, int i)
        {
            i++;
            while (i < l.Count && l[i].EsEspacio) i++;
            return i;
        }

        private static List<Elemento> TraducirNivel(List<Elemento> entrada, Sentencia sentencia, bool principal)
        {
            var salida = new List<Elemento>();
            for (int i = 0; i < entrada.Count; i++)
            {
                var e = entrada[i];
                int j = Siguiente(entrada, i);
                bool llamada = j < entrada.Count && entrada[j].Hijos != null;
                if (e.Hijos != null)
                {
                    salida.Add(Elemento.Parentesis(TraducirNivel(e.Hijos, sentencia, false)));
                }
                else if (e.EsPalabra("dbo") && j < entrada.Count && entrada[j].EsSimbolo("."))
                {
                    i = j;
                }
                else if (e.Tipo == TipoToken.Parametro && !e.Texto.StartsWith("@@"))
                {
                    string nombre = e.Texto.Substring(1).ToLowerInvariant();
                    int indice = sentencia.Parametros.IndexOf(nombre);
                    if (indice < 0) { sentencia.Parametros.Add(nombre); indice = sentencia.Parametros.Count - 1; }
                    salida.Add(Elemento.Crudo("$" + (indice + 1)));
                }
                else if (llamada && e.EsPalabra("convert", "cast", "datepart", "datename", "dateadd", "datediff"))
                {
                    var argumentos = PartirComas(entrada[j].Hijos).Select(a => TraducirNivel(a, sentencia, false)).ToList();
                    salida.AddRange(Funcion(e.Texto.ToLowerInvariant(), argumentos));
                    i = j;
                }
                else salida.Add(e);
            }
            salida = Selects(salida);
            salida = OrdenDeUnion(salida);
            if (principal) salida = DeleteSinFrom(salida);
            return salida;
        }

        private static List<List<Elemento>> PartirComas(List<Elemento> elementos)
        {
            var partes = new List<List<Elemento>> { new List<Elemento>() };
            foreach (var e in elementos)
            {
                if (e.EsSimbolo(",")) partes.Add(new List<Elemento>());
                else partes[partes.Count - 1].Add(e);
            }
            return partes;
        }

        private static string Unir(IEnumerable<List<Elemento>> partes) => string.Join(",", partes.Select(p => Texto(p)));

        /// <summary>CONVERT, CAST y las funciones de fecha con la parte sin comillas.</summary>
        private static List<Elemento> Funcion(string nombre, List<List<Elemento>> args)
        {
            if (nombre == "convert" && args.Count >= 2)
            {
                var (tipo, largo) = Tipo(args[0]);
                string valor = Texto(args[1]);
                string estilo = args.Count > 2 ? Texto(args[2]).Trim() : null;
                if (tipo == null) return Crudos($"convert_texto({valor}, {estilo ?? "null"}, {largo ?? "30"})");
                if (estilo != null && (tipo == "timestamp" || tipo == "date" || tipo == "time"))
                    return Crudos($"cast(convert_fecha({valor}, {estilo}) as {tipo})");
                return Crudos($"cast({valor} as {tipo})");
            }
            if (nombre == "cast" && args.Count == 1)
            {
                var partes = args[0];
                int como = partes.FindLastIndex(x => x.EsPalabra("as"));
                if (como > 0)
                {
                    var (tipo, largo) = Tipo(partes.Skip(como + 1).ToList());
                    string valor = Texto(partes.Take(como));
                    if (tipo == null) return Crudos($"convert_texto({valor}, null, {largo ?? "30"})");
                    return Crudos($"cast({valor} as {tipo})");
                }
            }
            if (nombre != "convert" && nombre != "cast" && args.Count >= 2)
            {
                var parte = args[0].Where(x => !x.EsEspacio).ToList();
                if (parte.Count == 1 && parte[0].Tipo == TipoToken.Palabra)
                    args[0] = new List<Elemento> { Elemento.Crudo("'" + parte[0].Texto.ToLowerInvariant() + "'") };
            }
            return Crudos(nombre + "(" + Unir(args) + ")");
        }

        private static List<Elemento> Crudos(string texto) => new List<Elemento> { Elemento.Crudo(texto) };

        /// <summary>Tipo de T-SQL a tipo de PostgreSQL; null (con el largo) para los de texto.</summary>
        private static (string tipo, string largo) Tipo(List<Elemento> elementos)
        {
            var sinEspacios = elementos.Where(x => !x.EsEspacio).ToList();
            string nombre = sinEspacios.Count > 0 ? sinEspacios[0].Texto.ToLowerInvariant() : "";
            var medida = sinEspacios.FirstOrDefault(x => x.Hijos != null);
            string dentro = medida == null ? null : Texto(medida.Hijos).Trim();
            switch (nombre)
            {
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname":
                    if (dentro != null && dentro.Equals("max", StringComparison.OrdinalIgnoreCase)) dentro = "2147483647";
                    return (null, dentro ?? (nombre.EndsWith("text") ? "2147483647" : null));
                case "int": case "integer": return ("integer", null);
                case "bigint": return ("bigint", null);
                // tinyint becomes smallint, so a cast accepts negative values and values above
                // 255. SQL Server's tinyint only holds 0 to 255.
                case "smallint": case "tinyint": return ("smallint", null);
                // bit becomes integer, so "cast(5 as bit)" yields 5 here. SQL Server gives 1,
                // because its bit holds only 0, 1 or null.
                case "bit": return ("integer", null);
                case "decimal": case "numeric": return (dentro == null ? "numeric" : "numeric(" + dentro + ")", null);
                case "money": case "smallmoney": return ("numeric(19,4)", null);
                case "float": return ("double precision", null);
                case "real": return ("real", null);
                case "datetime": case "datetime2": case "smalldatetime": return ("timestamp", null);
                case "date": return ("date", null);
                case "time": return ("time", null);
                case "datetimeoffset": return ("timestamptz", null);
                case "uniqueidentifier": return ("uuid", null);
                case "varbinary": case "binary": case "image": return ("bytea", null);
                default: return (Texto(elementos).Trim(), null);
            }
        }

        /// <summary>En cada SELECT de este nivel: TOP n pasa a LIMIT n al final, y "alias = expr" a "expr as alias".</summary>
        private static List<Elemento> Selects(List<Elemento> entrada)
        {
            var salida = new List<Elemento>();
            string limite = null;
            int i = 0;
            while (i < entrada.Count)
            {
                var e = entrada[i];
                salida.Add(e);
                i++;
                if (!e.EsPalabra("select")) continue;

                int j = Siguiente(entrada, i - 1);
                if (j < entrada.Count && entrada[j].EsPalabra("distinct", "all"))
                {
                    salida.AddRange(entrada.GetRange(i, j + 1 - i));
                    i = j + 1;
                    j = Siguiente(entrada, j);
                }
                if (j < entrada.Count && entrada[j].EsPalabra("top"))
                {
                    int k = Siguiente(entrada, j);
                    if (k < entrada.Count)
                    {
                        limite = Texto(new[] { entrada[k] });
                        i = k + 1;
                        int p = Siguiente(entrada, k);
                        // PERCENT is skipped and the number is kept as a plain row count. "top 10
                        // percent" yields at most 10 rows, not 10 percent of the rows as in SQL
                        // Server.
                        if (p < entrada.Count && entrada[p].EsPalabra("percent")) i = p + 1;
                    }
                }

                // Lista de columnas hasta FROM, WHERE... del mismo nivel
                int fin = i;
                while (fin < entrada.Count && !entrada[fin].EsPalabra(FinDeLista)) fin++;
                var columnas = PartirComas(entrada.GetRange(i, fin - i));
                for (int c = 0; c < columnas.Count; c++)
                {
                    if (c > 0) salida.Add(new Elemento { Tipo = TipoToken.Simbolo, Texto = "," });
                    salida.AddRange(Alias(columnas[c]));
                }
                i = fin;
            }
            if (limite != null)
            {
                // Only the last TOP value on this level is kept, and it is added once at the end
                // of the level. In "select top 1 a from x union select top 1 b from y", the limit
                // of 1 applies to the whole union. SQL Server limits each branch, so it can return
                // two rows.
                salida.Add(Elemento.Crudo(" limit " + limite));
            }
            return salida;
        }

        private static List<Elemento> Alias(List<Elemento> columna)
        {
            int a = 0;
            while (a < columna.Count && columna[a].EsEspacio) a++;
            int b = Siguiente(columna, a);
            if (b >= columna.Count || !columna[b].EsSimbolo("=")) return columna;
            if (!(columna[a].Tipo == TipoToken.Identificador || (columna[a].Tipo == TipoToken.Palabra && columna[a].Hijos == null))) return columna;
            var resultado = columna.Take(a).ToList();
            var expresion = columna.Skip(b + 1).ToList();
            int ultimo = expresion.FindLastIndex(x => !x.EsEspacio);
            resultado.AddRange(expresion.Take(ultimo + 1));
            resultado.Add(Elemento.Crudo(" as " + columna[a].Texto));
            resultado.AddRange(expresion.Skip(ultimo + 1));
            return resultado;
        }

        /// <summary>Tras un UNION, PostgreSQL sólo acepta en ORDER BY nombres de columnas del resultado:
        /// "order by t.prioridad" queda "order by prioridad".</summary>
        private static List<Elemento> OrdenDeUnion(List<Elemento> entrada)
        {
            int union = entrada.FindLastIndex(x => x.EsPalabra("union", "except", "intersect"));
            if (union < 0) return entrada;
            int orden = entrada.FindIndex(union, x => x.EsPalabra("order"));
            if (orden < 0) return entrada;
            var salida = entrada.Take(orden).ToList();
            for (int i = orden; i < entrada.Count; i++)
            {
                var e = entrada[i];
                if ((e.Tipo == TipoToken.Palabra || e.Tipo == TipoToken.Identificador) && e.Hijos == null
                    && i + 2 < entrada.Count && entrada[i + 1].EsSimbolo(".")
                    && (entrada[i + 2].Tipo == TipoToken.Palabra || entrada[i + 2].Tipo == TipoToken.Identificador))
                {
                    i++;
                    continue;
                }
                salida.Add(e);
            }
            return salida;
        }

        /// <summary>"delete TABLA where ..." pasa a "delete from TABLA where ...".</summary>
        private static List<Elemento> DeleteSinFrom(List<Elemento> entrada)
        {
            int d = 0;
            while (d < entrada.Count && entrada[d].EsEspacio) d++;
            if (d >= entrada.Count || !entrada[d].EsPalabra("delete")) return entrada;
            int s = Siguiente(entrada, d);
            if (s < entrada.Count && entrada[s].EsPalabra("from")) return entrada;
            var salida = new List<Elemento>(entrada);
            salida.Insert(d + 1, Elemento.Crudo(" from"));
            return salida;
        }

        #endregion
    }
}
