// Stand-in de DevExpress (DevExpress.XtraGrid.Columns: GridColumn y sus opciones) sobre System.Windows.Forms.
// Cada columna describe una columna del DataGridView que muestra la vista: campo, título, orden, ancho y editor.
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle
    {
        None,
        Left
    }

    #region Opciones

    public class OptionsColumn
    {
        // Por omisión la columna se puede editar (como en DevExpress).
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean Printable { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class GridColumnImageOptions
    {
        public Image Image { get; set; }
    }

    #endregion

    public class GridColumn : Component
    {
        private string caption = "";
        private string fieldName = "";
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;
        private FixedStyle fixedStyle;

        /// <summary>
        /// Vista dueña de la columna; la avisa de cada cambio para que redibuje.
        /// </summary>
        internal ColumnView Vista { get; set; }

        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        private DevExpress.Data.UnboundColumnType unboundType;
        private bool esLibre;

        public DevExpress.Data.UnboundColumnType UnboundType
        {
            get { return unboundType; }
            set { unboundType = value; esLibre = value.ToString() != "Bound"; Avisar(); }
        }

        public int MaxWidth { get; set; }
        public string Name { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Avisar(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; Avisar(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Avisar(); }
        }

        public FixedStyle Fixed
        {
            get { return fixedStyle; }
            set { fixedStyle = value; Avisar(); }
        }

        // Una columna nueva está oculta hasta que se le pone Visible = true; si no tiene posición va
        // después de las visibles de su vista.
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (value && !visible && visibleIndex < 0 && Vista != null)
                    visibleIndex = Vista.Columns.Cast<GridColumn>().Where(c => c.Visible).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() + 1;
                visible = value;
                Avisar();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; Avisar(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Avisar(); }
        }

        /// <summary>
        /// Columna sin campo en el origen: su valor lo da CustomUnboundColumnData.
        /// </summary>
        internal bool EsLibre => esLibre;

        private void Avisar()
        {
            if (Vista != null)
                Vista.ColumnasCambiadas();
        }
    }

    public class GridColumnCollection : System.Collections.CollectionBase
    {
        private readonly ColumnView vista;

        internal GridColumnCollection(ColumnView vista)
        {
            this.vista = vista;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn columna in columns)
            {
                columna.Vista = vista;
                InnerList.Add(columna);
            }
            vista.ColumnasCambiadas();
        }

        public GridColumn this[int index] => (GridColumn)InnerList[index];

        /// <summary>
        /// Busca por FieldName (sin distinguir mayúsculas) y después por Name.
        /// </summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn columna in InnerList)
                    if (string.Equals(columna.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                        return columna;
                foreach (GridColumn columna in InnerList)
                    if (string.Equals(columna.Name, fieldName, StringComparison.OrdinalIgnoreCase))
                        return columna;
                return null;
            }
        }
    }
}
