using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Reloj.Tests
{
    /// <summary>
    /// Reglas de los editores de las que dependen las pantallas: las casillas "S"/"N", el valor y el
    /// texto de los combos, las opciones de RadioGroup y la marca de modificado solo para el usuario.
    /// </summary>
    public class DevExpressEditoresTests
    {
        [Fact]
        public void CheckEdit_traduce_S_y_N_aunque_el_valor_llegue_antes_que_los_valores()
        {
            CheckEdit antes = new CheckEdit { EditValue = "S" };
            antes.Properties.ValueChecked = "S";
            antes.Properties.ValueUnchecked = "N";
            Assert.True(antes.Checked);

            CheckEdit despues = new CheckEdit();
            despues.Properties.ValueChecked = "S";
            despues.Properties.ValueUnchecked = "N";
            Assert.Equal("N", despues.EditValue);
            despues.Checked = true;
            Assert.Equal("S", despues.EditValue);
        }

        [Fact]
        public void LookUpEdit_busca_los_miembros_sin_distinguir_mayusculas()
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("tipo_pago");
            tabla.Columns.Add("descripcion");
            tabla.Rows.Add("Q", "QUINCENAL");
            tabla.Rows.Add("S", "SEMANAL");

            LookUpEdit combo = new LookUpEdit { EditValue = "S" };
            combo.Properties.DataSource = tabla;
            combo.Properties.DisplayMember = "Descripcion";
            combo.Properties.ValueMember = "tipo_pago";

            Assert.Equal(1, combo.ItemIndex);
            Assert.Equal("SEMANAL", combo.Text);
            combo.ItemIndex = 0;
            Assert.Equal("Q", combo.EditValue);
        }

        [Fact]
        public void RadioGroup_elige_la_opcion_del_valor_asignado_antes_de_las_opciones()
        {
            RadioGroup grupo = new RadioGroup { EditValue = "D" };
            grupo.Properties.Items.AddRange(new[] { new RadioGroupItem("E", "Empleado"), new RadioGroupItem("D", "Departamento") });

            Assert.Equal(1, grupo.SelectedIndex);
            grupo.SelectedIndex = 0;
            Assert.Equal("E", grupo.EditValue);
        }

        [Fact]
        public void Modified_solo_con_ediciones_del_usuario_y_Changing_puede_cancelarlas()
        {
            TextEdit texto = new TextEdit();
            int modificaciones = 0;
            texto.Modified += (s, e) => modificaciones++;
            texto.EditValue = "A01";
            Assert.Equal(0, modificaciones);
            Assert.False(texto.IsModified);

            ((TextBox)texto.Controls[0]).Text = "A02";
            Assert.Equal(1, modificaciones);
            Assert.True(texto.IsModified);
            Assert.Equal("A01", texto.OldEditValue);

            DataTable tabla = new DataTable();
            tabla.Columns.Add("codigo");
            tabla.Rows.Add("1");
            tabla.Rows.Add("2");
            LookUpEdit combo = new LookUpEdit();
            combo.Properties.DataSource = tabla;
            combo.Properties.ValueMember = "codigo";
            combo.ItemIndex = 0;
            combo.EditValueChanging += (s, e) => e.Cancel = true;
            ((ComboBox)combo.Controls[0]).SelectedIndex = 1;
            Assert.Equal("1", combo.EditValue);
            Assert.False(combo.IsModified);
        }
    }
}
