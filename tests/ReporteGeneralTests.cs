#region Librerias de clases
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;
#endregion

namespace Reloj.Tests
{
    /// <summary>
    /// Reporte_General: la fórmula de selección de Crystal que arma el programa se convierte en un
    /// WHERE con parámetros y se agrega a la consulta de la definición del reporte.
    /// </summary>
    public class ReporteGeneralTests
    {
        #region Auxiliares
        static string Traducir(string formula, out List<SqlParameter> parametros)
        {
            parametros = new List<SqlParameter>();
            return FormulaSeleccion.Traducir(formula, parametros);
        }

        static ReportDocument Definicion(string contenido)
        {
            string archivo = Path.Combine(Path.GetTempPath(), "reporte_prueba_" + Guid.NewGuid().ToString("N") + ".rpt");
            File.WriteAllText(archivo, contenido);
            ReportDocument reporte = new ReportDocument();
            reporte.Load(archivo);
            File.Delete(archivo);
            return reporte;
        }
        #endregion

        #region Formula a WHERE
        [Fact]
        public void Terminal_concatenacion_y_condicion_numerica_van_como_parametros()
        {
            string sql = Traducir("{tmp_DesgloseHorasTipo.terminal} = 'TERM01' and ({T.codigo_empresa} + {T.codigo_planta} in['0101'])" +
                                  " and ({TIPOHORA.porciento_pago} > 0)", out var p);

            Assert.Equal("tmp_DesgloseHorasTipo.terminal = @f0 and (T.codigo_empresa + T.codigo_planta in (@f1)) and (TIPOHORA.porciento_pago > @f2)", sql);
            Assert.Equal(new object[] { "TERM01", "0101", 0 }, p.ConvertAll(x => x.Value).ToArray());
        }

        [Fact]
        public void Listas_in_distinto_or_y_not()
        {
            string sql = Traducir("({EMPLEADO.estatus} <> 'C' and {EMPLEADO.tipo_empleado} in['A','H'] and {EMPLEADO.codigo_empleado} in[10,20])" +
                                  " or(not ({EMPLEADO.estatus} = 'C'))", out var p);

            Assert.Equal("(EMPLEADO.estatus <> @f0 and EMPLEADO.tipo_empleado in (@f1, @f2) and EMPLEADO.codigo_empleado in (@f3, @f4))" +
                         " or (not (EMPLEADO.estatus = @f5))", sql);
            Assert.Equal(new object[] { "C", "A", "H", 10, 20, "C" }, p.ConvertAll(x => x.Value).ToArray());
        }

        [Fact]
        public void ToText_de_fecha_usa_el_estilo_111()
        {
            string sql = Traducir("(ToText({LOGRELOJ.fecha}, \"yyyy/MM/dd\") >= '2024/01/15' and ToText({DETALLEHORA.fecha}, 'yyyy/MM/dd') <= '2024/01/31')", out var p);

            Assert.Equal("(convert(varchar(10), LOGRELOJ.fecha, 111) >= @f0 and convert(varchar(10), DETALLEHORA.fecha, 111) <= @f1)", sql);
            Assert.Equal("2024/01/15", p[0].Value);
        }

        [Fact]
        public void Rango_de_fechas_con_Date_y_DateTime()
        {
            string sql = Traducir("{DETALLEHORA.fecha} in Date(2024,1,15) to DateTime(2024,01,31,23,59,0)", out var p);

            Assert.Equal("DETALLEHORA.fecha between @f0 and @f1", sql);
            Assert.Equal(new DateTime(2024, 1, 15), p[0].Value);
            Assert.Equal(new DateTime(2024, 1, 31, 23, 59, 0), p[1].Value);
        }

        [Fact]
        public void Comilla_dentro_del_texto_no_sale_del_parametro()
        {
            string sql = Traducir("{EMPLEADO.codigo_programa} = 'A'' or ''1''=''1'", out var p);

            Assert.Equal("EMPLEADO.codigo_programa = @f0", sql);
            Assert.Equal("A' or '1'='1", p[0].Value);
        }

        [Fact]
        public void Formula_no_soportada_es_un_error()
        {
            Assert.Throws<FormatException>(() => Traducir("{EMPLEADO.sexo} startswith 'F'", out var p));
            Assert.Throws<FormatException>(() => Traducir("{EMPLEADO.sexo; drop table x} = 'F'", out var p));
        }
        #endregion

        #region Consulta del reporte
        [Fact]
        public void Formula_parametros_y_orden_se_agregan_a_la_consulta()
        {
            ReportDocument reporte = Definicion("; prueba\ntitulo=Turnos\nconsulta=select s.fecha from SETUPPROGRAMA s where s.codigo_programa = {?Programa}\n" +
                                                "columnas=fecha|Fecha\norden=s.fecha");
            reporte.SetParameterValue("Programa", "T1");
            reporte.RecordSelectionFormula = "{SETUPPROGRAMA.ano} = 2024";

            List<SqlParameter> p = new List<SqlParameter>();
            string sql = reporte.ArmarConsulta(p);

            Assert.Equal("select s.fecha from SETUPPROGRAMA s where s.codigo_programa = @Programa and (SETUPPROGRAMA.ano = @f1) order by s.fecha", sql);
            Assert.Equal("T1", p[0].Value);
            Assert.Equal(2024, p[1].Value);
        }

        [Fact]
        public void Sin_where_en_la_consulta_la_formula_lo_abre()
        {
            ReportDocument reporte = Definicion("titulo=X\nconsulta=select * from EMPLEADO");
            reporte.RecordSelectionFormula = "{EMPLEADO.codigo_empresa} = '01'";

            Assert.Equal("select * from EMPLEADO where (EMPLEADO.codigo_empresa = @f0)", reporte.ArmarConsulta(new List<SqlParameter>()));
        }

        /// <summary>Necesita el sustituto de SQL Server en 127.0.0.1,14330 con los datos de muestra.</summary>
        [Fact]
        public void Formula_elige_las_filas_en_la_base_de_datos()
        {
            ReportDocument reporte = Definicion("titulo=Empleados\nconsulta=select codigo_empleado, codigo_empresa from EMPLEADO\ncolumnas=codigo_empleado|Código");
            reporte.SetDatabaseLogon("reloj", "reloj", "127.0.0.1,14330", "reloj");
            int total = reporte.ObtenerDatos().Rows.Count;

            reporte.RecordSelectionFormula = "{EMPLEADO.codigo_empresa} in ['01'] and not ({EMPLEADO.codigo_empresa} = '02')";
            DataTable filas = reporte.ObtenerDatos();

            Assert.NotEmpty(filas.Rows);
            Assert.True(filas.Rows.Count < total);
            foreach (DataRow fila in filas.Rows)
                Assert.Equal("01", fila["codigo_empresa"].ToString().Trim());
        }
        #endregion
    }
}
