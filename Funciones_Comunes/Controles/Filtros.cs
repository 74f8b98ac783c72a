using System;
using System.Collections.Generic;
using System.Data;
using Funciones_Comunes.Clases;

namespace Funciones_Comunes.Controles
{
    /// <summary>
    /// Arma las condiciones de los controles de filtro a partir de las filas marcadas
    /// (seleccion = 1) de la tabla que muestra el grid.
    /// </summary>
    internal static class Filtros
    {
        /// <summary>
        /// Valores marcados, cada uno entre comillas, en el orden de la tabla: 'A','B'.
        /// </summary>
        internal static string Codigos_seleccionados(DataTable tabla, Func<DataRow, string> codigo)
        {
            List<string> codigos = new List<string>();
            if (tabla != null)
            {
                foreach (DataRow fila in tabla.Rows)
                {
                    if (fila.RowState != DataRowState.Deleted && Convert.ToString(fila["seleccion"]) == "1")
                        codigos.Add(codigo(fila).Comillas());
                }
            }
            return string.Join(",", codigos);
        }

        /// <summary>
        /// " and columna in('A','B') ", o vacío si no hay nada marcado.
        /// </summary>
        internal static string Condicion(string columna, DataTable tabla, string campo)
        {
            string codigos = Codigos_seleccionados(tabla, fila => Convert.ToString(fila[campo]).Trim());
            return string.IsNullOrEmpty(codigos) ? "" : " and " + columna + " in(" + codigos + ") ";
        }

        internal static void Marcar_todos(DataTable tabla, bool marcar)
        {
            if (tabla == null) return;
            foreach (DataRow fila in tabla.Rows)
                fila["seleccion"] = marcar ? 1 : 0;
        }

        /// <summary>
        /// Tabla de una lista fija: codigo, descripcion, seleccion.
        /// </summary>
        internal static DataTable Lista_fija(string campo_codigo, params string[] codigos_descripciones)
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add(campo_codigo, typeof(string));
            tabla.Columns.Add("descripcion", typeof(string));
            tabla.Columns.Add("seleccion", typeof(int));
            for (int i = 0; i + 1 < codigos_descripciones.Length; i += 2)
                tabla.Rows.Add(codigos_descripciones[i], codigos_descripciones[i + 1], 0);
            return tabla;
        }
    }
}
