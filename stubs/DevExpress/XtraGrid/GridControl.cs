// Stand-in de DevExpress (DevExpress.XtraGrid.GridControl) sobre System.Windows.Forms.
// Un UserControl con un cuadro de búsqueda arriba y un DataGridView que muestra la vista principal.
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : System.Collections.CollectionBase
    {
        private readonly GridControl control;

        internal ViewRepositoryCollection(GridControl control)
        {
            this.control = control;
        }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView vista in views)
                InnerList.Add(vista);
            if (control.MainView == null && views.Length > 0)
                control.MainView = views[0];
        }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Manejador de fila que no corresponde a ninguna fila.
        /// </summary>
        public const int InvalidRowHandle = int.MinValue;

        /// <summary>
        /// Manejador de la fila nueva que prepara AddNewRow.
        /// </summary>
        public const int NewItemRowHandle = int.MinValue + 1;

        private object dataSource;
        private BaseView mainView;
        private int iniciando;

        public GridControl()
        {
            // Rows are shown by a Windows Forms DataGridView, with the search box as a plain
            // TextBox in a panel docked above it, whereas DevExpress draws the grid's rows itself.
            Rejilla = new RejillaDatos { Dock = DockStyle.Fill, TabIndex = 0 };
            CajaBuscar = new TextBox { Dock = DockStyle.Fill };
            PanelBuscar = new Panel { Dock = DockStyle.Top, Height = 28, Padding = new Padding(4), Visible = false, TabIndex = 1 };
            Label etiqueta = new Label { Text = "Buscar:", Dock = DockStyle.Left, Width = 52, TextAlign = ContentAlignment.MiddleLeft };
            PanelBuscar.Controls.Add(CajaBuscar);
            PanelBuscar.Controls.Add(etiqueta);
            Controls.Add(Rejilla);
            Controls.Add(PanelBuscar);

            CajaBuscar.TextChanged += (s, e) => (mainView as ColumnView)?.Buscar(CajaBuscar.Text);
            CajaBuscar.KeyDown += (s, e) =>
            {
                // Flecha abajo o Enter pasan del cuadro de búsqueda a las filas.
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
                {
                    Rejilla.Focus();
                    e.Handled = true;
                }
            };
            RepositoryItems = new RepositoryItemCollection();
            ViewCollection = new ViewRepositoryCollection(this);
        }

        internal RejillaDatos Rejilla { get; }
        internal Panel PanelBuscar { get; }
        internal TextBox CajaBuscar { get; }
        internal bool EnInicio => iniciando > 0;

        /// <summary>
        /// DataTable, DataView, DataSet o lista; null vacía las filas y deja las columnas.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null)
                    mainView.Enlazar(value);
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value)
                    return;
                mainView = value;
                Rejilla.Vista = value as GridView;
                if (value != null)
                {
                    value.AsignarControl(this);
                    value.Enlazar(dataSource);
                }
            }
        }

        public RepositoryItemCollection RepositoryItems { get; }
        public ViewRepositoryCollection ViewCollection { get; }

        public void BeginInit()
        {
            iniciando++;
        }

        public void EndInit()
        {
            if (iniciando > 0)
                iniciando--;
            if (mainView != null && !mainView.EnInicio)
                mainView.Refrescar();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // El foco del control va a las filas, no al cuadro de búsqueda.
            Rejilla.Focus();
        }
    }

    /// <summary>
    /// DataGridView que pasa a la vista las teclas: Enter sin edición no baja de fila (como en
    /// DevExpress) y la barra espaciadora marca o desmarca una celda de casilla.
    /// </summary>
    internal class RejillaDatos : DataGridView
    {
        internal GridView Vista { get; set; }

        public RejillaDatos()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            RowHeadersWidth = 24;
            RowTemplate.Height = 22;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode && Vista != null)
            {
                Vista.LanzarKeyDown(new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Vista != null && !IsCurrentCellInEditMode)
            {
                Vista.LanzarKeyDown(e);
                if (e.Handled)
                    return;
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    return;
                }
                if (e.KeyCode == Keys.Space && CurrentCell != null && Vista.AlternarCasilla(CurrentCell.RowIndex, CurrentCell.ColumnIndex))
                {
                    e.Handled = true;
                    return;
                }
                if (e.KeyCode == Keys.Delete && CurrentCell != null && Vista.PulsarBorrar(CurrentCell.RowIndex, CurrentCell.ColumnIndex))
                {
                    e.Handled = true;
                    return;
                }
            }
            base.OnKeyDown(e);
        }
    }
}
