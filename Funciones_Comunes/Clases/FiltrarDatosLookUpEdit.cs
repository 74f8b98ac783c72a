using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Funciones_Comunes.Clases
{
    public static class FiltrarDatosLookUpEdit
    {
        /// <summary>
        /// true: al escribir se filtra la lista del combo; false: al escribir se completa el valor
        /// sin filtrar la lista.
        /// </summary>
        public static void FiltrarDatosHabilitado(LookUpEdit combo, bool habilitado)
        {
            combo.Properties.SearchMode = habilitado ? SearchMode.AutoFilter : SearchMode.AutoComplete;
        }
    }
}
