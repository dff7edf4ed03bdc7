/*
 * Shows the application's modal about dialog. LoadForm opens it with ShowDialog, and on Load
 * EjecutarTraduccion overwrites the designer texts with translated strings and application data
 * taken from clsFunciones. Clicking either image opens a web page through the shell. Aceptar, or a
 * close by the user, disposes both frmPrincipal.gobjAcercaDe and this form.
 */
using System;
using System.Windows.Forms;

namespace Duty
{
	public class frmAcercaDe : frmDialogo
	{

		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Button cmdAceptar;
		private System.Windows.Forms.Label lblWeb;
		private System.Windows.Forms.GroupBox fraAcercaDe;
		private System.Windows.Forms.Label lblPrimeraLinea;
		private System.Windows.Forms.Label lblSegundaLinea;
		private System.Windows.Forms.Label lblFecha;
		private System.Windows.Forms.Label lblLicencia;
		private System.Windows.Forms.Label lblEmail;
		private PictureBox imgJalriTo;
		private PictureBox imgPrincipal;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcercaDe));
			this.cmdAceptar = new System.Windows.Forms.Button();
			this.lblWeb = new System.Windows.Forms.Label();
			this.fraAcercaDe = new System.Windows.Forms.GroupBox();
			this.lblEmail = new System.Windows.Forms.Label();
			this.lblLicencia = new System.Windows.Forms.Label();
			this.lblFecha = new System.Windows.Forms.Label();
			this.lblSegundaLinea = new System.Windows.Forms.Label();
			this.lblPrimeraLinea = new System.Windows.Forms.Label();
			this.imgJalriTo = new System.Windows.Forms.PictureBox();
			this.imgPrincipal = new System.Windows.Forms.PictureBox();
			this.fraAcercaDe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgJalriTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgPrincipal)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Font = new System.Drawing.Font("Arial", 9F);
			this.cmdAceptar.Image = Properties.Resources.aceptar;
			this.cmdAceptar.Location = new System.Drawing.Point(171, 341);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdAceptar.Size = new System.Drawing.Size(99, 35);
			this.cmdAceptar.TabIndex = 1;
			this.cmdAceptar.Text = "&Aceptar";
			this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAceptar.UseVisualStyleBackColor = true;
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// lblWeb
			// 
			this.lblWeb.Font = new System.Drawing.Font("Arial", 9F);
			this.lblWeb.Location = new System.Drawing.Point(135, 318);
			this.lblWeb.Name = "lblWeb";
			this.lblWeb.Size = new System.Drawing.Size(265, 15);
			this.lblWeb.TabIndex = 4;
			this.lblWeb.Text = "www.vendor.example";
			this.lblWeb.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// fraAcercaDe
			// 
			this.fraAcercaDe.Controls.Add(this.lblEmail);
			this.fraAcercaDe.Controls.Add(this.lblLicencia);
			this.fraAcercaDe.Controls.Add(this.lblFecha);
			this.fraAcercaDe.Controls.Add(this.lblSegundaLinea);
			this.fraAcercaDe.Controls.Add(this.lblPrimeraLinea);
			this.fraAcercaDe.Font = new System.Drawing.Font("Arial", 9F);
			this.fraAcercaDe.Location = new System.Drawing.Point(34, 124);
			this.fraAcercaDe.Name = "fraAcercaDe";
			this.fraAcercaDe.Size = new System.Drawing.Size(365, 121);
			this.fraAcercaDe.TabIndex = 0;
			this.fraAcercaDe.TabStop = false;
			this.fraAcercaDe.Text = "groupBox1";
			// 
			// lblEmail
			// 
			this.lblEmail.AutoSize = true;
			this.lblEmail.Font = new System.Drawing.Font("Arial", 9F);
			this.lblEmail.Location = new System.Drawing.Point(7, 54);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(271, 15);
			this.lblEmail.TabIndex = 10;
			this.lblEmail.Text = "Licencia FreeWare (libre uso y libre distribución)";
			// 
			// lblLicencia
			// 
			this.lblLicencia.AutoSize = true;
			this.lblLicencia.Font = new System.Drawing.Font("Arial", 9F);
			this.lblLicencia.Location = new System.Drawing.Point(6, 69);
			this.lblLicencia.Name = "lblLicencia";
			this.lblLicencia.Size = new System.Drawing.Size(271, 15);
			this.lblLicencia.TabIndex = 9;
			this.lblLicencia.Text = "Licencia FreeWare (libre uso y libre distribución)";
			// 
			// lblFecha
			// 
			this.lblFecha.AutoSize = true;
			this.lblFecha.Font = new System.Drawing.Font("Arial", 9F);
			this.lblFecha.Location = new System.Drawing.Point(78, 94);
			this.lblFecha.Name = "lblFecha";
			this.lblFecha.Size = new System.Drawing.Size(200, 15);
			this.lblFecha.TabIndex = 7;
			this.lblFecha.Text = "Fecha de Lanzamiento: 01/12/2015";
			// 
			// lblSegundaLinea
			// 
			this.lblSegundaLinea.AutoSize = true;
			this.lblSegundaLinea.Font = new System.Drawing.Font("Arial", 9F);
			this.lblSegundaLinea.Location = new System.Drawing.Point(6, 39);
			this.lblSegundaLinea.Name = "lblSegundaLinea";
			this.lblSegundaLinea.Size = new System.Drawing.Size(202, 15);
			this.lblSegundaLinea.TabIndex = 6;
			this.lblSegundaLinea.Text = "Análisis y Desarrollo: Juan Pérez.";
			// 
			// lblPrimeraLinea
			// 
			this.lblPrimeraLinea.AutoSize = true;
			this.lblPrimeraLinea.Font = new System.Drawing.Font("Arial", 9F);
			this.lblPrimeraLinea.Location = new System.Drawing.Point(6, 24);
			this.lblPrimeraLinea.Name = "lblPrimeraLinea";
			this.lblPrimeraLinea.Size = new System.Drawing.Size(315, 15);
			this.lblPrimeraLinea.TabIndex = 5;
			this.lblPrimeraLinea.Text = "Gestor de Tareas para Desarrolladores de Aplicaciones.";
			// 
			// imgJalriTo
			// 
			this.imgJalriTo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.imgJalriTo.Image = (System.Drawing.Image)(resources.GetObject("imgJalriTo.Image"));
			this.imgJalriTo.Location = new System.Drawing.Point(35, 251);
			this.imgJalriTo.Name = "imgJalriTo";
			this.imgJalriTo.Size = new System.Drawing.Size(365, 82);
			this.imgJalriTo.TabIndex = 8;
			this.imgJalriTo.TabStop = false;
			this.imgJalriTo.Click += new System.EventHandler(this.imgJalriTo_Click);
			// 
			// imgPrincipal
			// 
			this.imgPrincipal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.imgPrincipal.Image = Properties.Resources.Logo_Small;
			this.imgPrincipal.Location = new System.Drawing.Point(21, 7);
			this.imgPrincipal.Name = "imgPrincipal";
			this.imgPrincipal.Size = new System.Drawing.Size(365, 111);
			this.imgPrincipal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.imgPrincipal.TabIndex = 9;
			this.imgPrincipal.TabStop = false;
			this.imgPrincipal.Click += new System.EventHandler(this.imgPrincipal_Click);
			// 
			// frmAcercaDe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(435, 388);
			this.Controls.Add(this.imgPrincipal);
			this.Controls.Add(this.fraAcercaDe);
			this.Controls.Add(this.lblWeb);
			this.Controls.Add(this.cmdAceptar);
			this.Controls.Add(this.imgJalriTo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAcercaDe";
			this.Padding = new System.Windows.Forms.Padding(9);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Acerca de Duty";
			this.Load += new System.EventHandler(this.frmAcercaDe_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAcercaDe_FormClosing);
			this.fraAcercaDe.ResumeLayout(false);
			this.fraAcercaDe.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgJalriTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgPrincipal)).EndInit();
			this.ResumeLayout(false);

		}

		public frmAcercaDe()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Blocks until the dialog closes and returns its DialogResult; when it is closed through
		/// Aceptar or the close box, the form has already been disposed by then.
		/// </summary>
		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}

		private void cmdAceptar_Click(System.Object sender, System.EventArgs e)
		{
			// Libera la instancia del objeto
			frmPrincipal.gobjAcercaDe.Dispose();

			// Cierra el formulario
			this.Dispose();
		}

		private void frmAcercaDe_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Only a close started by the user runs the Aceptar cleanup; closes for other reasons
			// skip disposing frmPrincipal.gobjAcercaDe here.
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing) {
				cmdAceptar_Click(null, null);
			}
		}

		private void EjecutarTraduccion()
		{
			//Traducción de los literales en función del idioma
			this.Text = clsFunciones.ObtenerTraduccion(15);
			cmdAceptar.Text = clsFunciones.ObtenerTraduccion(1);
			// The date is formatted with the current culture's short date pattern, so the designer
			// text in lblFecha is always replaced at load.
			lblFecha.Text = clsFunciones.ObtenerTraduccion(77) + ": " + clsFunciones.gtypDatosAplicacion.gdatFecha.ToShortDateString();
			// The group box caption is built as the application name followed by a translated
			// label and the version in parentheses, with one space added at each end.
			fraAcercaDe.Text = " " + clsFunciones.gtypDatosAplicacion.gstrNombre + " (" + clsFunciones.ObtenerTraduccion(78) + " " + clsFunciones.gtypDatosAplicacion.gstrVersion + ") ";
			lblEmail.Text = clsFunciones.ObtenerTraduccion(79) + ": " + clsFunciones.gtypDatosAplicacion.gstrEmail;
			lblSegundaLinea.Text = clsFunciones.ObtenerTraduccion(80);
			lblPrimeraLinea.Text = clsFunciones.ObtenerTraduccion(81);
			lblLicencia.Text = clsFunciones.ObtenerTraduccion(82);
		}

		private void frmAcercaDe_Load(System.Object sender, System.EventArgs e)
		{
			// Traduce el formulario
			EjecutarTraduccion();
		}

		private void imgJalriTo_Click(System.Object sender, System.EventArgs e)
		{
			//Abre el explorador web en la página principal del autor
			System.Diagnostics.Process.Start("http://www.vendor.example");
		}

		private void imgPrincipal_Click(System.Object sender, System.EventArgs e)
		{
			// Any active language other than "es" opens the second page.
			if (clsFunciones.gstrIdiomaActivo == "es") {
				System.Diagnostics.Process.Start("http://www.vendor.example/?p=556");
			} else {
				System.Diagnostics.Process.Start("http://www.vendor.example/?p=552");
			}
		}
	}
}
