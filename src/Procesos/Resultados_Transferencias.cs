/*
 * Shows a caller-supplied list of result messages in a one-column, read-only grid, with a
 * date-range caption, a record count and buttons to export, print or close. The caller must fill
 * rango_fecha and lista_informe before the form loads, because the Load handler reads them once.
 * Export and print both read from the bound grid, not from the list.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Clases;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace Reloj.Procesos
{
public partial class Resultados_Transferencias : DevExpress.XtraEditors.XtraForm
{
        public Resultados_Transferencias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copied as-is into the date-range label at load; later changes are not shown.
        /// </summary>
        public string rango_fecha = "";
        public List<string> lista_informe = new List<string>();

        private void Resultados_Transferencia_Ponches_Load(object sender, EventArgs e)
        {
            label_rango_fecha.Text = rango_fecha;
            Llenar_informe();
        }

        private void Llenar_informe()
        {
            FuncionesComunes fun = new FuncionesComunes();
            // The grid's only column binds to a field named Value, so the table built here must
            // carry its strings under that name.
            DgridControl_Consulta.DataSource = fun.ListToDataTable(lista_informe);
            btn_exportar.Enabled = lista_informe.Count > 0;
            btn_imprimir.Enabled = lista_informe.Count > 0;
            // The label renders HTML-style tags; with 3 entries it shows a bold black 3, then the
            // bold caption.
            Lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", lista_informe.Count);
        }

        private void Btn_exportar_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog { FileName = Text, DefaultExt = "txt", Filter = "Archivo de Texto|*.txt|Documento Word|*.doc" };
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Overwrites any existing file and writes each grid row's first-column value on
                // its own line, in grid row order.
                using (StreamWriter file = new StreamWriter(sfd.FileName, false))
                {
                    for (int a = 0; a < Dgrid_Consulta.RowCount; a++)
                    {
                        file.Write(Dgrid_Consulta.GetRowCellValue(a, Dgrid_Consulta.Columns[0]).ToString() + Environment.NewLine);
                    }
                }

                XtraMessageBox.Show(this, "El archivo se exportó correctamente", "ARCHIVO EXPORTADO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Btn_imprimir_Click(object sender, EventArgs e)
        {
            Dgrid_Consulta.ReporteGenerico(Text, "", "");
        }

        private void Btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
   }
}
