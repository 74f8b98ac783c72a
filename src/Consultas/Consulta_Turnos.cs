/*
 * Shows a lookup form that loads shift programs, joined with their shift type, into a read-only
 * grid and lets the user pick one. On load the query runs once and the grid gets a print button. A
 * double-click or Enter on a data row stores that row's code and description in public fields,
 * sets Seleccionado and closes the form, so a caller reads those fields after closing. A label
 * shows the grid's row count and is refreshed whenever a column filter changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Clases;
using static Funciones_Comunes.Clases.FuncionesComunes;

namespace Reloj.Consultas
{
    public class Consulta_Turnos : XtraForm
    {
        /// <summary>
        /// Stays null until a row is chosen, while Descripcion starts empty and Seleccionado starts
        /// false.
        /// </summary>
        public string Codigo;
        private GroupControl groupControl3;
        private GridControl dgridControl_consulta;
        private GridView dgrid_consulta;
        private GridColumn gridColumn46;
        private GridColumn Columna_descripcion;
        private GroupControl gb_cantidad_registros;
        private LabelControl lbl_records;
        private GridColumn gridColumn1;
        /// <summary>
        /// Shows the rotativo column as a checkbox, mapping the stored "S" to checked and "N" to
        /// unchecked.
        /// </summary>
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        FuncionesComunes funciones = new FuncionesComunes();

        public string Descripcion = "";
        public bool Seleccionado = false;
        DataTable tabla_datos = new DataTable();
        private IContainer components = null;

        public Consulta_Turnos()
        {
            InitializeComponent();
        }

        private void Consulta_Turnos_Load(object sender, EventArgs e)
        {
            Cargar_consulta();
            dgrid_consulta.BotonImprimir_Consulta(this.Text);
        }

        public void Cargar_consulta()
        {
            string Consulta_sql = "", Error_NombreLabel = "", Error_DetalleLabel = "";
            try
            {
                Error_NombreLabel = "ERROR CARGANDO CONSULTA";
                Error_DetalleLabel = "Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n";
                Consulta_sql = @"select p.codigo_programa,p.descripcion,p.rotativo,p.tipo_turno,inactivar,t.descripcion as turno
                            from PROGRAMA p inner join TIPOTURNO t on p.tipo_turno=t.tipo_turno";
                // If the query throws, this assignment never runs, so the grid keeps whatever data
                // it had before.
                tabla_datos = FuncionesComunesExtension.EjecutarSQL(Consulta_sql);
                dgridControl_consulta.DataSource = tabla_datos;
                // Uses the view's row count rather than the table's, so the label matches what the
                // grid displays.
                lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
                dgridControl_consulta.Focus();
                dgridControl_consulta.Select();
            }
            catch (System.Data.SqlClient.SqlException a)
            {
                XtraMessageBox.Show(this, Error_DetalleLabel + a.Message, Error_NombreLabel, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception a)
            {
                XtraMessageBox.Show(this, Error_DetalleLabel + a.Message, Error_NombreLabel, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void Dgrid_consulta_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            funciones.PopupMenuShowing(sender, e);
        }

        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Reuses the double-click path, which only reads sender, so the null event args
                // are never touched.
                Dgrid_consulta_DoubleClick(sender, null);
            }
        }

        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            var view = sender as GridView;
            // Skips focus positions that have no program code, and the group-row check stops a
            // grouping header from counting as a selection.
            if (view.GetRowCellValue(view.FocusedRowHandle, "codigo_programa") != null)
            {
                if (!view.IsGroupRow(view.FocusedRowHandle))
                {
                    if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();
                    Seleccionado = true;
                    Codigo = view.GetRowCellValue(view.FocusedRowHandle, "codigo_programa").ToString();
                    // Reads the program's own description, not the joined turno alias.
                    Descripcion = view.GetRowCellValue(view.FocusedRowHandle, "descripcion").ToString();
                    Close();
                }

            }
        }

        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Recounts after filtering, so 12 loaded rows narrowed to 3 matches make the label
            // show 3.
            lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds grid columns only to codigo_programa, descripcion and rotativo, so the query's
        /// other columns are loaded but not displayed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Consulta_Turnos));
            this.groupControl3 = new GroupControl();
            this.dgridControl_consulta = new GridControl();
            this.dgrid_consulta = new GridView();
            this.gridColumn46 = new GridColumn();
            this.Columna_descripcion = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.gb_cantidad_registros = new GroupControl();
            this.lbl_records = new LabelControl();
            ((ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((ISupportInitialize)(this.dgridControl_consulta)).BeginInit();
            ((ISupportInitialize)(this.dgrid_consulta)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((ISupportInitialize)(this.gb_cantidad_registros)).BeginInit();
            this.gb_cantidad_registros.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.dgridControl_consulta);
            this.groupControl3.GroupStyle = GroupStyle.Light;
            this.groupControl3.Location = new Point(6, 6);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new Size(499, 305);
            this.groupControl3.TabIndex = 34;
            // 
            // dgridControl_consulta
            // 
            this.dgridControl_consulta.Dock = DockStyle.Fill;
            this.dgridControl_consulta.Location = new Point(2, 2);
            this.dgridControl_consulta.MainView = this.dgrid_consulta;
            this.dgridControl_consulta.Name = "dgridControl_consulta";
            this.dgridControl_consulta.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgridControl_consulta.Size = new Size(495, 301);
            this.dgridControl_consulta.TabIndex = 2;
            this.dgridControl_consulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_consulta});
            // 
            // dgrid_consulta
            // 
            this.dgrid_consulta.Appearance.FocusedRow.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.dgrid_consulta.Appearance.FocusedRow.Options.UseFont = true;
            this.dgrid_consulta.Columns.AddRange(new GridColumn[] {
            this.gridColumn46,
            this.Columna_descripcion,
            this.gridColumn1});
            this.dgrid_consulta.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.dgrid_consulta.GridControl = this.dgridControl_consulta;
            this.dgrid_consulta.Name = "dgrid_consulta";
            this.dgrid_consulta.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.dgrid_consulta.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.dgrid_consulta.OptionsBehavior.Editable = false;
            this.dgrid_consulta.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_consulta.OptionsFind.AlwaysVisible = true;
            this.dgrid_consulta.OptionsFind.ShowCloseButton = false;
            this.dgrid_consulta.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_consulta.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_consulta.OptionsMenu.ShowAddNewSummaryItem = DefaultBoolean.False;
            this.dgrid_consulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_consulta.OptionsView.ColumnAutoWidth = false;
            this.dgrid_consulta.OptionsView.ShowGroupPanel = false;
            this.dgrid_consulta.PopupMenuShowing += new PopupMenuShowingEventHandler(this.Dgrid_consulta_PopupMenuShowing);
            this.dgrid_consulta.ColumnFilterChanged += new EventHandler(this.Dgrid_consulta_ColumnFilterChanged);
            this.dgrid_consulta.KeyDown += new KeyEventHandler(this.Dgrid_consulta_KeyDown);
            this.dgrid_consulta.DoubleClick += new EventHandler(this.Dgrid_consulta_DoubleClick);
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Código";
            this.gridColumn46.FieldName = "codigo_programa";
            this.gridColumn46.Fixed = FixedStyle.Left;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 92;
            // 
            // Columna_descripcion
            // 
            this.Columna_descripcion.Caption = "Descripción";
            this.Columna_descripcion.FieldName = "descripcion";
            this.Columna_descripcion.Name = "Columna_descripcion";
            this.Columna_descripcion.OptionsColumn.AllowEdit = false;
            this.Columna_descripcion.Visible = true;
            this.Columna_descripcion.VisibleIndex = 1;
            this.Columna_descripcion.Width = 320;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Rotativo";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "rotativo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 66;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = CheckBoxStyle.SvgLock;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "S";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Appearance.BackColor = Color.Transparent;
            this.gb_cantidad_registros.Appearance.Options.UseBackColor = true;
            this.gb_cantidad_registros.Controls.Add(this.lbl_records);
            this.gb_cantidad_registros.GroupStyle = GroupStyle.Light;
            this.gb_cantidad_registros.Location = new Point(6, 318);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new Size(499, 22);
            this.gb_cantidad_registros.TabIndex = 33;
            // 
            // lbl_records
            // 
            this.lbl_records.AllowHtmlString = true;
            this.lbl_records.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_records.Appearance.Options.UseFont = true;
            this.lbl_records.ImageAlignToText = ImageAlignToText.RightCenter;
            this.lbl_records.ImageOptions.Alignment = ContentAlignment.MiddleRight;
            this.lbl_records.ImageOptions.Image = ((Image)(resources.GetObject("lbl_records.ImageOptions.Image")));
            this.lbl_records.LineLocation = LineLocation.Center;
            this.lbl_records.LineOrientation = LabelLineOrientation.Vertical;
            this.lbl_records.Location = new Point(9, 1);
            this.lbl_records.Name = "lbl_records";
            this.lbl_records.Size = new Size(123, 20);
            this.lbl_records.TabIndex = 29;
            this.lbl_records.Text = "Records Encontrados";
            // 
            // Consulta_Turnos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(511, 347);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.gb_cantidad_registros);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((Icon)(resources.GetObject("Consulta_Turnos.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Consulta_Turnos";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Consulta de Turnos";
            this.Load += new EventHandler(this.Consulta_Turnos_Load);
            ((ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.dgridControl_consulta)).EndInit();
            ((ISupportInitialize)(this.dgrid_consulta)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((ISupportInitialize)(this.gb_cantidad_registros)).EndInit();
            this.gb_cantidad_registros.ResumeLayout(false);
            this.gb_cantidad_registros.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
