// Sustituto del visor de Crystal Reports (CrystalReportViewer): al recibir ReportSource muestra
// el título del reporte, los valores de las fórmulas de texto como líneas de encabezado y las
// filas de la consulta en una cuadrícula con las columnas de la definición.
#region Librerias de clases
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
#endregion

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        #region Variables
        readonly Label lbl_titulo = new Label();
        readonly Label lbl_encabezado = new Label();
        readonly DataGridView grid = new DataGridView();
        object reporte;
        #endregion

        public CrystalReportViewer()
        {
            lbl_titulo.Dock = DockStyle.Top;
            lbl_titulo.TextAlign = ContentAlignment.MiddleCenter;
            lbl_titulo.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
            lbl_titulo.Height = 30;

            lbl_encabezado.Dock = DockStyle.Top;
            lbl_encabezado.TextAlign = ContentAlignment.MiddleCenter;

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // Mono no vuelve a medir las columnas al enlazar pocas filas: se miden al terminar el enlace.
            grid.DataBindingComplete += (s, e) => grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // El último control agregado se acopla primero: título, encabezado y luego la cuadrícula.
            Controls.Add(grid);
            Controls.Add(lbl_encabezado);
            Controls.Add(lbl_titulo);
        }

        /// <summary>
        /// El ReportDocument a mostrar; al asignarlo se ejecuta su consulta. Los errores de carga o
        /// de base de datos llegan a quien lo asigna.
        /// </summary>
        public object ReportSource
        {
            get { return reporte; }
            set
            {
                reporte = value;
                Mostrar(value as ReportDocument);
            }
        }

        void Mostrar(ReportDocument documento)
        {
            grid.Columns.Clear();
            grid.DataSource = null;
            lbl_titulo.Text = documento == null ? "" : documento.Titulo;
            lbl_encabezado.Text = "";
            lbl_encabezado.Height = 0;
            if (documento == null) return;

            List<string> lineas = new List<string>();
            foreach (FormulaFieldDefinition formula in documento.DataDefinition.FormulaFields.Lista)
            {
                string texto = TextoFormula(formula.Text);
                if (!string.IsNullOrWhiteSpace(texto)) lineas.Add(texto);
            }
            lbl_encabezado.Text = string.Join(Environment.NewLine, lineas);
            lbl_encabezado.Height = lineas.Count * (Font.Height + 2) + (lineas.Count > 0 ? 8 : 0);

            DataTable tabla = documento.ObtenerDatos();
            grid.AutoGenerateColumns = documento.Columnas.Count == 0;
            foreach (KeyValuePair<string, string> columna in documento.Columnas)
            {
                DataColumn dato = tabla.Columns[columna.Key];
                if (dato == null)
                    throw new InvalidOperationException("La consulta del reporte no devuelve la columna '" + columna.Key + "'.");
                grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    DataPropertyName = dato.ColumnName,
                    HeaderText = columna.Value,
                    Name = dato.ColumnName
                });
            }
            grid.DataSource = tabla;
        }

        /// <summary>
        /// Solo las fórmulas de texto ('...' o "...") son encabezados; las demás (1, 0, Date(...))
        /// gobiernan el diseño de Crystal y no se muestran.
        /// </summary>
        static string TextoFormula(string formula)
        {
            string texto = (formula ?? "").Trim();
            if (texto.Length < 2) return "";
            char comilla = texto[0];
            if ((comilla != '\'' && comilla != '"') || texto[texto.Length - 1] != comilla) return "";
            return texto.Substring(1, texto.Length - 2).Replace(new string(comilla, 2), comilla.ToString());
        }
    }
}
