namespace Reloj.Mantenimientos
{
    partial class TestRangeControl
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.DateTimeRangeClientRuler dateTimeRangeClientRuler1 = new DevExpress.XtraEditors.DateTimeRangeClientRuler();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestRangeControl));
            this.rangeControl1 = new DevExpress.XtraEditors.RangeControl();
            this.dateTimeRangeControlClient1 = new DevExpress.XtraEditors.DateTimeRangeControlClient();
            this.numericChartRangeControlClient1 = new DevExpress.XtraEditors.NumericChartRangeControlClient();
            this.dateTimeChartRangeControlClient1 = new DevExpress.XtraEditors.DateTimeChartRangeControlClient();
            this.timeSpanChartRangeControlClient1 = new DevExpress.XtraEditors.TimeSpanChartRangeControlClient();
            this.TabPane_Principal = new DevExpress.XtraTab.XtraTabControl();
            this.page_datos_reloj = new DevExpress.XtraTab.XtraTabPage();
            this.page_otros_datos = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.rangeControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericChartRangeControlClient1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeChartRangeControlClient1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSpanChartRangeControlClient1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabPane_Principal)).BeginInit();
            this.TabPane_Principal.SuspendLayout();
            this.page_otros_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.SuspendLayout();
            // 
            // rangeControl1
            // 
            this.rangeControl1.Client = this.dateTimeRangeControlClient1;
            this.rangeControl1.Location = new System.Drawing.Point(51, 26);
            this.rangeControl1.Name = "rangeControl1";
            this.rangeControl1.Size = new System.Drawing.Size(632, 65);
            this.rangeControl1.TabIndex = 0;
            this.rangeControl1.Text = "rangeControl1";
            // 
            // dateTimeRangeControlClient1
            // 
            this.dateTimeRangeControlClient1.LabelFormatString = "";
            this.dateTimeRangeControlClient1.Minimum = new System.DateTime(0L);
            this.dateTimeRangeControlClient1.RangeControl = this.rangeControl1;
            this.dateTimeRangeControlClient1.Rulers.Add(dateTimeRangeClientRuler1);
            // 
            // TabPane_Principal
            // 
            this.TabPane_Principal.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.TabPane_Principal.Appearance.Options.UseBackColor = true;
            this.TabPane_Principal.AppearancePage.Header.Options.UseTextOptions = true;
            this.TabPane_Principal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TabPane_Principal.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TabPane_Principal.AppearancePage.HeaderActive.Options.UseFont = true;
            this.TabPane_Principal.Location = new System.Drawing.Point(83, 128);
            this.TabPane_Principal.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.TabPane_Principal.Name = "TabPane_Principal";
            this.TabPane_Principal.SelectedTabPage = this.page_datos_reloj;
            this.TabPane_Principal.Size = new System.Drawing.Size(554, 193);
            this.TabPane_Principal.TabIndex = 1;
            this.TabPane_Principal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.page_datos_reloj,
            this.page_otros_datos});
            this.TabPane_Principal.Transition.AllowTransition = DevExpress.Utils.DefaultBoolean.True;
            this.TabPane_Principal.Transition.EasingMode = DevExpress.Data.Utils.EasingMode.EaseInOut;
            pushTransition1.Parameters.FrameCount = 500;
            pushTransition1.Parameters.FrameInterval = 10000;
            this.TabPane_Principal.Transition.TransitionType = pushTransition1;
            // 
            // page_datos_reloj
            // 
            this.page_datos_reloj.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("page_datos_reloj.ImageOptions.Image")));
            this.page_datos_reloj.Name = "page_datos_reloj";
            this.page_datos_reloj.Size = new System.Drawing.Size(552, 161);
            this.page_datos_reloj.Text = "Datos Ruta Reloj";
            // 
            // page_otros_datos
            // 
            this.page_otros_datos.Controls.Add(this.groupControl5);
            this.page_otros_datos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("page_otros_datos.ImageOptions.Image")));
            this.page_otros_datos.Name = "page_otros_datos";
            this.page_otros_datos.Size = new System.Drawing.Size(552, 161);
            this.page_otros_datos.Text = "Otros Datos";
            // 
            // groupControl5
            // 
            this.groupControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl5.Appearance.Options.UseBackColor = true;
            this.groupControl5.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl5.Location = new System.Drawing.Point(5, 5);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.ShowCaption = false;
            this.groupControl5.Size = new System.Drawing.Size(542, 149);
            this.groupControl5.TabIndex = 0;
            // 
            // TestRangeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 448);
            this.Controls.Add(this.TabPane_Principal);
            this.Controls.Add(this.rangeControl1);
            this.Name = "TestRangeControl";
            this.Text = "TestRangeControl";
            ((System.ComponentModel.ISupportInitialize)(this.rangeControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericChartRangeControlClient1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeChartRangeControlClient1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSpanChartRangeControlClient1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabPane_Principal)).EndInit();
            this.TabPane_Principal.ResumeLayout(false);
            this.page_otros_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.RangeControl rangeControl1;
        private DevExpress.XtraEditors.DateTimeRangeControlClient dateTimeRangeControlClient1;
        private DevExpress.XtraEditors.NumericChartRangeControlClient numericChartRangeControlClient1;
        private DevExpress.XtraEditors.DateTimeChartRangeControlClient dateTimeChartRangeControlClient1;
        private DevExpress.XtraEditors.TimeSpanChartRangeControlClient timeSpanChartRangeControlClient1;
        private DevExpress.XtraTab.XtraTabControl TabPane_Principal;
        private DevExpress.XtraTab.XtraTabPage page_datos_reloj;
        private DevExpress.XtraTab.XtraTabPage page_otros_datos;
        private DevExpress.XtraEditors.GroupControl groupControl5;
    }
}
