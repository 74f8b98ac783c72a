using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Globalization;

namespace Reloj.Mantenimientos
{
    public partial class SeleccionMesesImprimir : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Comma-separated month numbers, for example "1,3,12"; set only by Imprimir.
        /// </summary>
        public string ListaMeses { get; private set; } = "";
        /// <summary>
        /// True only when the form closed through Imprimir with at least one month checked.
        /// </summary>
        public bool Seleccionado { get; private set; } = false;
        public SeleccionMesesImprimir() { InitializeComponent(); }

        private void SeleccionMesesImprimir_Load(object sender, EventArgs e)
        {
            DataTable dt= new DataTable();
            dt.Columns.Add("seleccion", typeof(int));
            dt.Columns.Add("mes", typeof(int));
            dt.Columns.Add("nombre_mes", typeof(string));
            dt.Columns.Add("imagen", typeof(Image));

            DataRow dr;
            var hoy = System.Globalization.CultureInfo.GetCultureInfo("es-DO").DateTimeFormat;
            var meses = hoy.MonthNames;
            // MonthNames has thirteen entries, the last empty for twelve-month calendars, so
            // stopping one short yields rows 1 to 12.
            for (int t = 0; t < meses.Length - 1; t++)
            {
                dr = dt.NewRow();
                // Rows start checked to match the toggle's initial "S" value.
                dr["seleccion"] = 1;
                dr["mes"] = t+1;
                // Capitalizes the Spanish month name, for example "enero" becomes "Enero".
                dr["nombre_mes"] = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(meses[t]);
                dr["imagen"] = ColeccionImagen.Images[0];
                dt.Rows.Add(dr);
            }

            DgridControl_Meses.DataSource = dt;
        }

        private void Chk_SeleccionarTodos_CheckedChanged(object sender,EventArgs e)
        {
            for (int t = 0; t < Dgrid_Meses.RowCount; t++)
            {
                Dgrid_Meses.SetRowCellValue(t, "seleccion", this.Chk_SeleccionarTodos.Checked ? 1 : 0);
            }
        }

        private void Btn_Imprimir_Click(object sender, EventArgs e)
        {
            string lista = "";
            // Checked months append "n,", for example "2,5,", and TrimEnd then removes the
            // trailing comma to give "2,5".
            for (int t = 0; t < Dgrid_Meses.RowCount; t++)
                if (Convert.ToInt16(Dgrid_Meses.GetRowCellValue(t, "seleccion")) == 1)
                    lista += $"{Dgrid_Meses.GetRowCellValue(t, "mes")},";

            // An empty list means no row was checked, so the form stays open and shows a warning.
            if (!String.IsNullOrEmpty(lista))
            {
                this.ListaMeses = lista.TrimEnd(',') ?? "";
                this.Seleccionado = true;
                this.Close();
            }
            else
                XtraMessageBox.Show("Atención!!!, debe seleccionar al menos un mes para continuar.\n\nPor favor V E R I F I Q U E...", "AVISO - SELECCIONAR MES", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void Btn_Salir_Click(object sender, EventArgs e)
        {
            this.Seleccionado = false;
            this.Close();
        }
    }
}
