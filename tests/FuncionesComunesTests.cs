/*
 * Exercises the shared helper library with xUnit: date formatting by numeric code or enum, quoting
 * of SQL text literals, hour validation, the delegate form of IIf, the filter controls that turn
 * checked grid rows into SQL "in" conditions, the enable rules of the two button bars, and,
 * against the program's database, the stored-procedure runner and the calendar lookup. Each test
 * builds its own objects and shares nothing with the others. The only test that writes data
 * deletes its row in a finally block and then checks that the row is gone.
 */
#region Librerias de clases
using System;
using System.Data;
using System.Data.SqlClient;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Controles;
using Xunit;
using static Funciones_Comunes.Clases.FuncionesComunesExtension;
#endregion

namespace Reloj.Tests
{
    /// <summary>
    /// Funciones_Comunes: formatos de fecha, comillas, IIf, condiciones de los filtros y estados de
    /// la barra de botones. Las pruebas de procedimientos y calendario usan la base de datos del
    /// programa (connectionStrings "Reloj" de App.config).
    /// </summary>
    public class FuncionesComunesTests
    {
        #region Fechas y texto
        /// <summary>
        /// Every case formats the same instant, 5 January 2023 08:30:15. Day 05 and month 01
        /// differ, so each expected string shows where day and month go: code 1 puts the month
        /// first ("01/05/2023") and code 2 puts the day first ("05/01/2023"). Of these codes, only
        /// 14 keeps the time.
        /// </summary>
        [Theory]
        [InlineData(0, "2023/01/05")]
        [InlineData(1, "01/05/2023")]
        [InlineData(2, "05/01/2023")]
        [InlineData(4, "05012023")]
        [InlineData(11, "2023-01-05")]
        [InlineData(14, "2023/01/05 08:30:15")]
        [InlineData(16, "230105")]
        [InlineData(18, "5/1/2023")]
        [InlineData(19, "20230105")]
        [InlineData(20, "050123")]
        [InlineData(21, "01052023")]
        public void FormatoFecha_por_codigo(int codigo, string esperado)
        {
            Assert.Equal(esperado, new DateTime(2023, 1, 5, 8, 30, 15).FormatoFecha(codigo));
        }

        [Fact]
        public void FormatoFecha_de_texto_lee_dia_primero_y_conserva_horas()
        {
            // "15/01/2023" can only be read day-first because no month 15 exists. With no code,
            // the text overload gives year/month/day.
            Assert.Equal("2023/01/15", "15/01/2023".FormatoFecha());
            // A text date that carries a time loses it under code 0.
            Assert.Equal("2023/01/15", "2023-01-15 08:30:00".FormatoFecha(0));
            // A time-only text comes back as hours and minutes, with the seconds dropped.
            Assert.Equal("08:30", "08:30:00".FormatoFecha());
            Assert.Equal("17:05", "17:05:00".FormatoFecha(Enumerados.Enum_Formatos_Fecha.Hora_Minutos));
            // With the enum overload, the month name comes out spelled in Spanish.
            Assert.Equal("15 de enero de 2023", new DateTime(2023, 1, 15).FormatoFecha(FormatoFechaSalida.DiaMesAñoLargo));
        }

        [Fact]
        public void Comillas_duplica_las_comillas_internas()
        {
            // The inner apostrophe is doubled and the whole value is wrapped in single quotes,
            // which is how a SQL text literal escapes it.
            Assert.Equal("'O''Neil'", "O'Neil".Comillas());
            // The object overload is reached through the static import. A code like "0101" keeps
            // its leading zero because it is quoted as text.
            Assert.Equal("'0101'", Comillas((object)"0101"));
        }

        [Fact]
        public void ValidarHora_normaliza_o_rechaza()
        {
            string hora;
            // "8:30" is accepted and padded to two-digit hours in the out value.
            Assert.True("8:30".ValidarHora(out hora));
            Assert.Equal("08:30", hora);
            // An hour of 25 is rejected, and the out value then holds the input unchanged.
            Assert.False("25:10".ValidarHora(out hora));
            Assert.Equal("25:10", hora);
        }

        [Fact]
        public void IIf_con_funciones_solo_evalua_la_rama_elegida()
        {
            FuncionesComunes funciones = new FuncionesComunes();
            // The false branch throws, so the test passes only if IIf invokes just the delegate of
            // the chosen branch.
            Assert.Equal(1, funciones.IIf(true, () => 1, () => { throw new InvalidOperationException(); }));
            // The literal text "null" maps to DBNull.Value, the value a data parameter needs to
            // send SQL NULL.
            Assert.Equal(DBNull.Value, funciones.Convertir_String_a_null("null"));
        }
        #endregion

        #region Filtros
        /// <summary>
        /// Builds a selection table in the shape the filters read. A code written with a leading
        /// '*' becomes an unselected row (seleccion 0) with the star stripped, and any other code
        /// is selected (1). For example, "*02" gives code "02" with seleccion 0.
        /// </summary>
        static DataTable Tabla(string campo, params string[] codigos_marcados)
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add(campo, typeof(string));
            tabla.Columns.Add("descripcion", typeof(string));
            tabla.Columns.Add("seleccion", typeof(int));
            foreach (string codigo in codigos_marcados)
                tabla.Rows.Add(codigo.TrimStart('*'), codigo, codigo.StartsWith("*") ? 0 : 1);
            return tabla;
        }

        [Fact]
        public void Filtro_Ocupacion_vacio_sin_opcion_y_lista_marcada_con_ella()
        {
            Filtro_Ocupacion filtro = new Filtro_Ocupacion();
            filtro.Asignar_datos(Tabla("codigo_ocupacion", "01", "*02", "03"));
            // With the checkbox off, the condition is empty even though rows 01 and 03 are
            // selected.
            Assert.Equal("", filtro.Condicion_filtro());
            filtro.Chk_Filtrar_Ocupacion.Checked = true;
            // Once checked, only the selected rows appear, and the unselected 02 is left out. The
            // leading " and" lets the text be appended to an existing where clause.
            Assert.Equal(" and e.codigo_ocupacion in('01','03') ", filtro.Condicion_filtro());
        }

        [Fact]
        public void Filtro_Empresas_Lineas_marca_la_planta_de_la_sesion_y_sus_lineas()
        {
            // Plant 01/01 is selected and 02/01 is not. Every line row is selected, including
            // company 02's line A.
            DataTable plantas = Tabla("codigo_empresa", "01", "*02");
            plantas.Columns.Add("codigo_planta", typeof(string));
            foreach (DataRow fila in plantas.Rows) fila["codigo_planta"] = "01";
            DataTable lineas = Tabla("codigo_empresa", "01", "01", "02");
            lineas.Columns.Add("codigo_planta", typeof(string));
            lineas.Columns.Add("codigo_linea", typeof(string));
            string[] codigos_linea = { "A", "B", "A" };
            for (int i = 0; i < 3; i++) { lineas.Rows[i]["codigo_planta"] = "01"; lineas.Rows[i]["codigo_linea"] = codigos_linea[i]; }

            Filtro_Empresas_Lineas filtro = new Filtro_Empresas_Lineas();
            string empresa = null, linea = null, resultado = null;
            filtro.ActualizarFiltro += r => resultado = r;
            filtro.ActualizarDepartamentos += (e, l) => { empresa = e; linea = l; };
            // "0101" is the session's company plus plant, matching the one selected plant row.
            filtro.Asignar_datos(plantas, lineas, "0101");
            // Forces the events to fire so the captured variables are filled before the asserts.
            filtro.ActualizarFiltroDepartamento();

            // Keys are concatenated codes. Line A of company 02 would be "0201A", and it is absent
            // because plant 02/01 is unselected, so only lines under selected plants reach the
            // condition.
            Assert.Equal(" and e.codigo_empresa + p.codigo_planta + e.codigo_linea in('0101A','0101B') ", resultado);
            Assert.Equal(" and d.codigo_empresa + d.codigo_planta in('0101') ", empresa);
            Assert.Equal(" and d.codigo_empresa + d.codigo_planta + d.codigo_linea in('0101A','0101B') ", linea);
        }

        [Fact]
        public void Filtro_ManoObra_seleccion_unica_entrega_solo_el_codigo()
        {
            Filtro_ManoObra filtro = new Filtro_ManoObra();
            filtro.SeleccionUnica = true;
            // Fills the built-in labour-class table. Marking row 1 with single selection yields
            // just the quoted code 'I', without the " and ... in(" wrapper.
            filtro.LlenarGridManoObra();
            filtro.tabla_mano_obra.Rows[1]["seleccion"] = 1;
            Assert.Equal("'I'", filtro.Condicion_filtro());
            filtro.SeleccionUnica = false;
            filtro.Chk_Mano_Obra.Checked = true;
            filtro.tabla_mano_obra.Rows[0]["seleccion"] = 1;
            // In multiple-selection mode with the checkbox on, rows 0 and 1 both appear, in row
            // order.
            Assert.Equal(" and e.clasificacion in('D','I') ", filtro.Condicion_filtro());
        }

        [Fact]
        public void Filtro_Nacionalidad_Sangre_Contrato_entrega_las_tres_condiciones()
        {
            Filtro_Nacionalidad_Sangre_Contrato filtro = new Filtro_Nacionalidad_Sangre_Contrato();
            string nacionalidad = null, sangre = null, contrato = null;
            filtro.ActualizarFiltro += (n, s, c) => { nacionalidad = n; sangre = s; contrato = c; };
            // Row 6 of the built-in blood-type table is the one whose code is O+, as the expected
            // condition shows.
            filtro.tabla_tipo_sangre.Rows[6]["seleccion"] = 1;
            filtro.Chk_Filtrar_por_Tipo_Sangre.Checked = true;
            filtro.EjecutarEvento();
            // Only the enabled blood-type filter produces text. The nationality and contract
            // conditions come back as empty strings rather than null.
            Assert.Equal("", nacionalidad);
            Assert.Equal(" and e.tipo_sangre in('O+') ", sangre);
            Assert.Equal("", contrato);
        }
        #endregion

        #region Barra de botones
        [Fact]
        public void ControlBotones_sigue_modo_y_cambios()
        {
            ControlBotones botones = new ControlBotones();
            botones.ModoRegistro = "ADD";
            botones.Hay_Cambios = false;
            // In ADD mode with no changes, both save and delete start disabled.
            botones.InicializarValores();
            Assert.False(botones.Btn_salvar.Enabled);
            Assert.False(botones.Btn_borrar.Enabled);
            // Setting Hay_Cambios re-evaluates the buttons at once, with no second
            // InicializarValores call.
            botones.Hay_Cambios = true;
            Assert.True(botones.Btn_salvar.Enabled);
            Assert.False(botones.CambiarNuevoCancelar);

            // Switching to UPD while changes are pending turns on CambiarNuevoCancelar and enables
            // delete. Clearing the changes then turns both CambiarNuevoCancelar and save off.
            botones.ModoRegistro = "UPD";
            Assert.True(botones.CambiarNuevoCancelar);
            Assert.True(botones.Btn_borrar.Enabled);
            botones.Hay_Cambios = false;
            Assert.False(botones.CambiarNuevoCancelar);
            Assert.False(botones.Btn_salvar.Enabled);
        }

        [Fact]
        public void Anterior_y_Proximo_se_limitan_a_los_registros()
        {
            ControlBotonesII botones = new ControlBotonesII();
            // With 3 records, index 0 disables previous and first. Index 2, the last one, disables
            // next and last.
            botones.TotalRegistros = 3;
            botones.IndiceSeleccionado = 0;
            Assert.False(botones.Btn_anterior.Enabled);
            Assert.False(botones.Btn_primero.Enabled);
            Assert.True(botones.Btn_proximo.Enabled);
            botones.IndiceSeleccionado = 2;
            Assert.True(botones.Btn_anterior.Enabled);
            Assert.False(botones.Btn_proximo.Enabled);
            Assert.False(botones.Btn_ultimo.Enabled);
            // A total of zero disables previous even though the index is still 2.
            botones.TotalRegistros = 0;
            Assert.False(botones.Btn_anterior.Enabled);
        }
        #endregion

        #region Base de datos
        [Fact]
        public void EjecutarSPDS_devuelve_el_estado_y_marca_error_si_no_es_cero()
        {
            FuncionesComunes funciones = new FuncionesComunes();
            bool error = false;
            // Builds the parameter set for the two-field maintenance procedure on table RELOJ.
            // Only mode and record code vary between calls.
            Func<string, string, SqlParameter[]> parametros = (modo, codigo) => new[]
            {
                new SqlParameter("@TableName", "RELOJ"), new SqlParameter("@Modo", modo), new SqlParameter("@Descripcion", "Reloj de prueba"),
                new SqlParameter("@CodigoRegistro", codigo), new SqlParameter("@inactivar", "N")
            };
            try
            {
                // The asserts show the status codes: 0 for a first insert, 1 for inserting the
                // same code again, 2 for updating a code that does not exist, and -1 for a
                // procedure that does not exist. The error flag is true after each non-zero
                // status.
                Assert.Equal(0, funciones.EjecutarSPDS("sp_MantenimientoGeneralDosCampos", parametros("ADD", "PRUEBA_FC"), ref error));
                Assert.False(error);
                Assert.Equal(1, funciones.EjecutarSPDS("sp_MantenimientoGeneralDosCampos", parametros("ADD", "PRUEBA_FC"), ref error));
                Assert.True(error);
                Assert.Equal(2, funciones.EjecutarSPDS("sp_MantenimientoGeneralDosCampos", parametros("UPD", "NO_EXISTE_FC"), ref error));
                Assert.True(error);
                // A null parameter array is accepted when the procedure name itself cannot be
                // found.
                Assert.Equal(-1, funciones.EjecutarSPDS("sp_No_Existe_FC", null, ref error));
                Assert.True(error);
            }
            finally
            {
                "delete from RELOJ where codigo_reloj = 'PRUEBA_FC'".EjecutarSQL();
            }
            // Confirms the finally block removed the test row, so a rerun's first ADD again
            // returns 0.
            Assert.Equal(0, "select codigo_reloj from RELOJ where codigo_reloj = 'PRUEBA_FC'".EjecutarSQL().Rows.Count);
        }

        [Fact]
        public void ExisteEnCalendario_acepta_fechas_del_calendario_y_rechaza_las_demas()
        {
            FuncionesComunes funciones = new FuncionesComunes();
            DateTime hoy = new DateTime(2026, 12, 7);
            // Both results depend on the calendar rows stored in the database: a date in 2026 is
            // expected to be present and one in 1990 absent.
            Assert.True(funciones.ExisteEnCalendario("", hoy, hoy, 0, 0, false, false, false));
            Assert.False(funciones.ExisteEnCalendario("", new DateTime(1990, 1, 1), hoy, 0, 0, false, false, false));

            int valor_modificado = -1;
            DataTable corte = null;
            // The overload with a ref value and a DataTable callback reports through
            // valor_modificado. Here the second date, in 1990, makes it return false and set 2.
            Assert.False(funciones.ExisteEnCalendario("", hoy, new DateTime(1990, 1, 2), 0, 0, ref valor_modificado, false, false, false, false, x => corte = x));
            Assert.Equal(2, valor_modificado);
            // Passing year 1990, period 1 also returns false, and this time the value is set to 0.
            Assert.False(funciones.ExisteEnCalendario("", hoy, hoy, 1990, 1, ref valor_modificado, false, false, false, false, null));
            Assert.Equal(0, valor_modificado);
        }
        #endregion
    }
}
