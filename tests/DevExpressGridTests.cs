using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using Xunit;

namespace Reloj.Tests
{
    /// <summary>
    /// Reglas de la rejilla de las que dependen los procesos: el manejador de fila es la fila
    /// visible tras el filtro, y el foco se ajusta y avisa en el acto.
    /// </summary>
    public class DevExpressGridTests
    {
        private static GridView Vista(out DataTable tabla)
        {
            tabla = new DataTable();
            tabla.Columns.Add("seleccion", typeof(int));
            tabla.Columns.Add("codigo_empleado", typeof(decimal));
            tabla.Columns.Add("codigo_departamento", typeof(string));
            tabla.Rows.Add(0, 10m, "01");
            tabla.Rows.Add(0, 20m, "02");
            tabla.Rows.Add(0, 30m, "02");

            GridControl control = new GridControl();
            GridView vista = new GridView();
            control.MainView = vista;
            vista.Columns.AddRange(new[] { new GridColumn { FieldName = "CODIGO_DEPARTAMENTO", Visible = true } });
            control.DataSource = tabla;
            return vista;
        }

        [Fact]
        public void Con_filtro_de_departamento_el_manejador_apunta_a_la_fila_filtrada()
        {
            GridView vista = Vista(out DataTable tabla);
            vista.ActiveFilter.Add(new ViewColumnFilterInfo(vista.Columns["codigo_departamento"],
                new ColumnFilterInfo("[codigo_departamento] = '02'", "")));

            Assert.Equal(2, vista.DataRowCount);
            vista.SetRowCellValue(1, "seleccion", true);

            Assert.Equal(1, tabla.Rows[2]["seleccion"]);
            Assert.Equal(0, tabla.Rows[1]["seleccion"]);
            vista.ClearColumnsFilter();
            Assert.Equal(3, vista.RowCount);
        }

        [Fact]
        public void El_foco_fuera_de_rango_se_ajusta_y_avisa_en_el_acto()
        {
            GridView vista = Vista(out DataTable tabla);
            int avisos = 0;
            vista.FocusedRowChanged += (s, e) => avisos++;

            vista.FocusedRowHandle = vista.RowCount;
            Assert.Equal(2, vista.FocusedRowHandle);
            Assert.Equal(1, avisos);

            vista.FocusedRowHandle = -1;
            Assert.Equal(0, vista.FocusedRowHandle);
            Assert.Null(vista.GetRowCellValue(GridControl.InvalidRowHandle, "codigo_empleado"));
        }

        [Fact]
        public void LocateByValue_compara_numeros_por_valor_y_sin_fila_da_int_MinValue()
        {
            GridView vista = Vista(out DataTable tabla);

            Assert.Equal(1, vista.LocateByValue("codigo_empleado", 20m));
            Assert.Equal(2, vista.LocateByValue("codigo_empleado", 30));
            Assert.Equal(int.MinValue, vista.LocateByValue("codigo_empleado", 99m));
        }
    }
}
