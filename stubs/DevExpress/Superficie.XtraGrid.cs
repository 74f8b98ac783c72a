// Superficie pendiente (copia del inventario, sin comportamiento): se reemplaza por archivos reales.
using DevExpress.Utils.Svg;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : System.Collections.CollectionBase
    {
        public void AddRange(BaseView[] views)
        {
        }
    }

    public class GridControl : Control, ISupportInitialize
    {
        public object DataSource { get; set; }
        public BaseView MainView { get; set; }
        public RepositoryItemCollection RepositoryItems { get; }
        public ViewRepositoryCollection ViewCollection { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle
    {
        Left
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; }
        public bool AllowFocus { get; set; }
        public bool ShowCaption { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean Printable { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; }
        public bool AllowAutoFilter { get; set; }
    }

    public class GridColumnImageOptions
    {
        public Image Image { get; set; }
    }

    public class GridColumn : Component
    {
        public AppearanceObjectEx AppearanceCell { get; }
        public string Caption { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; }
        public string FieldName { get; set; }
        public FixedStyle Fixed { get; set; }
        public GridColumnImageOptions ImageOptions { get; }
        public int MaxWidth { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; }
        public OptionsColumnFilter OptionsFilter { get; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }

    public class GridColumnCollection : System.Collections.CollectionBase
    {
        public void AddRange(GridColumn[] columns)
        {
        }

        public GridColumn this[int index] => null;
        public GridColumn this[string fieldName] => null;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public DevExpress.XtraGrid.GridControl GridControl { get; set; }
        public string Name { get; set; }
        public virtual int RowCount { get; }
        public int DataRowCount { get; }

        public void RefreshData()
        {
        }

        public bool Focus() => true;
        public void ShowEditor()
        {
        }

        public bool UpdateCurrentRow() => true;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValueException;
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoPopulateColumns { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool ShowCloseButton { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class ColumnViewOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class ColumnView : BaseView
    {
        public DevExpress.XtraGrid.Columns.GridColumnCollection Columns { get; }
        public DevExpress.XtraGrid.Columns.GridColumn FocusedColumn { get; set; }
        public int FocusedRowHandle { get; set; }
        public ViewFilter ActiveFilter { get; }
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get; }

        public object GetRowCellValue(int rowHandle, string fieldName) => null;
        public object GetRowCellValue(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column) => null;
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
        }

        public void SetRowCellValue(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, object value)
        {
        }

        public object GetFocusedRowCellValue(string fieldName) => null;
        public System.Data.DataRow GetDataRow(int rowHandle) => null;
        public int LocateByValue(string fieldName, object value, params object[] ignored) => 0;
        public void AddNewRow()
        {
        }

        public void DeleteSelectedRows()
        {
        }

        public void ClearColumnsFilter()
        {
        }

        public void RefreshRow(int rowHandle)
        {
        }

        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler ColumnFilterChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event EventHandler RowCountChanged;
    }

    public class ViewFilter
    {
        public void Clear()
        {
        }

        public void Add(ViewColumnFilterInfo f)
        {
        }
    }

    public enum ShowFilterPanelMode
    {
        Never
    }

    public class CellValueChangedEventArgs : EventArgs
    {
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CustomColumnDataEventArgs : EventArgs
    {
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; }
        public bool IsGetData { get; }
        public object Row { get; }
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo(string filterString, string displayText)
        {
        }
    }

    public class ViewColumnFilterInfo
    {
        public ViewColumnFilterInfo(DevExpress.XtraGrid.Columns.GridColumn column, ColumnFilterInfo filter)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; }
    }

    public class GridOptionsBehavior : DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior
    {
        public DefaultBoolean AllowSortAnimation { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; }
        public bool AllowColumnResizing { get; set; }
        public bool AllowSort { get; set; }
    }

    public class GridOptionsFind : DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind
    {
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsSelection : DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection
    {
    }

    public class GridOptionsView : DevExpress.XtraGrid.Views.Base.ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public bool ShowIndicator { get; set; }
        public bool RowAutoHeight { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowColumnHeaders { get; set; }
        public bool AllowCellMerge { get; set; }
    }

    public enum DrawFocusRectStyle
    {
        RowFullFocus
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public GridViewAppearances Appearance { get; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsCustomization OptionsCustomization { get; }
        public new GridOptionsFind OptionsFind { get; }
        public GridOptionsMenu OptionsMenu { get; }
        public GridOptionsNavigation OptionsNavigation { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsView OptionsView { get; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FixedLineWidth { get; set; }

        public bool IsGroupRow(int rowHandle) => false;
        public bool IsShowFilterPanel { get; }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
}

namespace DevExpress.XtraGrid.Views.Card
{
}

namespace DevExpress.XtraGrid.Views.Layout
{
}
