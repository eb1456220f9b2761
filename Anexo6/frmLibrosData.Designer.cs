namespace Anexo6
{
    partial class frmLibrosData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLibrosData));
            this.label1 = new System.Windows.Forms.Label();
            this.txtFecha = new System.Windows.Forms.TextBox();
            this.dgv_Libro = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCantidadFilas = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNombreArchivo = new System.Windows.Forms.TextBox();
            this.btnMostrartxt = new System.Windows.Forms.Button();
            this.btn_GenerarExcel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblObservacion = new System.Windows.Forms.Label();
            this.dtmAnioDia = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbxCatalogo = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbxOperaciones = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbxOportunidad = new System.Windows.Forms.ComboBox();
            this.btnProcesar = new System.Windows.Forms.Button();
            this.btnVisor = new System.Windows.Forms.Button();
            this.btnGenerar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Libro)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.label1.Location = new System.Drawing.Point(50, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Fecha de presentación";
            // 
            // txtFecha
            // 
            this.txtFecha.Enabled = false;
            this.txtFecha.Location = new System.Drawing.Point(187, 74);
            this.txtFecha.Multiline = true;
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.Size = new System.Drawing.Size(121, 25);
            this.txtFecha.TabIndex = 1;
            // 
            // dgv_Libro
            // 
            this.dgv_Libro.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgv_Libro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Libro.GridColor = System.Drawing.SystemColors.ButtonFace;
            this.dgv_Libro.Location = new System.Drawing.Point(53, 119);
            this.dgv_Libro.Name = "dgv_Libro";
            this.dgv_Libro.Size = new System.Drawing.Size(782, 372);
            this.dgv_Libro.TabIndex = 2;
            this.dgv_Libro.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Libro_CellClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.label2.Location = new System.Drawing.Point(50, 525);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Nro. De Filas:";
            // 
            // lblCantidadFilas
            // 
            this.lblCantidadFilas.AutoSize = true;
            this.lblCantidadFilas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidadFilas.Location = new System.Drawing.Point(127, 526);
            this.lblCantidadFilas.Name = "lblCantidadFilas";
            this.lblCantidadFilas.Size = new System.Drawing.Size(14, 13);
            this.lblCantidadFilas.TabIndex = 4;
            this.lblCantidadFilas.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.label4.Location = new System.Drawing.Point(169, 525);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "Archivo Txt del Libro";
            // 
            // txtNombreArchivo
            // 
            this.txtNombreArchivo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreArchivo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.txtNombreArchivo.Location = new System.Drawing.Point(295, 521);
            this.txtNombreArchivo.Name = "txtNombreArchivo";
            this.txtNombreArchivo.Size = new System.Drawing.Size(221, 22);
            this.txtNombreArchivo.TabIndex = 6;
            // 
            // btnMostrartxt
            // 
            this.btnMostrartxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.btnMostrartxt.FlatAppearance.BorderSize = 0;
            this.btnMostrartxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMostrartxt.ForeColor = System.Drawing.Color.White;
            this.btnMostrartxt.Location = new System.Drawing.Point(295, 549);
            this.btnMostrartxt.Name = "btnMostrartxt";
            this.btnMostrartxt.Size = new System.Drawing.Size(221, 23);
            this.btnMostrartxt.TabIndex = 8;
            this.btnMostrartxt.Text = "Abrir ubicacion de txt";
            this.btnMostrartxt.UseVisualStyleBackColor = false;
            this.btnMostrartxt.Click += new System.EventHandler(this.btnMostrartxt_Click);
            // 
            // btn_GenerarExcel
            // 
            this.btn_GenerarExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(133)))));
            this.btn_GenerarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_GenerarExcel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_GenerarExcel.Location = new System.Drawing.Point(653, 518);
            this.btn_GenerarExcel.Name = "btn_GenerarExcel";
            this.btn_GenerarExcel.Size = new System.Drawing.Size(102, 28);
            this.btn_GenerarExcel.TabIndex = 9;
            this.btn_GenerarExcel.Text = "Generar Excel";
            this.btn_GenerarExcel.UseVisualStyleBackColor = true;
            this.btn_GenerarExcel.Click += new System.EventHandler(this.btn_GenerarExcel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblDescripcion);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.groupBox1.Location = new System.Drawing.Point(856, 113);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(195, 121);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Descripción";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(9, 29);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(0, 14);
            this.lblDescripcion.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblObservacion);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.groupBox2.Location = new System.Drawing.Point(856, 238);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(205, 253);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Observacion";
            // 
            // lblObservacion
            // 
            this.lblObservacion.AutoSize = true;
            this.lblObservacion.Location = new System.Drawing.Point(9, 29);
            this.lblObservacion.Name = "lblObservacion";
            this.lblObservacion.Size = new System.Drawing.Size(0, 14);
            this.lblObservacion.TabIndex = 0;
            // 
            // dtmAnioDia
            // 
            this.dtmAnioDia.FormattingEnabled = true;
            this.dtmAnioDia.Location = new System.Drawing.Point(187, 33);
            this.dtmAnioDia.Name = "dtmAnioDia";
            this.dtmAnioDia.Size = new System.Drawing.Size(121, 21);
            this.dtmAnioDia.TabIndex = 12;
            this.dtmAnioDia.SelectionChangeCommitted += new System.EventHandler(this.dtmAnioDia_SelectionChangeCommitted);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.label6.Location = new System.Drawing.Point(112, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "Anio /  Mes";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.label7.Location = new System.Drawing.Point(362, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 14);
            this.label7.TabIndex = 15;
            this.label7.Text = "Código de Catálogo";
            // 
            // cbxCatalogo
            // 
            this.cbxCatalogo.BackColor = System.Drawing.Color.White;
            this.cbxCatalogo.DropDownWidth = 600;
            this.cbxCatalogo.FormattingEnabled = true;
            this.cbxCatalogo.Location = new System.Drawing.Point(481, 33);
            this.cbxCatalogo.Name = "cbxCatalogo";
            this.cbxCatalogo.Size = new System.Drawing.Size(171, 21);
            this.cbxCatalogo.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.label8.Location = new System.Drawing.Point(329, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(146, 14);
            this.label8.TabIndex = 19;
            this.label8.Text = "Indicador de Operaciones";
            // 
            // cbxOperaciones
            // 
            this.cbxOperaciones.DropDownWidth = 380;
            this.cbxOperaciones.FormattingEnabled = true;
            this.cbxOperaciones.Location = new System.Drawing.Point(481, 76);
            this.cbxOperaciones.Name = "cbxOperaciones";
            this.cbxOperaciones.Size = new System.Drawing.Size(171, 21);
            this.cbxOperaciones.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.label9.Location = new System.Drawing.Point(678, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 34);
            this.label9.TabIndex = 17;
            this.label9.Text = "Oportunidad de presentación EEFF";
            // 
            // cbxOportunidad
            // 
            this.cbxOportunidad.DropDownWidth = 1000;
            this.cbxOportunidad.FormattingEnabled = true;
            this.cbxOportunidad.Location = new System.Drawing.Point(795, 33);
            this.cbxOportunidad.Name = "cbxOportunidad";
            this.cbxOportunidad.Size = new System.Drawing.Size(171, 21);
            this.cbxOportunidad.TabIndex = 16;
            // 
            // btnProcesar
            // 
            this.btnProcesar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnProcesar.FlatAppearance.BorderSize = 0;
            this.btnProcesar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProcesar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProcesar.ForeColor = System.Drawing.Color.White;
            this.btnProcesar.Location = new System.Drawing.Point(842, 70);
            this.btnProcesar.Name = "btnProcesar";
            this.btnProcesar.Size = new System.Drawing.Size(124, 27);
            this.btnProcesar.TabIndex = 20;
            this.btnProcesar.Text = "Procesar";
            this.btnProcesar.UseVisualStyleBackColor = false;
            this.btnProcesar.Click += new System.EventHandler(this.btnProcesar_Click);
            // 
            // btnVisor
            // 
            this.btnVisor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(133)))));
            this.btnVisor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisor.Location = new System.Drawing.Point(758, 518);
            this.btnVisor.Name = "btnVisor";
            this.btnVisor.Size = new System.Drawing.Size(102, 28);
            this.btnVisor.TabIndex = 21;
            this.btnVisor.Text = "Mostrar Visor";
            this.btnVisor.UseVisualStyleBackColor = true;
            this.btnVisor.Click += new System.EventHandler(this.btnVisor_Click);
            // 
            // btnGenerar
            // 
            this.btnGenerar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.btnGenerar.FlatAppearance.BorderSize = 0;
            this.btnGenerar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerar.ForeColor = System.Drawing.Color.White;
            this.btnGenerar.Location = new System.Drawing.Point(548, 518);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(102, 28);
            this.btnGenerar.TabIndex = 7;
            this.btnGenerar.Text = "Generar";
            this.btnGenerar.UseVisualStyleBackColor = false;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // frmLibrosData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1149, 695);
            this.Controls.Add(this.btnVisor);
            this.Controls.Add(this.btnProcesar);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbxOperaciones);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbxOportunidad);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbxCatalogo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtmAnioDia);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_GenerarExcel);
            this.Controls.Add(this.btnMostrartxt);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.txtNombreArchivo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblCantidadFilas);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgv_Libro);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLibrosData";
            this.Text = "LibrosData";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Libro)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFecha;
        private System.Windows.Forms.DataGridView dgv_Libro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCantidadFilas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNombreArchivo;
        private System.Windows.Forms.Button btnMostrartxt;
        private System.Windows.Forms.Button btnGenerar;
        private System.Windows.Forms.Button btn_GenerarExcel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblObservacion;
        private System.Windows.Forms.ComboBox dtmAnioDia;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbxCatalogo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbxOperaciones;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbxOportunidad;
        private System.Windows.Forms.Button btnProcesar;
        private System.Windows.Forms.Button btnVisor;
    }
}
