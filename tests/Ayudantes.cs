using Funciones_Comunes.Clases;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace Reloj.Tests
{
    /// <summary>
    /// Ayudantes de las pruebas: consultas a la base del programa y acceso a los controles y
    /// manejadores privados de los formularios, como los usa el diseñador.
    /// </summary>
    internal static class Ayudantes
    {
        /// <summary>Ejecuta una consulta con parámetros (nombre, valor, ...) por la conexión del programa.</summary>
        internal static DataTable Sql(string comando, params object[] pares)
        {
            FuncionesComunes funciones = new FuncionesComunes();
            DataTable tabla = new DataTable();
            try
            {
                funciones.AbrirConexion();
                using (SqlCommand consulta = new SqlCommand(comando, funciones.SQLConexion))
                {
                    for (int i = 0; i < pares.Length; i += 2)
                        consulta.Parameters.AddWithValue((string)pares[i], pares[i + 1]);
                    using (SqlDataAdapter adaptador = new SqlDataAdapter(consulta))
                        adaptador.Fill(tabla);
                }
            }
            finally
            {
                funciones.CerrarConexion();
            }
            return tabla;
        }

        /// <summary>Campo privado de un formulario (control del diseñador o variable).</summary>
        internal static T Campo<T>(object forma, string nombre)
        {
            return (T)forma.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(forma);
        }

        /// <summary>Llama a un manejador de evento privado como lo haría el clic del usuario.</summary>
        internal static void Clic(object forma, string manejador)
        {
            forma.GetType().GetMethod(manejador, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(forma, new object[] { null, EventArgs.Empty });
        }
    }
}
