// Stand-in de DevExpress (DevExpress.XtraGrid.Views.Grid: GridView y sus opciones) sobre System.Windows.Forms.
// La vista arma las columnas del DataGridView de su GridControl a partir de las GridColumn del diseñador,
// lo enlaza a sus datos y convierte los eventos del DataGridView en los de DevExpress (con la vista como sender).
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    #region Opciones

    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public DefaultBoolean AllowSortAnimation { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsFind : ColumnViewOptionsFind
    {
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
    }

    public class GridOptionsView : ColumnViewOptionsView
    {
        internal Action Cambio;
        private bool rowAutoHeight;

        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool AllowCellMerge { get; set; }

        /// <summary>
        /// Filas altas (las fotos se ven más grandes); se aplica en el acto.
        /// </summary>
        public bool RowAutoHeight
        {
            get { return rowAutoHeight; }
            set { rowAutoHeight = value; Cambio?.Invoke(); }
        }
    }

    public enum DrawFocusRectStyle
    {
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(Point point, GridHitInfo hitInfo)
        {
            Point = point;
            HitInfo = hitInfo;
        }

        /// <summary>
        /// Punto del clic, en coordenadas del GridControl.
        /// </summary>
        public Point Point { get; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    #endregion

    public class GridView : ColumnView
    {
        private const int AltoFila = 22;
        private const int AltoFilaAmpliada = 96;

        private bool sincronizando;
        private object valorAntesEdicion;
        private TextEdit editor;
        private readonly Dictionary<byte[], Image> imagenes = new Dictionary<byte[], Image>();
        private static readonly Image SinImagen = new Bitmap(1, 1);

        public GridView()
        {
            OptionsView.Cambio = AplicarAltoFilas;
        }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FixedLineWidth { get; set; }

        /// <summary>
        /// No hay agrupación: ninguna fila es de grupo.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;

        /// <summary>
        /// Verdadero mientras hay un filtro de columna activo.
        /// </summary>
        public bool IsShowFilterPanel => ActiveFilter.Count > 0 && OptionsView.ShowFilterPanelMode != ShowFilterPanelMode.Never;

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        private DataGridView Rejilla => GridControl == null ? null : GridControl.Rejilla;

        #region Armado del DataGridView

        internal override void ControlAsignado()
        {
            DataGridView r = Rejilla;
            r.CurrentCellChanged += Rejilla_CurrentCellChanged;
            r.CellFormatting += Rejilla_CellFormatting;
            r.CellMouseClick += Rejilla_CellMouseClick;
            r.CellBeginEdit += Rejilla_CellBeginEdit;
            r.CellValidating += Rejilla_CellValidating;
            r.CellEndEdit += Rejilla_CellEndEdit;
            r.DataError += Rejilla_DataError;
            r.Sorted += Rejilla_Sorted;
            r.DoubleClick += (s, e) => LanzarDoubleClick();
            r.MouseUp += Rejilla_MouseUp;
            Refrescar();
        }

        internal override void ColumnasCambiadas()
        {
            Refrescar();
        }

        /// <summary>
        /// Vuelve a crear las columnas del DataGridView y lo enlaza a los datos de la vista.
        /// </summary>
        internal override void Refrescar()
        {
            DataGridView r = Rejilla;
            if (r == null || EnInicio)
                return;
            sincronizando = true;
            try
            {
                r.DataSource = null;
                r.Columns.Clear();
                imagenes.Clear();
                List<GridColumn> columnas = Columns.Cast<GridColumn>().Where(c => c.Visible)
                    .OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : 1)
                    .ThenBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
                foreach (GridColumn columna in columnas)
                    r.Columns.Add(CrearColumna(columna));
                r.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                r.RowHeadersVisible = OptionsView.ShowIndicator;
                r.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
                r.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                GridControl.PanelBuscar.Visible = OptionsFind.AlwaysVisible;
                if (Datos != null)
                    r.DataSource = Datos;
            }
            finally
            {
                sincronizando = false;
            }
            AplicarAltoFilas();
            SincronizarRejilla();
        }

        private DataGridViewColumn CrearColumna(GridColumn columna)
        {
            DataColumn campo = CampoDe(columna);
            DataGridViewColumn c;
            if (columna.ColumnEdit is RepositoryItemCheckEdit)
                c = new DataGridViewCheckBoxColumn { ThreeState = false, CellTemplate = new CeldaCasilla() };
            else if (columna.ColumnEdit is RepositoryItemPictureEdit || (campo != null && campo.DataType == typeof(byte[])))
            {
                c = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                c.DefaultCellStyle.NullValue = null;
            }
            else
                c = new DataGridViewTextBoxColumn();

            c.Name = string.IsNullOrEmpty(columna.Name) ? columna.FieldName : columna.Name;
            c.DataPropertyName = campo == null ? "" : campo.ColumnName;
            c.HeaderText = !columna.OptionsColumn.ShowCaption ? "" : (columna.Caption != "" ? columna.Caption : columna.FieldName);
            c.Width = Math.Max(columna.Width, 5);
            c.FillWeight = Math.Max(columna.Width, 1);
            c.Frozen = columna.Fixed == FixedStyle.Left;
            // Las casillas las marca la vista (ver AlternarCasilla); el DataGridView sólo edita texto.
            c.ReadOnly = !(c is DataGridViewTextBoxColumn) || campo == null || !Editable(columna);
            c.SortMode = c is DataGridViewTextBoxColumn && campo != null && OptionsCustomization.AllowSort
                ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            string formato = Formato(columna);
            if (formato != "")
                c.DefaultCellStyle.Format = formato;
            c.Tag = columna;
            return c;
        }

        /// <summary>
        /// Formato de presentación de la columna ("N2" o "{0:N2}" se aceptan igual).
        /// </summary>
        private static string Formato(GridColumn columna)
        {
            string formato = columna.DisplayFormat.FormatString;
            // Sin formato propio vale el del editor de la columna (ColumnEdit), como en DevExpress.
            if (string.IsNullOrEmpty(formato) && columna.ColumnEdit != null)
                formato = columna.ColumnEdit.DisplayFormat.FormatString;
            formato = formato ?? "";
            if (formato.StartsWith("{0:") && formato.EndsWith("}"))
                formato = formato.Substring(3, formato.Length - 4);
            return formato;
        }

        private bool Editable(GridColumn columna)
        {
            return OptionsBehavior.Editable && columna.OptionsColumn.AllowEdit
                && !(columna.ColumnEdit != null && columna.ColumnEdit.ReadOnly);
        }

        private void AplicarAltoFilas()
        {
            DataGridView r = Rejilla;
            if (r == null)
                return;
            int alto = OptionsView.RowAutoHeight ? AltoFilaAmpliada : AltoFila;
            r.RowTemplate.Height = alto;
            foreach (DataGridViewRow fila in r.Rows)
                fila.Height = alto;
        }

        internal override void SincronizarRejilla()
        {
            DataGridView r = Rejilla;
            int fila = FocusedRowHandle;
            if (r == null || sincronizando || fila < 0 || fila >= r.Rows.Count || r.Columns.Count == 0)
                return;
            int indice = 0;
            foreach (DataGridViewColumn c in r.Columns)
                if (c.Tag == FocusedColumn)
                    indice = c.Index;
            sincronizando = true;
            try
            {
                r.CurrentCell = r[indice, fila];
            }
            catch (Exception)
            {
                // El DataGridView puede negarse (por ejemplo, mientras valida una celda).
            }
            finally
            {
                sincronizando = false;
            }
        }

        internal override void TerminarEdicion()
        {
            DataGridView r = Rejilla;
            if (r != null && r.IsCurrentCellInEditMode)
                r.EndEdit();
        }

        #endregion

        #region Edición

        public override void ShowEditor()
        {
            DataGridView r = Rejilla;
            if (r != null && !r.IsCurrentCellInEditMode && r.CurrentCell != null && !r.CurrentCell.ReadOnly)
                r.BeginEdit(true);
        }

        public override void RefreshData()
        {
            imagenes.Clear();
            base.RefreshData();
        }

        /// <summary>
        /// Marca o desmarca la casilla de la celda con ValueChecked / ValueUnchecked del editor.
        /// Devuelve falso si la celda no es de casilla.
        /// </summary>
        internal bool AlternarCasilla(int fila, int columnaRejilla)
        {
            DataGridView r = Rejilla;
            if (r == null || fila < 0 || columnaRejilla < 0 || !(r.Columns[columnaRejilla] is DataGridViewCheckBoxColumn))
                return false;
            GridColumn columna = (GridColumn)r.Columns[columnaRejilla].Tag;
            RepositoryItemCheckEdit casilla = (RepositoryItemCheckEdit)columna.ColumnEdit;
            if (!Editable(columna) || CampoDe(columna) == null)
                return true;
            bool marcada = EstaMarcada(GetRowCellValue(fila, columna.FieldName), casilla);
            SetRowCellValue(fila, columna.FieldName, marcada ? (casilla.ValueUnchecked ?? false) : (casilla.ValueChecked ?? true));
            if (fila < r.Rows.Count)
                r.InvalidateCell(columnaRejilla, fila);
            casilla.AvisarMarca(this);
            return true;
        }

        /// <summary>
        /// La tecla Supr sobre una celda con editor de botones equivale a pulsar su botón Delete
        /// (vacía una hora, por ejemplo). Devuelve falso si la celda no tiene ese botón.
        /// </summary>
        internal bool PulsarBorrar(int fila, int columnaRejilla)
        {
            DataGridView r = Rejilla;
            if (r == null || fila < 0 || columnaRejilla < 0 || !(r.Columns[columnaRejilla].Tag is GridColumn columna)
                || !(columna.ColumnEdit is RepositoryItemButtonEdit botones) || !Editable(columna))
                return false;
            foreach (EditorButton boton in botones.Buttons)
            {
                if (boton.Kind == ButtonPredefines.Delete)
                {
                    botones.AvisarBoton(this, new ButtonPressedEventArgs(boton));
                    return true;
                }
            }
            return false;
        }

        internal static bool EstaMarcada(object valor, RepositoryItemCheckEdit casilla)
        {
            return ValoresIguales(valor, casilla.ValueChecked ?? true);
        }

        private void Rejilla_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0)
                AlternarCasilla(e.RowIndex, e.ColumnIndex);
        }

        private void Rejilla_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridColumn columna = Rejilla.Columns[e.ColumnIndex].Tag as GridColumn;
            valorAntesEdicion = columna == null ? null : GetRowCellValue(e.RowIndex, columna.FieldName);
        }

        /// <summary>
        /// Antes de guardar un valor escrito lanza ValidatingEditor; Valid = false deja el editor abierto.
        /// </summary>
        private void Rejilla_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView r = Rejilla;
            if (!r.IsCurrentCellInEditMode || !(r.Columns[e.ColumnIndex].Tag is GridColumn))
                return;
            string antes = ValorTexto(r[e.ColumnIndex, e.RowIndex].FormattedValue);
            string escrito = ValorTexto(e.FormattedValue);
            if (antes == escrito)
                return;
            ActiveEditor = EditorActivo(valorAntesEdicion, escrito == "" ? null : escrito);
            BaseContainerValidateEditorEventArgs validacion = new BaseContainerValidateEditorEventArgs { Valid = true };
            LanzarValidatingEditor(validacion);
            if (!validacion.Valid)
            {
                e.Cancel = true;
                LanzarInvalidValueException(new InvalidValueExceptionEventArgs());
            }
        }

        private static string ValorTexto(object valor)
        {
            return valor == null || valor is DBNull ? "" : valor.ToString();
        }

        /// <summary>
        /// Editor que ven los manejadores durante la validación: EditValue es lo escrito y
        /// OldEditValue el valor que tenía la celda.
        /// </summary>
        private BaseEdit EditorActivo(object anterior, object escrito)
        {
            if (editor == null)
                editor = new TextEdit();
            editor.IsModified = false;
            editor.ValorInicial(anterior ?? DBNull.Value);
            editor.CambioDelUsuario(escrito);
            return editor;
        }

        private void Rejilla_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView r = Rejilla;
            ActiveEditor = null;
            GridColumn columna = r.Columns[e.ColumnIndex].Tag as GridColumn;
            if (columna == null || e.RowIndex < 0 || e.RowIndex >= r.Rows.Count)
                return;
            // El valor queda en la tabla en cuanto se cierra el editor, como en DevExpress.
            if (r.Rows[e.RowIndex].DataBoundItem is DataRowView fila && fila.IsEdit)
                fila.EndEdit();
            object valor = GetRowCellValue(e.RowIndex, columna.FieldName);
            if (!ValoresIguales(valor, valorAntesEdicion))
                LanzarCellValueChanged(e.RowIndex, columna, valor);
        }

        private void Rejilla_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Un valor que no se puede convertir al tipo del campo deja el editor abierto, sin mensaje del DataGridView.
            e.ThrowException = false;
            e.Cancel = true;
            LanzarInvalidValueException(new InvalidValueExceptionEventArgs());
        }

        #endregion

        #region Eventos del DataGridView

        private void Rejilla_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridView r = Rejilla;
            if (sincronizando || Ocupada || r.CurrentCell == null)
                return;
            // Sin foco ni ratón el cambio lo hizo el propio DataGridView (al crear sus filas cuando
            // se muestra, por ejemplo): manda el foco de la vista.
            if (!r.ContainsFocus && Control.MouseButtons == MouseButtons.None)
            {
                if (r.IsHandleCreated)
                    r.BeginInvoke((Action)SincronizarRejilla);
                return;
            }
            EnfocarColumna(r.Columns[r.CurrentCell.ColumnIndex].Tag as GridColumn);
            EnfocarFila(r.CurrentCell.RowIndex, false);
        }

        private void Rejilla_Sorted(object sender, EventArgs e)
        {
            // Tras ordenar, la fila enfocada es la que el DataGridView deja como actual.
            DataGridView r = Rejilla;
            FijarFoco(r.CurrentCell == null ? (RowCount > 0 ? 0 : GridControl.InvalidRowHandle) : r.CurrentCell.RowIndex);
            AplicarAltoFilas();
        }

        private void Rejilla_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView r = Rejilla;
            if (e.RowIndex < 0 || !(r.Columns[e.ColumnIndex].Tag is GridColumn columna))
                return;
            object valor = columna.EsLibre ? ValorLibre(e.RowIndex, columna) : e.Value;
            if (r.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                // Sin imagen la celda queda vacía (Mono dibujaría la cruz roja de imagen inválida).
                e.Value = ComoImagen(valor) ?? SinImagen;
                e.FormattingApplied = true;
            }
            else if (columna.EsLibre)
            {
                e.Value = TextoDe(valor, columna);
                e.FormattingApplied = true;
            }
        }

        private Image ComoImagen(object valor)
        {
            if (valor is Image imagen)
                return imagen;
            if (!(valor is byte[] bytes) || bytes.Length == 0)
                return null;
            if (!imagenes.TryGetValue(bytes, out imagen))
            {
                try
                {
                    imagen = Image.FromStream(new MemoryStream(bytes));
                }
                catch (Exception)
                {
                    imagen = null;
                }
                imagenes[bytes] = imagen;
            }
            return imagen;
        }

        /// <summary>
        /// Clic derecho: enfoca la fila bajo el ratón y lanza PopupMenuShowing (el menú lo arma quien lo atiende).
        /// </summary>
        private void Rejilla_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            DataGridView r = Rejilla;
            DataGridView.HitTestInfo prueba = r.HitTest(e.X, e.Y);
            GridColumn columna = prueba.ColumnIndex >= 0 ? r.Columns[prueba.ColumnIndex].Tag as GridColumn : null;
            int fila = prueba.RowIndex >= 0 ? prueba.RowIndex : GridControl.InvalidRowHandle;
            if (fila >= 0)
            {
                if (columna != null)
                    EnfocarColumna(columna);
                EnfocarFila(fila, true);
            }
            Point punto = GridControl.PointToClient(r.PointToScreen(e.Location));
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(punto, new GridHitInfo(fila, columna)));
        }

        #endregion
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Casilla que se ve marcada cuando el valor del campo es ValueChecked del editor (1, "S", ...).
    /// Mono no pasa el valor de una casilla por CellFormatting, por eso se traduce aquí.
    /// </summary>
    internal class CeldaCasilla : DataGridViewCheckBoxCell
    {
        private bool Marcada(object valor)
        {
            GridColumn columna = OwningColumn == null ? null : OwningColumn.Tag as GridColumn;
            if (columna != null && columna.ColumnEdit is RepositoryItemCheckEdit casilla)
                return GridView.EstaMarcada(valor, casilla);
            return valor is bool marcada && marcada;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            return Marcada(value);
        }

        // Mono dibuja la casilla sólo con valores bool: aquí se dibuja con el valor traducido.
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            if ((paintParts & DataGridViewPaintParts.ContentForeground) == 0)
                return;
            Point punto = new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2);
            CheckBoxRenderer.DrawCheckBox(graphics, punto, Marcada(value)
                ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal
                : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// Lo que hay bajo el ratón en el clic que abre el menú.
    /// </summary>
    public class GridHitInfo
    {
        internal GridHitInfo(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; }
        public bool InRow => RowHandle >= 0;
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// Vista con bandas: aquí se muestra como una rejilla normal.
    /// </summary>
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>
    /// Vista de tarjetas: aquí se muestra como una rejilla normal.
    /// </summary>
    public class CardView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>
    /// Vista de diseño libre: aquí se muestra como una rejilla normal.
    /// </summary>
    public class LayoutView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }
}
