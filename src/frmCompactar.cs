/*
 * Asks the user to confirm, then compacts the Jet database file in the BD folder under the
 * application's startup path using the JRO COM engine. LoadForm sets the icon and shows the form
 * modally, and Load translates its texts. Ejecutar compacts into a second file, puts that file in
 * place of the original, and then closes through the same path as Salir. That path disposes
 * frmPrincipal.gobjCompactar, sets clsFunciones.gbolEstadoMenus to false and disposes this form.
 */
using System;
using System.Windows.Forms;
using JRO;

namespace Duty
{
	public class frmCompactar : frmDialogo
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox fraCopia;
		private System.Windows.Forms.Label lblCompactar;
		private System.Windows.Forms.Button cmdSalir;
		private System.Windows.Forms.Button cmdEjecutar;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompactar));
			this.fraCopia = new System.Windows.Forms.GroupBox();
			this.lblCompactar = new System.Windows.Forms.Label();
			this.cmdSalir = new System.Windows.Forms.Button();
			this.cmdEjecutar = new System.Windows.Forms.Button();
			this.fraCopia.SuspendLayout();
			this.SuspendLayout();
			// 
			// fraCopia
			// 
			this.fraCopia.Controls.Add(this.lblCompactar);
			this.fraCopia.Controls.Add(this.cmdSalir);
			this.fraCopia.Controls.Add(this.cmdEjecutar);
			this.fraCopia.Font = new System.Drawing.Font("Arial", 9F);
			this.fraCopia.Location = new System.Drawing.Point(5, 0);
			this.fraCopia.Name = "fraCopia";
			this.fraCopia.Size = new System.Drawing.Size(322, 147);
			this.fraCopia.TabIndex = 0;
			this.fraCopia.TabStop = false;
			// 
			// lblCompactar
			// 
			this.lblCompactar.AutoSize = true;
			this.lblCompactar.Font = new System.Drawing.Font("Arial", 9F);
			this.lblCompactar.Location = new System.Drawing.Point(51, 52);
			this.lblCompactar.Name = "lblCompactar";
			this.lblCompactar.Size = new System.Drawing.Size(217, 15);
			this.lblCompactar.TabIndex = 5;
			this.lblCompactar.Text = "¿Desea compactar la Base de Datos?";
			// 
			// cmdSalir
			// 
			this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F);
			this.cmdSalir.Image = Properties.Resources.salir;
			this.cmdSalir.Location = new System.Drawing.Point(163, 105);
			this.cmdSalir.Name = "cmdSalir";
			this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
			this.cmdSalir.Size = new System.Drawing.Size(99, 35);
			this.cmdSalir.TabIndex = 2;
			this.cmdSalir.Text = "&Salir";
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.UseVisualStyleBackColor = true;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// cmdEjecutar
			// 
			this.cmdEjecutar.Font = new System.Drawing.Font("Arial", 9F);
			this.cmdEjecutar.Image = Properties.Resources.Cargar1;
			this.cmdEjecutar.Location = new System.Drawing.Point(58, 105);
			this.cmdEjecutar.Name = "cmdEjecutar";
			this.cmdEjecutar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdEjecutar.Size = new System.Drawing.Size(99, 35);
			this.cmdEjecutar.TabIndex = 1;
			this.cmdEjecutar.Text = "&Ejecutar";
			this.cmdEjecutar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdEjecutar.UseVisualStyleBackColor = true;
			this.cmdEjecutar.Click += new System.EventHandler(this.cmdEjecutar_Click);
			// 
			// frmCompactar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(330, 152);
			this.Controls.Add(this.fraCopia);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCompactar";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Compactar Base de Datos";
			this.Load += new System.EventHandler(this.frmCompactar_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCompactar_FormClosing);
			this.fraCopia.ResumeLayout(false);
			this.fraCopia.PerformLayout();
			this.ResumeLayout(false);

		}

		public frmCompactar()
		{
			InitializeComponent();
		}

		public DialogResult LoadForm()
		{
			// Sets the icon from resources on every call, replacing the one assigned in
			// InitializeComponent.
			this.Icon = Properties.Resources.Herramienta;
			return this.ShowDialog();
		}

		/// <summary>
		/// Both a user close and a successful compaction end here, so gbolEstadoMenus is set to
		/// false on either path.
		/// </summary>
		private void cmdSalir_Click(System.Object sender, System.EventArgs e)
		{
			// Libera la instancia del objeto
			frmPrincipal.gobjCompactar.Dispose();
			// Cambia el estado a los menus
			clsFunciones.gbolEstadoMenus = false;
			// Cierra el formulario
			this.Dispose();
		}

		private void frmCompactar_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Only a close started by the user runs the Salir cleanup.
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing) {
				cmdSalir_Click(null, null);
			}
		}

		private void cmdEjecutar_Click(System.Object sender, System.EventArgs e)
		{
			//Compactar la Base de Datos situada en la carpeta de la aplicación
			try {
				// Both connection strings name the Jet 4.0 OLE DB provider, which must be
				// available for CompactDatabase to run.
				JRO.JetEngine Bd = new JRO.JetEngineClass();
				string strEnvioDatosBd;
				string strDevolverDatosBd;
				// The source is the database named in gtypAccesoDatos, opened with its stored
				// password.
				strEnvioDatosBd = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + System.Windows.Forms.Application.StartupPath + "\\BD\\" + clsFunciones.gtypAccesoDatos.gstrBaseDatos + ";Jet OLEDB:Database Password=" + clsFunciones.gtypAccesoDatos.gstrContrasena;
				// The compacted copy goes next to the original, with "2" appended to the file name
				// and the same password. For example, Tareas.db becomes Tareas.db2 and is later
				// renamed back.
				strDevolverDatosBd = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + System.Windows.Forms.Application.StartupPath + "\\BD\\" + clsFunciones.gtypAccesoDatos.gstrBaseDatos + "2" + ";Jet OLEDB:Database Password=" + clsFunciones.gtypAccesoDatos.gstrContrasena;

				// The original file is not touched by this call; it is replaced only after the
				// call returns without an exception.
				Bd.CompactDatabase(strEnvioDatosBd, strDevolverDatosBd);
				// The success message appears before the delete and rename below are run.
				System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(100), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				// The delete followed by the move puts the compacted copy under the original name.
				// If either step throws, the catch shows the error and the form stays open without
				// passing through cmdSalir_Click.
				System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\BD\\" + clsFunciones.gtypAccesoDatos.gstrBaseDatos);
				System.IO.File.Move(System.Windows.Forms.Application.StartupPath + "\\BD\\" + clsFunciones.gtypAccesoDatos.gstrBaseDatos + "2", System.Windows.Forms.Application.StartupPath + "\\BD\\" + clsFunciones.gtypAccesoDatos.gstrBaseDatos);

				// Cierra el formulario
				cmdSalir_Click(null, null);
			} catch (Exception exc) {
				// The message box title joins the product name and the stored version.
				System.Windows.Forms.MessageBox.Show(exc.Message, System.Windows.Forms.Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
			}
		}

		private void EjecutarTraduccion()
		{
			//Traducción de los literales en función del idioma
			this.Text = clsFunciones.ObtenerTraduccion(28);
			lblCompactar.Text = clsFunciones.ObtenerTraduccion(99);
			cmdEjecutar.Text = clsFunciones.ObtenerTraduccion(91);
			cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
		}

		private void frmCompactar_Load(System.Object sender, System.EventArgs e)
		{
			// Traduce el formulario
			EjecutarTraduccion();
		}
	}
}
