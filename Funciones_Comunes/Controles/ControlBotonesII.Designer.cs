namespace Funciones_Comunes.Controles
{
    partial class ControlBotonesII
    {
        private void InitializeComponent()
        {
            this.Btn_primero = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ultimo = new DevExpress.XtraEditors.SimpleButton();
            this.Flp_botones.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_primero
            // 
            this.Btn_primero.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_primero.Name = "Btn_primero";
            this.Btn_primero.Size = new System.Drawing.Size(53, 36);
            this.Btn_primero.TabIndex = 7;
            this.Btn_primero.Text = "Pri&mero";
            this.Btn_primero.ToolTip = "Va al primer registro.";
            this.Btn_primero.Click += new System.EventHandler(this.Btn_primero_Click);
            // 
            // Btn_ultimo
            // 
            this.Btn_ultimo.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_ultimo.Name = "Btn_ultimo";
            this.Btn_ultimo.Size = new System.Drawing.Size(53, 36);
            this.Btn_ultimo.TabIndex = 8;
            this.Btn_ultimo.Text = "Últi&mo";
            this.Btn_ultimo.ToolTip = "Va al último registro.";
            this.Btn_ultimo.Click += new System.EventHandler(this.Btn_ultimo_Click);
            // 
            // Flp_botones: Nuevo, Salvar, Primero, Anterior, Próximo, Último, Imprimir, Borrar, Salir
            // 
            this.Flp_botones.Controls.Add(this.Btn_primero);
            this.Flp_botones.Controls.Add(this.Btn_ultimo);
            this.Flp_botones.Controls.SetChildIndex(this.Btn_primero, 2);
            this.Flp_botones.Controls.SetChildIndex(this.Btn_ultimo, 5);
            // 
            // ControlBotonesII
            // 
            this.Name = "ControlBotonesII";
            this.Size = new System.Drawing.Size(486, 51);
            this.Flp_botones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        internal DevExpress.XtraEditors.SimpleButton Btn_primero;
        internal DevExpress.XtraEditors.SimpleButton Btn_ultimo;
    }
}
