/*
 * Declares a private class nested inside the Informe_Asistencia form that holds a code string and
 * a description string, so only code within that form can create or read it.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Funciones_Comunes;
using System.Data.OleDb;
using System.Drawing.Printing;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Mask;

namespace Reloj.Reportes
{
    public partial class Informe_Asistencia : DevExpress.XtraEditors.XtraForm
    {
        private class Filtros
        {
            /// <summary>
            /// Both properties start as null and accept any string, including empty ones, since
            /// nothing here checks them or ties them together.
            /// </summary>
            public string Codigo { get; set; }
            public string Descripcion { get; set; }
        }
    }
}
