namespace Anexo6
{
    partial class frmVisor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblLibro = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFecha = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblOportunidad = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblIndicador = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCatalogo = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblArchivo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCantidadFilas = new System.Windows.Forms.Label();
            this.dgv_Visor = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Visor)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 20);
            this.label1.Text = "Libro";
            // 
            // lblLibro
            // 
            this.lblLibro.Location = new System.Drawing.Point(175, 12);
            this.lblLibro.Name = "lblLibro";
            this.lblLibro.Size = new System.Drawing.Size(600, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 20);
            this.label2.Text = "Fecha";
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(175, 34);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(600, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 20);
            this.label3.Text = "Oportunidad";
            // 
            // lblOportunidad
            // 
            this.lblOportunidad.Location = new System.Drawing.Point(175, 56);
            this.lblOportunidad.Name = "lblOportunidad";
            this.lblOportunidad.Size = new System.Drawing.Size(600, 20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 20);
            this.label4.Text = "Indicador de operaciones";
            // 
            // lblIndicador
            // 
            this.lblIndicador.Location = new System.Drawing.Point(175, 78);
            this.lblIndicador.Name = "lblIndicador";
            this.lblIndicador.Size = new System.Drawing.Size(600, 20);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 20);
            this.label5.Text = "Código de catálogo";
            // 
            // lblCatalogo
            // 
            this.lblCatalogo.Location = new System.Drawing.Point(175, 100);
            this.lblCatalogo.Name = "lblCatalogo";
            this.lblCatalogo.Size = new System.Drawing.Size(600, 20);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 20);
            this.label6.Text = "Archivo";
            // 
            // lblArchivo
            // 
            this.lblArchivo.Location = new System.Drawing.Point(175, 122);
            this.lblArchivo.Name = "lblArchivo";
            this.lblArchivo.Size = new System.Drawing.Size(600, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 20);
            this.label7.Text = "Nro. De Filas:";
            // 
            // lblCantidadFilas
            // 
            this.lblCantidadFilas.Location = new System.Drawing.Point(175, 144);
            this.lblCantidadFilas.Name = "lblCantidadFilas";
            this.lblCantidadFilas.Size = new System.Drawing.Size(600, 20);
            // 
            // dgv_Visor
            // 
            this.dgv_Visor.AllowUserToAddRows = false;
            this.dgv_Visor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Visor.Location = new System.Drawing.Point(12, 170);
            this.dgv_Visor.Name = "dgv_Visor";
            this.dgv_Visor.ReadOnly = true;
            this.dgv_Visor.Size = new System.Drawing.Size(1125, 510);
            // 
            // frmVisor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1149, 695);
            this.Controls.Add(this.dgv_Visor);
            this.Controls.Add(this.lblLibro);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblOportunidad);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblIndicador);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblCatalogo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblArchivo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblCantidadFilas);
            this.Controls.Add(this.label7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmVisor";
            this.Text = "Visor";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Visor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblLibro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblOportunidad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblIndicador;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCatalogo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblArchivo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblCantidadFilas;
        private System.Windows.Forms.DataGridView dgv_Visor;
    }
}
