/*
 * Shared shell for one-step utility dialogs: a question label, Ejecutar and Salir. Subclasses set
 * gintTitulo and gintPregunta in their constructor, since Load reads them for the texts, and
 * override Ejecutar to do the work.
 */
using System;
using System.Windows.Forms;

namespace Duty
{
	// Base de las utilidades que, como frmCompactar, hacen una pregunta y tienen Ejecutar y Salir
	public class frmUtilidad : frmDialogo
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.GroupBox fraUtilidad;
		public System.Windows.Forms.Label lblPregunta;
		public System.Windows.Forms.Button cmdSalir;
		public System.Windows.Forms.Button cmdEjecutar;
		protected int gintTitulo;
		protected int gintPregunta;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.fraUtilidad = new System.Windows.Forms.GroupBox();
			this.lblPregunta = new System.Windows.Forms.Label();
			this.cmdSalir = new System.Windows.Forms.Button();
			this.cmdEjecutar = new System.Windows.Forms.Button();
			this.fraUtilidad.SuspendLayout();
			this.SuspendLayout();
			// 
			// fraUtilidad
			// 
			this.fraUtilidad.Controls.Add(this.lblPregunta);
			this.fraUtilidad.Controls.Add(this.cmdSalir);
			this.fraUtilidad.Controls.Add(this.cmdEjecutar);
			this.fraUtilidad.Font = new System.Drawing.Font("Arial", 9F);
			this.fraUtilidad.Location = new System.Drawing.Point(5, 0);
			this.fraUtilidad.Size = new System.Drawing.Size(322, 147);
			// 
			// lblPregunta
			// 
			this.lblPregunta.Location = new System.Drawing.Point(15, 30);
			this.lblPregunta.Size = new System.Drawing.Size(292, 60);
			this.lblPregunta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdSalir
			// 
			this.cmdSalir.Image = Properties.Resources.salir;
			this.cmdSalir.Location = new System.Drawing.Point(163, 105);
			this.cmdSalir.Size = new System.Drawing.Size(99, 35);
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// cmdEjecutar
			// 
			this.cmdEjecutar.Image = Properties.Resources.Cargar1;
			this.cmdEjecutar.Location = new System.Drawing.Point(58, 105);
			this.cmdEjecutar.Size = new System.Drawing.Size(99, 35);
			this.cmdEjecutar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdEjecutar.Click += new System.EventHandler(this.cmdEjecutar_Click);
			// 
			// frmUtilidad
			// 
			this.ClientSize = new System.Drawing.Size(330, 152);
			this.Controls.Add(this.fraUtilidad);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmUtilidad_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUtilidad_FormClosing);
			this.fraUtilidad.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public frmUtilidad()
		{
			InitializeComponent();
		}

		public DialogResult LoadForm()
		{
			this.Icon = Properties.Resources.Herramienta;
			return this.ShowDialog();
		}

		// El trabajo de la utilidad; devuelve el mensaje final, o null si no se ha hecho
		protected virtual string Ejecutar()
		{
			// Because the base returns null, the Ejecutar button does nothing until a subclass
			// overrides this.
			return null;
		}

		private void cmdSalir_Click(System.Object sender, System.EventArgs e)
		{
			// Cierra el formulario
			this.Dispose();
		}

		private void frmUtilidad_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The IsDisposed test stops a second dispose when Salir or Ejecutar has already
			// disposed the form.
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing && !this.IsDisposed) {
				cmdSalir_Click(null, null);
			}
		}

		private void cmdEjecutar_Click(System.Object sender, System.EventArgs e)
		{
			try {
				string strMensaje = Ejecutar();
				// A null result keeps the dialog open, for example after a refused confirmation,
				// so the user can try again.
				if (strMensaje == null)
					return;
				// A message means the work is done: it is shown, and then the form is disposed.
				MessageBox.Show(strMensaje, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Cierra el formulario
				cmdSalir_Click(null, null);
			} catch (Exception exc) {
				// Any exception from Ejecutar is shown with the version in the title, and the form
				// stays open.
				MessageBox.Show(exc.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void EjecutarTraduccion()
		{
			//Traducción de los literales en función del idioma
			this.Text = clsFunciones.ObtenerTraduccion(gintTitulo);
			lblPregunta.Text = clsFunciones.ObtenerTraduccion(gintPregunta);
			cmdEjecutar.Text = clsFunciones.ObtenerTraduccion(91);
			cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
		}

		private void frmUtilidad_Load(System.Object sender, System.EventArgs e)
		{
			// Traduce el formulario
			EjecutarTraduccion();
		}
	}
}
