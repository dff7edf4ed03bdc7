/*
 * Shows a password-change dialog for the user IDUsuario, whose current password the caller
 * supplies in ClaveActual. Aceptar checks the typed current password, then that the new one is not
 * empty, then that it was repeated identically. On success it writes the new password to Usuarios
 * and closes through cmdSalir_Click. With Origen set to "Utilidades", the password held in
 * clsFunciones.gtypUsuarioActivo is updated as well.
 */
using System;
using System.Windows.Forms;

namespace Duty
{
	public class frmCambiarClave : frmDialogo
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox fraClave;
		private System.Windows.Forms.Label lblClaveActual;
		private System.Windows.Forms.Label lblClaveNueva;
		private System.Windows.Forms.Label lblClaveRepetida;
		public System.Windows.Forms.TextBox txtClaveActual;
		public System.Windows.Forms.TextBox txtClaveNueva;
		public System.Windows.Forms.TextBox txtClaveRepetida;
		public System.Windows.Forms.Button cmdAceptar;
		public System.Windows.Forms.Button cmdSalir;

		public int IDUsuario { get; set; }
		public string ClaveActual { get; set; }
		public string Origen { get; set; }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.fraClave = new System.Windows.Forms.GroupBox();
			this.lblClaveActual = new System.Windows.Forms.Label();
			this.lblClaveNueva = new System.Windows.Forms.Label();
			this.lblClaveRepetida = new System.Windows.Forms.Label();
			this.txtClaveActual = new System.Windows.Forms.TextBox();
			this.txtClaveNueva = new System.Windows.Forms.TextBox();
			this.txtClaveRepetida = new System.Windows.Forms.TextBox();
			this.cmdAceptar = new System.Windows.Forms.Button();
			this.cmdSalir = new System.Windows.Forms.Button();
			this.fraClave.SuspendLayout();
			this.SuspendLayout();
			// 
			// fraClave
			// 
			this.fraClave.Controls.Add(this.lblClaveActual);
			this.fraClave.Controls.Add(this.txtClaveActual);
			this.fraClave.Controls.Add(this.lblClaveNueva);
			this.fraClave.Controls.Add(this.txtClaveNueva);
			this.fraClave.Controls.Add(this.lblClaveRepetida);
			this.fraClave.Controls.Add(this.txtClaveRepetida);
			this.fraClave.Controls.Add(this.cmdAceptar);
			this.fraClave.Controls.Add(this.cmdSalir);
			this.fraClave.Font = new System.Drawing.Font("Arial", 9F);
			this.fraClave.Location = new System.Drawing.Point(5, 0);
			this.fraClave.Size = new System.Drawing.Size(352, 167);
			// 
			// lblClaveActual, txtClaveActual, lblClaveNueva, txtClaveNueva, lblClaveRepetida, txtClaveRepetida
			// 
			this.lblClaveActual.Location = new System.Drawing.Point(15, 27);
			this.lblClaveActual.Size = new System.Drawing.Size(140, 15);
			this.txtClaveActual.Location = new System.Drawing.Point(160, 24);
			this.txtClaveActual.Size = new System.Drawing.Size(175, 21);
			this.txtClaveActual.UseSystemPasswordChar = true;
			this.lblClaveNueva.Location = new System.Drawing.Point(15, 57);
			this.lblClaveNueva.Size = new System.Drawing.Size(140, 15);
			this.txtClaveNueva.Location = new System.Drawing.Point(160, 54);
			this.txtClaveNueva.Size = new System.Drawing.Size(175, 21);
			this.txtClaveNueva.UseSystemPasswordChar = true;
			this.lblClaveRepetida.Location = new System.Drawing.Point(15, 87);
			this.lblClaveRepetida.Size = new System.Drawing.Size(140, 15);
			this.txtClaveRepetida.Location = new System.Drawing.Point(160, 84);
			this.txtClaveRepetida.Size = new System.Drawing.Size(175, 21);
			this.txtClaveRepetida.UseSystemPasswordChar = true;
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Image = Properties.Resources.aceptar;
			this.cmdAceptar.Location = new System.Drawing.Point(73, 123);
			this.cmdAceptar.Size = new System.Drawing.Size(99, 35);
			this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// cmdSalir
			// 
			this.cmdSalir.Image = Properties.Resources.salir;
			this.cmdSalir.Location = new System.Drawing.Point(178, 123);
			this.cmdSalir.Size = new System.Drawing.Size(99, 35);
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// frmCambiarClave
			// 
			this.ClientSize = new System.Drawing.Size(362, 172);
			this.Controls.Add(this.fraClave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCambiarClave";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmCambiarClave_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCambiarClave_FormClosing);
			this.fraClave.ResumeLayout(false);
			this.fraClave.PerformLayout();
			this.ResumeLayout(false);
		}

		public frmCambiarClave()
		{
			InitializeComponent();
		}

		public DialogResult LoadForm()
		{
			this.Icon = Properties.Resources.Herramienta;
			return this.ShowDialog();
		}

		private void cmdSalir_Click(System.Object sender, System.EventArgs e)
		{
			// Libera la instancia del objeto
			frmPrincipal.gobjCambiarClave.Dispose();
			// Cierra el formulario
			this.Dispose();
		}

		private void frmCambiarClave_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// IsDisposed stops a second dispose when Aceptar has already closed the form through
			// cmdSalir_Click.
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing && !this.IsDisposed) {
				cmdSalir_Click(null, null);
			}
		}

		private void cmdAceptar_Click(System.Object sender, System.EventArgs e)
		{
			int intMensaje = 0;
			// The first failing check wins. With the current password right and the new one empty,
			// the message is 367 even if the repetition also differs.
			if (txtClaveActual.Text != ClaveActual)
				intMensaje = 366;
			else if (txtClaveNueva.Text == "")
				intMensaje = 367;
			else if (txtClaveNueva.Text != txtClaveRepetida.Text)
				intMensaje = 368;
			if (intMensaje > 0) {
				MessageBox.Show(clsFunciones.ObtenerTraduccion(intMensaje), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				(intMensaje == 366 ? txtClaveActual : txtClaveNueva).Focus();
				return;
			}
			clsFunciones.EjecutarSql("UPDATE Usuarios SET Clave = @p0 WHERE IdUsuario = @p1", txtClaveNueva.Text, IDUsuario);
			// For any other Origen only the database row changes, and the in-memory password of
			// the active user stays as it was.
			if (Origen == "Utilidades")
				clsFunciones.gtypUsuarioActivo.gstrClave = txtClaveNueva.Text;
			MessageBox.Show(clsFunciones.ObtenerTraduccion(369), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			cmdSalir_Click(null, null);
		}

		private void EjecutarTraduccion()
		{
			//Traducción de los literales en función del idioma
			this.Text = clsFunciones.ObtenerTraduccion(25);
			lblClaveActual.Text = clsFunciones.ObtenerTraduccion(363);
			lblClaveNueva.Text = clsFunciones.ObtenerTraduccion(364);
			lblClaveRepetida.Text = clsFunciones.ObtenerTraduccion(365);
			cmdAceptar.Text = clsFunciones.ObtenerTraduccion(1);
			cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
		}

		private void frmCambiarClave_Load(System.Object sender, System.EventArgs e)
		{
			// Traduce el formulario
			EjecutarTraduccion();
		}
	}
}
