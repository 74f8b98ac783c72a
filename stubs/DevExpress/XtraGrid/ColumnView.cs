// Stand-in de DevExpress (DevExpress.XtraGrid.Views.Base: BaseView, ColumnView, filtros y eventos) sobre System.Windows.Forms.
// La vista guarda los datos en un DataView propio: el manejador de fila (row handle) es la posición de la fila
// en ese DataView después del filtro y el orden, igual que la fila visible del DataGridView que la muestra.
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    #region Vista base

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int iniciando;

        public string Name { get; set; }

        /// <summary>
        /// El control que muestra la vista; asignarlo la hace su vista principal.
        /// </summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (value != null)
                    value.MainView = this;
                else
                    gridControl = null;
            }
        }

        public virtual int RowCount => 0;
        public virtual int DataRowCount => RowCount;

        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValueException;

        internal bool EnInicio => iniciando > 0 || (gridControl != null && gridControl.EnInicio);

        /// <summary>
        /// Lo llama GridControl al tomar la vista como principal.
        /// </summary>
        internal void AsignarControl(GridControl control)
        {
            if (gridControl == control)
                return;
            gridControl = control;
            ControlAsignado();
        }

        internal virtual void ControlAsignado()
        {
        }

        internal virtual void Enlazar(object fuente)
        {
        }

        /// <summary>
        /// Vuelve a mostrar columnas y datos cuando termina la inicialización del diseñador.
        /// </summary>
        internal virtual void Refrescar()
        {
        }

        public virtual void RefreshData()
        {
            // This stub only repaints the DataGridView, while DevExpress RefreshData also reloads
            // the View's data from its data source.
            if (gridControl != null)
                gridControl.Rejilla.Invalidate();
        }

        public bool Focus()
        {
            return gridControl != null && gridControl.Rejilla.Focus();
        }

        public virtual void ShowEditor()
        {
        }

        public virtual bool UpdateCurrentRow() => true;

        public void BeginInit()
        {
            iniciando++;
        }

        public void EndInit()
        {
            if (iniciando > 0)
                iniciando--;
            if (!EnInicio)
                Refrescar();
        }

        #region Lanzar eventos

        internal void LanzarDoubleClick()
        {
            DoubleClick?.Invoke(this, EventArgs.Empty);
        }

        internal void LanzarKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }

        internal void LanzarValidatingEditor(DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            ValidatingEditor?.Invoke(this, e);
        }

        internal void LanzarInvalidValueException(DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            InvalidValueException?.Invoke(this, e);
        }

        #endregion
    }

    #endregion

    #region Opciones

    public class ColumnViewOptionsBehavior
    {
        // DevExpress empieza editable; los diseñadores sólo escriben Editable = false.
        public bool Editable { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class ColumnViewOptionsFind
    {
        /// <summary>
        /// Muestra el cuadro de búsqueda encima de la rejilla.
        /// </summary>
        public bool AlwaysVisible { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }

    public class ColumnViewOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class ColumnViewOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public enum ShowFilterPanelMode
    {
        Default,
        Never
    }

    #endregion

    #region Filtro de columnas

    public class ColumnFilterInfo
    {
        /// <summary>
        /// The displayText argument is dropped in this stub, while DevExpress keeps it as the
        /// filter's DisplayText, the caption shown in the filter panel.
        /// </summary>
        public ColumnFilterInfo(string filterString, string displayText)
        {
            FilterString = filterString ?? "";
        }

        internal string FilterString { get; }
    }

    public class ViewColumnFilterInfo
    {
        public ViewColumnFilterInfo(GridColumn column, ColumnFilterInfo filter)
        {
            Column = column;
            Filter = filter;
        }

        internal GridColumn Column { get; }
        internal ColumnFilterInfo Filter { get; }
    }

    /// <summary>
    /// Criterios de columna activos; se unen con AND y se aplican como DataView.RowFilter.
    /// </summary>
    public class ViewFilter
    {
        private readonly ColumnView vista;
        private readonly List<ViewColumnFilterInfo> criterios = new List<ViewColumnFilterInfo>();

        internal ViewFilter(ColumnView vista)
        {
            this.vista = vista;
        }

        internal int Count => criterios.Count;

        public void Clear()
        {
            if (criterios.Count == 0)
                return;
            criterios.Clear();
            vista.FiltroCambiado();
        }

        public void Add(ViewColumnFilterInfo f)
        {
            // Un criterio nuevo de la misma columna reemplaza al anterior.
            criterios.RemoveAll(c => c.Column != null && c.Column == f.Column);
            criterios.Add(f);
            vista.FiltroCambiado();
        }

        internal string Expresion()
        {
            List<string> partes = new List<string>();
            foreach (ViewColumnFilterInfo criterio in criterios)
                if (criterio.Filter != null && criterio.Filter.FilterString.Trim() != "")
                    partes.Add("(" + criterio.Filter.FilterString + ")");
            return string.Join(" AND ", partes);
        }
    }

    #endregion

    #region Eventos

    public class CellValueChangedEventArgs : EventArgs
    {
        internal CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, object row, bool isGetData)
        {
            Column = column;
            Row = row;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }
        public bool IsGetData { get; }
        public object Row { get; }
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        internal FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    #endregion

    #region Vista de columnas

    /// <summary>
    /// Datos, filas y columnas de la vista. GridView añade la presentación en el DataGridView.
    /// </summary>
    public class ColumnView : BaseView
    {
        private DataView datos;
        private string filtroOrigen = "";
        private string textoBuscar = "";
        private DataRow filaNueva;
        private int enfocada = GridControl.InvalidRowHandle;
        private GridColumn columnaEnfocada;
        private int ocupada;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; }
        public ViewFilter ActiveFilter { get; }

        /// <summary>
        /// Editor de la celda en edición (sólo mientras se valida el valor escrito).
        /// </summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get; internal set; }

        /// <summary>
        /// Datos que muestra la vista (null sin origen).
        /// </summary>
        internal DataView Datos => datos;

        /// <summary>
        /// Verdadero mientras la vista cambia las filas del origen: el DataGridView mueve su celda
        /// actual por su cuenta y la vista no debe tomarlo como un cambio de foco del usuario.
        /// </summary>
        internal bool Ocupada => ocupada > 0;

        public override int RowCount => datos == null ? 0 : datos.Count;

        public GridColumn FocusedColumn
        {
            get
            {
                if (columnaEnfocada == null || !columnaEnfocada.Visible)
                    columnaEnfocada = PrimeraColumnaVisible();
                return columnaEnfocada;
            }
            set
            {
                columnaEnfocada = value;
                SincronizarRejilla();
            }
        }

        /// <summary>
        /// Fila enfocada. Un valor fuera de rango se ajusta a la primera o la última fila;
        /// GridControl.InvalidRowHandle se ignora. Cambiarla lanza FocusedRowChanged en el acto.
        /// </summary>
        public int FocusedRowHandle
        {
            get { return enfocada; }
            set { EnfocarFila(value, true); }
        }

        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler ColumnFilterChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event EventHandler RowCountChanged;

        #region Enlace y filtro

        internal override void Enlazar(object fuente)
        {
            int anterior = enfocada;
            int cantidad = RowCount;
            datos = ComoDataView(fuente);
            filtroOrigen = datos == null ? "" : datos.RowFilter;
            filaNueva = null;
            AplicarFiltro();
            enfocada = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            Refrescar();
            if (anterior != enfocada || enfocada >= 0)
                LanzarFocusedRowChanged(anterior, enfocada);
            if (cantidad != RowCount)
                RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// DataTable, DataView, DataSet (su primera tabla) o una lista de objetos.
        /// </summary>
        private static DataView ComoDataView(object fuente)
        {
            if (fuente == null)
                return null;
            if (fuente is DataView vista)
                return new DataView(vista.Table, vista.RowFilter, vista.Sort, vista.RowStateFilter);
            if (fuente is DataTable tabla)
                return new DataView(tabla);
            if (fuente is DataSet conjunto)
                return conjunto.Tables.Count > 0 ? new DataView(conjunto.Tables[0]) : null;
            if (fuente is IListSource origen)
                return ComoDataView(origen.GetList());
            if (fuente is IEnumerable lista)
                return new DataView(ListaComoTabla(lista));
            return null;
        }

        private static DataTable ListaComoTabla(IEnumerable lista)
        {
            DataTable tabla = new DataTable();
            PropertyDescriptorCollection propiedades = null;
            foreach (object elemento in lista)
            {
                if (propiedades == null)
                {
                    propiedades = TypeDescriptor.GetProperties(elemento);
                    foreach (PropertyDescriptor propiedad in propiedades)
                        tabla.Columns.Add(propiedad.Name, Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType);
                }
                DataRow fila = tabla.NewRow();
                foreach (PropertyDescriptor propiedad in propiedades)
                    fila[propiedad.Name] = propiedad.GetValue(elemento) ?? DBNull.Value;
                tabla.Rows.Add(fila);
            }
            return tabla;
        }

        /// <summary>
        /// Texto del cuadro de búsqueda: filtra las filas cuyo texto en alguna columna visible lo contiene.
        /// </summary>
        internal void Buscar(string texto)
        {
            textoBuscar = texto ?? "";
            FiltroCambiado();
        }

        internal void FiltroCambiado()
        {
            int anterior = enfocada;
            ConfirmarFilaNueva();
            int cantidad = RowCount;
            ocupada++;
            try
            {
                AplicarFiltro();
            }
            finally
            {
                ocupada--;
            }
            enfocada = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            SincronizarRejilla();
            LanzarFocusedRowChanged(anterior, enfocada);
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            if (cantidad != RowCount)
                RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        private void AplicarFiltro()
        {
            if (datos == null)
                return;
            List<string> partes = new List<string>();
            if (filtroOrigen.Trim() != "")
                partes.Add("(" + filtroOrigen + ")");
            string columnas = ActiveFilter.Expresion();
            if (columnas != "")
                partes.Add("(" + columnas + ")");
            string busqueda = ExpresionBuscar();
            if (busqueda != "")
                partes.Add("(" + busqueda + ")");
            try
            {
                datos.RowFilter = string.Join(" AND ", partes);
            }
            catch (Exception)
            {
                // Un criterio que DataView no entiende deja la vista sin filtrar.
                datos.RowFilter = filtroOrigen;
            }
        }

        private string ExpresionBuscar()
        {
            string texto = textoBuscar.Trim();
            if (texto == "" || datos == null)
                return "";
            StringBuilder comodin = new StringBuilder();
            foreach (char c in texto)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    comodin.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    comodin.Append("''");
                else
                    comodin.Append(c);
            }
            List<string> partes = new List<string>();
            foreach (GridColumn columna in Columns)
            {
                DataColumn campo = CampoDe(columna);
                if (!columna.Visible || campo == null || campo.DataType == typeof(byte[]))
                    continue;
                partes.Add("CONVERT([" + campo.ColumnName.Replace("]", "\\]") + "], 'System.String') LIKE '*" + comodin + "*'");
            }
            return partes.Count == 0 ? "1 = 0" : string.Join(" OR ", partes);
        }

        public void ClearColumnsFilter()
        {
            ActiveFilter.Clear();
        }

        #endregion

        #region Filas y valores

        /// <summary>
        /// Campo del origen que muestra la columna (null si es libre o no existe).
        /// </summary>
        internal DataColumn CampoDe(GridColumn columna)
        {
            if (datos == null || columna == null || columna.EsLibre || columna.FieldName == "")
                return null;
            int indice = datos.Table.Columns.IndexOf(columna.FieldName);
            return indice < 0 ? null : datos.Table.Columns[indice];
        }

        private DataRow Fila(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle)
                return filaNueva;
            if (datos == null || rowHandle < 0 || rowHandle >= datos.Count)
                return null;
            return datos[rowHandle].Row;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn columna = ColumnaDeCampo(fieldName);
            if (columna != null && columna.EsLibre)
                return ValorLibre(rowHandle, columna);
            DataRow fila = Fila(rowHandle);
            if (fila == null)
                return null;
            int indice = fila.Table.Columns.IndexOf(fieldName);
            return indice < 0 ? null : fila[indice];
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn columna = ColumnaDeCampo(fieldName);
            return TextoDe(GetRowCellValue(rowHandle, fieldName), columna);
        }

        internal static string TextoDe(object valor, GridColumn columna)
        {
            if (valor == null || valor is DBNull)
                return "";
            string formato = columna == null ? null : columna.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(formato) && columna != null && columna.ColumnEdit != null)
                formato = columna.ColumnEdit.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(formato) && valor is IFormattable formateable)
                return formateable.ToString(formato, CultureInfo.CurrentCulture);
            return valor.ToString();
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(enfocada, fieldName);
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return Fila(rowHandle);
        }

        public DataRow GetFocusedDataRow()
        {
            return Fila(enfocada);
        }

        /// <summary>
        /// Sin selección múltiple la fila seleccionada es la enfocada.
        /// </summary>
        public int[] GetSelectedRows()
        {
            return Fila(enfocada) == null ? new int[0] : new[] { enfocada };
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRow fila = Fila(rowHandle);
            if (fila == null)
                return;
            int indice = fila.Table.Columns.IndexOf(fieldName);
            if (indice < 0)
                return;
            ocupada++;
            try
            {
                fila[indice] = value ?? DBNull.Value;
            }
            finally
            {
                ocupada--;
            }
            LanzarCellValueChanged(rowHandle, ColumnaDeCampo(fieldName), value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null)
                SetRowCellValue(rowHandle, column.FieldName, value);
        }

        /// <summary>
        /// Manejador de la fila que ocupa dataSourceIndex en la tabla de origen
        /// (InvalidRowHandle si el filtro la oculta).
        /// </summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            if (datos == null || dataSourceIndex < 0 || dataSourceIndex >= datos.Table.Rows.Count)
                return GridControl.InvalidRowHandle;
            DataRow fila = datos.Table.Rows[dataSourceIndex];
            for (int i = 0; i < datos.Count; i++)
                if (datos[i].Row == fila)
                    return i;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>
        /// Manejador de la primera fila cuyo campo vale value (int.MinValue si ninguna).
        /// </summary>
        public int LocateByValue(string fieldName, object value, params object[] ignored)
        {
            for (int i = 0; i < RowCount; i++)
                if (ValoresIguales(GetRowCellValue(i, fieldName), value))
                    return i;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>
        /// Compara un valor de la tabla con otro: números por valor (1 = 1m = true), textos sin los
        /// espacios finales de char(n).
        /// </summary>
        internal static bool ValoresIguales(object a, object b)
        {
            bool aNulo = a == null || a is DBNull;
            bool bNulo = b == null || b is DBNull;
            if (aNulo || bNulo)
                return aNulo && bNulo;
            if (a.Equals(b))
                return true;
            if (EsNumero(a) || EsNumero(b))
            {
                try
                {
                    return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return string.Equals(a.ToString().TrimEnd(), b.ToString().TrimEnd(), StringComparison.Ordinal);
        }

        private static bool EsNumero(object valor)
        {
            switch (Type.GetTypeCode(valor.GetType()))
            {
                case TypeCode.Boolean:
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        internal GridColumn ColumnaDeCampo(string fieldName)
        {
            foreach (GridColumn columna in Columns)
                if (string.Equals(columna.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                    return columna;
            return null;
        }

        internal object ValorLibre(int rowHandle, GridColumn columna)
        {
            if (datos == null || rowHandle < 0 || rowHandle >= datos.Count)
                return null;
            CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(columna, datos[rowHandle], true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        #endregion

        #region Fila enfocada

        internal void EnfocarFila(int rowHandle, bool moverRejilla)
        {
            if (rowHandle == GridControl.InvalidRowHandle)
                return;
            int nueva = rowHandle;
            if (rowHandle != GridControl.NewItemRowHandle || filaNueva == null)
            {
                if (RowCount == 0)
                    nueva = GridControl.InvalidRowHandle;
                else if (rowHandle < 0)
                    nueva = 0;
                else if (rowHandle >= RowCount)
                    nueva = RowCount - 1;
            }
            if (nueva == enfocada)
            {
                if (moverRejilla)
                    SincronizarRejilla();
                return;
            }
            int anterior = enfocada;
            if (nueva != GridControl.NewItemRowHandle && filaNueva != null)
            {
                ConfirmarFilaNueva();
                if (rowHandle >= RowCount && RowCount > 0)
                    nueva = RowCount - 1;
            }
            enfocada = nueva;
            if (moverRejilla)
                SincronizarRejilla();
            LanzarFocusedRowChanged(anterior, enfocada);
        }

        /// <summary>
        /// Tras cambiar las filas del origen (borrar, ordenar) deja el foco en una fila válida.
        /// </summary>
        internal void AjustarFoco()
        {
            int anterior = enfocada;
            if (enfocada == GridControl.NewItemRowHandle && filaNueva != null)
                return;
            enfocada = RowCount == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(enfocada, RowCount - 1));
            SincronizarRejilla();
            LanzarFocusedRowChanged(anterior, enfocada);
        }

        /// <summary>
        /// Pone la celda actual del DataGridView en la fila y columna enfocadas.
        /// </summary>
        internal virtual void SincronizarRejilla()
        {
        }

        private GridColumn PrimeraColumnaVisible()
        {
            GridColumn primera = null;
            foreach (GridColumn columna in Columns)
                if (columna.Visible && (primera == null || columna.VisibleIndex < primera.VisibleIndex))
                    primera = columna;
            return primera;
        }

        /// <summary>
        /// Fija el foco sin ajustar (tras ordenar en el DataGridView) y lanza FocusedRowChanged.
        /// </summary>
        internal void FijarFoco(int rowHandle)
        {
            int anterior = enfocada;
            enfocada = rowHandle;
            LanzarFocusedRowChanged(anterior, enfocada);
        }

        internal void EnfocarColumna(GridColumn columna)
        {
            columnaEnfocada = columna;
        }

        #endregion

        #region Altas y bajas

        /// <summary>
        /// Prepara una fila nueva y la enfoca (GridControl.NewItemRowHandle); UpdateCurrentRow la añade a la tabla.
        /// </summary>
        public void AddNewRow()
        {
            if (datos == null)
                return;
            ConfirmarFilaNueva();
            int anterior = enfocada;
            filaNueva = datos.Table.NewRow();
            enfocada = GridControl.NewItemRowHandle;
            LanzarFocusedRowChanged(anterior, enfocada);
        }

        /// <summary>
        /// This stub always returns true, even when nothing was pending, while DevExpress returns
        /// false when the focused row's changes could not be saved, for example when the row fails
        /// validation.
        /// </summary>
        public override bool UpdateCurrentRow()
        {
            TerminarEdicion();
            if (filaNueva != null)
            {
                int anterior = enfocada;
                ConfirmarFilaNueva();
                LanzarFocusedRowChanged(anterior, enfocada);
            }
            return true;
        }

        private void ConfirmarFilaNueva()
        {
            if (filaNueva == null)
                return;
            DataRow fila = filaNueva;
            filaNueva = null;
            int cantidad = RowCount;
            ocupada++;
            try
            {
                datos.Table.Rows.Add(fila);
            }
            finally
            {
                ocupada--;
            }
            enfocada = RowCount == 0 ? GridControl.InvalidRowHandle : RowCount - 1;
            for (int i = 0; i < RowCount; i++)
                if (datos[i].Row == fila)
                    enfocada = i;
            SincronizarRejilla();
            if (cantidad != RowCount)
                RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        public void DeleteSelectedRows()
        {
            TerminarEdicion();
            if (enfocada == GridControl.NewItemRowHandle && filaNueva != null)
            {
                filaNueva = null;
                enfocada = GridControl.InvalidRowHandle;
                AjustarFoco();
                return;
            }
            int cantidad = RowCount;
            ocupada++;
            try
            {
                foreach (int manejador in GetSelectedRows())
                    Fila(manejador).Delete();
            }
            finally
            {
                ocupada--;
            }
            AjustarFoco();
            if (cantidad != RowCount)
                RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Cierra la edición en curso del DataGridView.
        /// </summary>
        internal virtual void TerminarEdicion()
        {
        }

        public void RefreshRow(int rowHandle)
        {
            if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rejilla.Rows.Count)
                GridControl.Rejilla.InvalidateRow(rowHandle);
        }

        #endregion

        #region Lanzar eventos

        internal void LanzarFocusedRowChanged(int anterior, int actual)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(anterior, actual));
        }

        internal void LanzarCellValueChanged(int rowHandle, GridColumn columna, object valor)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, columna, valor));
        }

        /// <summary>
        /// Lo llaman las columnas cuando cambia algo que se ve.
        /// </summary>
        internal virtual void ColumnasCambiadas()
        {
        }

        #endregion
    }

    #endregion
}
