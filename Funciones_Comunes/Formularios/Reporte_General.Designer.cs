namespace Funciones_Comunes.Formularios
{
    partial class Reporte_General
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.visor_reporte = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // visor_reporte
            // 
            this.visor_reporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visor_reporte.Location = new System.Drawing.Point(0, 0);
            this.visor_reporte.Name = "visor_reporte";
            this.visor_reporte.Size = new System.Drawing.Size(984, 661);
            this.visor_reporte.TabIndex = 0;
            // 
            // Reporte_General
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.visor_reporte);
            this.Name = "Reporte_General";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer visor_reporte;
    }
}
