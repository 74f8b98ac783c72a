namespace Reloj
{
    partial class Menu_Principal
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
            this.gb_mantenimientos = new DevExpress.XtraEditors.GroupControl();
            this.gb_procesos = new DevExpress.XtraEditors.GroupControl();
            this.gb_reportes = new DevExpress.XtraEditors.GroupControl();
            this.btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gb_mantenimientos
            // 
            this.gb_mantenimientos.Location = new System.Drawing.Point(12, 12);
            this.gb_mantenimientos.Name = "gb_mantenimientos";
            this.gb_mantenimientos.Size = new System.Drawing.Size(250, 510);
            this.gb_mantenimientos.TabIndex = 0;
            this.gb_mantenimientos.Text = "Mantenimientos";
            // 
            // gb_procesos
            // 
            this.gb_procesos.Location = new System.Drawing.Point(268, 12);
            this.gb_procesos.Name = "gb_procesos";
            this.gb_procesos.Size = new System.Drawing.Size(250, 510);
            this.gb_procesos.TabIndex = 1;
            this.gb_procesos.Text = "Procesos";
            // 
            // gb_reportes
            // 
            this.gb_reportes.Location = new System.Drawing.Point(524, 12);
            this.gb_reportes.Name = "gb_reportes";
            this.gb_reportes.Size = new System.Drawing.Size(250, 510);
            this.gb_reportes.TabIndex = 2;
            this.gb_reportes.Text = "Reportes";
            // 
            // btn_salir
            // 
            this.btn_salir.Location = new System.Drawing.Point(674, 530);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(100, 28);
            this.btn_salir.TabIndex = 3;
            this.btn_salir.Text = "&Salir";
            this.btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // Menu_Principal
            // 
            this.ClientSize = new System.Drawing.Size(786, 570);
            this.Controls.Add(this.gb_mantenimientos);
            this.Controls.Add(this.gb_procesos);
            this.Controls.Add(this.gb_reportes);
            this.Controls.Add(this.btn_salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Menu_Principal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reloj - Menú Principal";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gb_mantenimientos;
        private DevExpress.XtraEditors.GroupControl gb_procesos;
        private DevExpress.XtraEditors.GroupControl gb_reportes;
        private DevExpress.XtraEditors.SimpleButton btn_salir;
    }
}
