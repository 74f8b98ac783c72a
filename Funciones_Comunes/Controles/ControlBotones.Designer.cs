namespace Funciones_Comunes.Controles
{
    partial class ControlBotones
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GbBotones = new DevExpress.XtraEditors.GroupControl();
            this.Flp_botones = new System.Windows.Forms.FlowLayoutPanel();
            this.Btn_nuevo = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salvar = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_anterior = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_proximo = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_imprimir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_borrar = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GbBotones)).BeginInit();
            this.GbBotones.SuspendLayout();
            this.Flp_botones.SuspendLayout();
            this.SuspendLayout();
            // 
            // GbBotones
            // 
            this.GbBotones.Controls.Add(this.Flp_botones);
            this.GbBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbBotones.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.GbBotones.Location = new System.Drawing.Point(0, 0);
            this.GbBotones.Name = "GbBotones";
            this.GbBotones.ShowCaption = false;
            this.GbBotones.Size = new System.Drawing.Size(403, 51);
            this.GbBotones.TabIndex = 0;
            // 
            // Flp_botones
            // 
            this.Flp_botones.Controls.Add(this.Btn_nuevo);
            this.Flp_botones.Controls.Add(this.Btn_salvar);
            this.Flp_botones.Controls.Add(this.Btn_anterior);
            this.Flp_botones.Controls.Add(this.Btn_proximo);
            this.Flp_botones.Controls.Add(this.Btn_imprimir);
            this.Flp_botones.Controls.Add(this.Btn_borrar);
            this.Flp_botones.Controls.Add(this.Btn_salir);
            // Los botones visibles quedan centrados en la barra (los ocultos no ocupan lugar).
            this.Flp_botones.AutoSize = true;
            this.Flp_botones.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Flp_botones.Location = new System.Drawing.Point(0, 0);
            this.Flp_botones.Name = "Flp_botones";
            this.Flp_botones.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Flp_botones.Size = new System.Drawing.Size(403, 51);
            this.Flp_botones.TabIndex = 0;
            this.Flp_botones.WrapContents = false;
            // 
            // Btn_nuevo
            // 
            this.Btn_nuevo.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_nuevo.Name = "Btn_nuevo";
            this.Btn_nuevo.Size = new System.Drawing.Size(53, 36);
            this.Btn_nuevo.TabIndex = 0;
            this.Btn_nuevo.Text = "&Nuevo";
            this.Btn_nuevo.ToolTip = "Añade un registro Nuevo.";
            this.Btn_nuevo.Click += new System.EventHandler(this.Btn_nuevo_Click);
            // 
            // Btn_salvar
            // 
            this.Btn_salvar.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_salvar.Name = "Btn_salvar";
            this.Btn_salvar.Size = new System.Drawing.Size(53, 36);
            this.Btn_salvar.TabIndex = 1;
            this.Btn_salvar.Text = "&Salvar";
            this.Btn_salvar.ToolTip = "Guarda los cambios del Registro.";
            this.Btn_salvar.Click += new System.EventHandler(this.Btn_salvar_Click);
            // 
            // Btn_anterior
            // 
            this.Btn_anterior.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_anterior.Name = "Btn_anterior";
            this.Btn_anterior.Size = new System.Drawing.Size(53, 36);
            this.Btn_anterior.TabIndex = 2;
            this.Btn_anterior.Text = "&Anterior";
            this.Btn_anterior.ToolTip = "Va al registro anterior.";
            this.Btn_anterior.Click += new System.EventHandler(this.Btn_anterior_Click);
            // 
            // Btn_proximo
            // 
            this.Btn_proximo.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_proximo.Name = "Btn_proximo";
            this.Btn_proximo.Size = new System.Drawing.Size(53, 36);
            this.Btn_proximo.TabIndex = 3;
            this.Btn_proximo.Text = "&Próximo";
            this.Btn_proximo.ToolTip = "Va al registro siguiente.";
            this.Btn_proximo.Click += new System.EventHandler(this.Btn_proximo_Click);
            // 
            // Btn_imprimir
            // 
            this.Btn_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_imprimir.Name = "Btn_imprimir";
            this.Btn_imprimir.Size = new System.Drawing.Size(53, 36);
            this.Btn_imprimir.TabIndex = 4;
            this.Btn_imprimir.Text = "&Imprimir";
            this.Btn_imprimir.ToolTip = "Imprime la consulta.";
            this.Btn_imprimir.Click += new System.EventHandler(this.Btn_imprimir_Click);
            // 
            // Btn_borrar
            // 
            this.Btn_borrar.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_borrar.Name = "Btn_borrar";
            this.Btn_borrar.Size = new System.Drawing.Size(53, 36);
            this.Btn_borrar.TabIndex = 5;
            this.Btn_borrar.Text = "&Borrar";
            this.Btn_borrar.ToolTip = "Elimina el Registro.";
            this.Btn_borrar.Click += new System.EventHandler(this.Btn_borrar_Click);
            // 
            // Btn_salir
            // 
            this.Btn_salir.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_salir.Name = "Btn_salir";
            this.Btn_salir.Size = new System.Drawing.Size(53, 36);
            this.Btn_salir.TabIndex = 6;
            this.Btn_salir.Text = "Sa&lir";
            this.Btn_salir.ToolTip = "Cierra la pantalla.";
            this.Btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // ControlBotones
            // 
            // La barra se escala con el formulario que la contiene (barra y botones por igual).
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.GbBotones);
            this.Name = "ControlBotones";
            this.Size = new System.Drawing.Size(403, 51);
            ((System.ComponentModel.ISupportInitialize)(this.GbBotones)).EndInit();
            this.GbBotones.ResumeLayout(false);
            this.Flp_botones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public DevExpress.XtraEditors.GroupControl GbBotones;
        internal System.Windows.Forms.FlowLayoutPanel Flp_botones;
        internal DevExpress.XtraEditors.SimpleButton Btn_nuevo;
        internal DevExpress.XtraEditors.SimpleButton Btn_salvar;
        internal DevExpress.XtraEditors.SimpleButton Btn_anterior;
        internal DevExpress.XtraEditors.SimpleButton Btn_proximo;
        internal DevExpress.XtraEditors.SimpleButton Btn_imprimir;
        internal DevExpress.XtraEditors.SimpleButton Btn_borrar;
        internal DevExpress.XtraEditors.SimpleButton Btn_salir;
    }
}
