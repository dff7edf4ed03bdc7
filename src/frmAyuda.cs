/*
 * Shows a read-only help dialog. The caller sets IDAyuda as the window title and DescAyuda as the
 * text before LoadForm, because Load copies them into the form. Closing through Aceptar or the
 * close box disposes frmPrincipal.gobjAyuda and the form itself.
 */
using System;
using System.Windows.Forms;

namespace Duty
{
	public class frmAyuda : frmDialogo
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.TextBox txtAyuda;
		private System.Windows.Forms.Button cmdAceptar;

		public string IDAyuda { get; set; }
		public string DescAyuda { get; set; }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.txtAyuda = new System.Windows.Forms.TextBox();
			this.cmdAceptar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtAyuda
			// 
			this.txtAyuda.Font = new System.Drawing.Font("Arial", 9F);
			this.txtAyuda.Location = new System.Drawing.Point(10, 10);
			this.txtAyuda.Multiline = true;
			this.txtAyuda.ReadOnly = true;
			this.txtAyuda.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtAyuda.Size = new System.Drawing.Size(420, 200);
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Image = Properties.Resources.aceptar;
			this.cmdAceptar.Location = new System.Drawing.Point(171, 220);
			this.cmdAceptar.Size = new System.Drawing.Size(99, 35);
			this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// frmAyuda
			// 
			this.ClientSize = new System.Drawing.Size(440, 265);
			this.Controls.Add(this.txtAyuda);
			this.Controls.Add(this.cmdAceptar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAyuda";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.frmAyuda_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAyuda_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public frmAyuda()
		{
			InitializeComponent();
		}

		public DialogResult LoadForm()
		{
			this.Icon = Properties.Resources.Herramienta;
			return this.ShowDialog();
		}

		private void cmdAceptar_Click(System.Object sender, System.EventArgs e)
		{
			// Libera la instancia del objeto
			frmPrincipal.gobjAyuda.Dispose();
			// Cierra el formulario
			this.Dispose();
		}

		private void frmAyuda_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Any close by the user goes through cmdAceptar_Click, so both ways of leaving free
			// the same objects.
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing) {
				cmdAceptar_Click(null, null);
			}
		}

		private void EjecutarTraduccion()
		{
			//Traducción de los literales en función del idioma
			this.Text = IDAyuda;
			txtAyuda.Text = DescAyuda;
			cmdAceptar.Text = clsFunciones.ObtenerTraduccion(1);
		}

		private void frmAyuda_Load(System.Object sender, System.EventArgs e)
		{
			// Traduce el formulario
			EjecutarTraduccion();
		}
	}
}
