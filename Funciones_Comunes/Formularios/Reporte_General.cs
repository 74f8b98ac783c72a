#region Librerias de clases
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using DevExpress.XtraEditors;
#endregion

namespace Funciones_Comunes.Formularios
{
    /// <summary>
    /// Visor general de informes: carga el reporte de la carpeta indicada, aplica la fórmula de
    /// selección, las fórmulas (tríos nombre, valor, "S"/"N") y los parámetros (pares nombre, valor),
    /// se conecta a la base de datos del programa y lo muestra.
    /// </summary>
    public partial class Reporte_General : XtraForm
    {
        #region Variables
        readonly ReportDocument reporte = new ReportDocument();
        #endregion

        #region Constructores
        public Reporte_General(string ruta_reportes, string nombre_reporte, string formula_seleccion, object[] formulas)
            : this(ruta_reportes, nombre_reporte, formula_seleccion, formulas, new object[] { })
        {
        }

        public Reporte_General(string ruta_reportes, string nombre_reporte, string formula_seleccion, object[] formulas, object[] parametros)
        {
            InitializeComponent();
            try
            {
                reporte.Load(Path.Combine(ruta_reportes ?? "", nombre_reporte ?? ""));
                reporte.RecordSelectionFormula = formula_seleccion ?? "";

                // Tríos nombre, valor, tipo: "S" es texto y va entre comillas; "N" va tal cual
                // (1, 0, Date(2024,01,15)). Un nombre vacío indica que el trío no se usa.
                for (int i = 0; i + 2 < formulas.Length; i += 3)
                {
                    string nombre = Convert.ToString(formulas[i]);
                    if (string.IsNullOrEmpty(nombre)) continue;

                    string valor = Convert.ToString(formulas[i + 1]);
                    reporte.DataDefinition.FormulaFields[nombre].Text =
                        Convert.ToString(formulas[i + 2]) == "S" ? "'" + valor.Replace("'", "''") + "'" : valor;
                }

                // Pares nombre, valor de los parámetros del reporte.
                for (int i = 0; i + 1 < parametros.Length; i += 2)
                    reporte.SetParameterValue(Convert.ToString(parametros[i]), parametros[i + 1]);

                SqlConnectionStringBuilder conexion = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["Reloj"].ConnectionString);
                reporte.SetDatabaseLogon(conexion.UserID, conexion.Password, conexion.DataSource, conexion.InitialCatalog);

                visor_reporte.ReportSource = reporte;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando el reporte " + nombre_reporte + ".\n\nDetalles del Error:\n\n" + ex.Message,
                    "ERROR CARGANDO REPORTE", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
