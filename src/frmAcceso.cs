/*
 * Shows the sign-in dialog. The typed user name and password are looked up in Usuarios, and on a
 * match the row is copied into clsFunciones.gtypUsuarioActivo and the menus are enabled. Leaving
 * through Salir or the window's close box ends in cmdSalir_Click, which clears gbolEstadoMenus,
 * while Aceptar disposes the form directly. The visible texts are translated on Load in the active
 * language.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Duty
{
	public class frmAcceso : frmDialogo
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox fraAcceso;
		private System.Windows.Forms.Label lblUsuario;
		private System.Windows.Forms.Label lblClave;
		public System.Windows.Forms.TextBox txtUsuario;
		public System.Windows.Forms.TextBox txtClave;
		public System.Windows.Forms.Button cmdAceptar;
		public System.Windows.Forms.Button cmdSalir;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.fraAcceso = new System.Windows.Forms.GroupBox();
			this.lblUsuario = new System.Windows.Forms.Label();
			this.lblClave = new System.Windows.Forms.Label();
			this.txtUsuario = new System.Windows.Forms.TextBox();
			this.txtClave = new System.Windows.Forms.TextBox();
			this.cmdAceptar = new System.Windows.Forms.Button();
			this.cmdSalir = new System.Windows.Forms.Button();
			this.fraAcceso.SuspendLayout();
			this.SuspendLayout();
			// 
			// fraAcceso
			// 
			this.fraAcceso.Controls.Add(this.lblUsuario);
			this.fraAcceso.Controls.Add(this.txtUsuario);
			this.fraAcceso.Controls.Add(this.lblClave);
			this.fraAcceso.Controls.Add(this.txtClave);
			this.fraAcceso.Controls.Add(this.cmdAceptar);
			this.fraAcceso.Controls.Add(this.cmdSalir);
			this.fraAcceso.Font = new System.Drawing.Font("Arial", 9F);
			this.fraAcceso.Location = new System.Drawing.Point(5, 0);
			this.fraAcceso.Size = new System.Drawing.Size(322, 147);
			// 
			// lblUsuario, txtUsuario, lblClave, txtClave
			// 
			this.lblUsuario.Location = new System.Drawing.Point(20, 27);
			this.lblUsuario.Size = new System.Drawing.Size(90, 15);
			this.txtUsuario.Location = new System.Drawing.Point(115, 24);
			this.txtUsuario.Size = new System.Drawing.Size(180, 21);
			this.txtUsuario.TabIndex = 0;
			this.lblClave.Location = new System.Drawing.Point(20, 62);
			this.lblClave.Size = new System.Drawing.Size(90, 15);
			this.txtClave.Location = new System.Drawing.Point(115, 59);
			this.txtClave.Size = new System.Drawing.Size(180, 21);
			this.txtClave.TabIndex = 1;
			this.txtClave.UseSystemPasswordChar = true;
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Image = Properties.Resources.aceptar;
			this.cmdAceptar.Location = new System.Drawing.Point(58, 105);
			this.cmdAceptar.Size = new System.Drawing.Size(99, 35);
			this.cmdAceptar.TabIndex = 2;
			this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// cmdSalir
			// 
			this.cmdSalir.Image = Properties.Resources.salir;
			this.cmdSalir.Location = new System.Drawing.Point(163, 105);
			this.cmdSalir.Size = new System.Drawing.Size(99, 35);
			this.cmdSalir.TabIndex = 3;
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// frmAcceso
			// 
			this.AcceptButton = this.cmdAceptar;
			this.ClientSize = new System.Drawing.Size(330, 152);
			this.Controls.Add(this.fraAcceso);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAcceso";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmAcceso_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAcceso_FormClosing);
			this.fraAcceso.ResumeLayout(false);
			this.fraAcceso.PerformLayout();
			this.ResumeLayout(false);
		}

		public frmAcceso()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Sets the icon and blocks until the form is closed or disposed by one of its handlers.
		/// </summary>
		public DialogResult LoadForm()
		{
			this.Icon = Properties.Resources.Herramienta;
			return this.ShowDialog();
		}

		private void cmdSalir_Click(System.Object sender, System.EventArgs e)
		{
			// Libera la instancia del objeto
			frmPrincipal.gobjAcceso.Dispose();
			// Sin sesión, los menús quedan desactivados
			clsFunciones.gbolEstadoMenus = false;
			// Cierra el formulario
			this.Dispose();
		}

		private void frmAcceso_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Mono también pasa por aquí al terminar el diálogo ya liberado por Aceptar
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing && !this.IsDisposed) {
				cmdSalir_Click(null, null);
			}
		}

		private void cmdAceptar_Click(System.Object sender, System.EventArgs e)
		{
			if (txtUsuario.Text.Trim() == "") {
				MessageBox.Show(clsFunciones.ObtenerTraduccion(334), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// Bajo Mono, Intro deja el foco en Aceptar: vuelve al cuadro donde se escribe
				txtUsuario.Focus();
				return;
			}
			// The user name is trimmed, but the password is compared exactly as typed; both must
			// match the same row.
			DataTable dtbUsuario = clsFunciones.ObtenerDatos("SELECT IdUsuario, Usuario, Clave, Admin, SuperUsuario FROM Usuarios WHERE Usuario = @p0 AND Clave = @p1", txtUsuario.Text.Trim(), txtClave.Text);
			if (dtbUsuario.Rows.Count == 0) {
				MessageBox.Show(clsFunciones.ObtenerTraduccion(335), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// Only the password box is cleared, so the user name stays for the retry.
				txtClave.Text = "";
				txtClave.Focus();
				return;
			}
			DataRow drUsuario = dtbUsuario.Rows[0];
			clsFunciones.gtypUsuarioActivo.gintIdUsuario = Convert.ToInt32(drUsuario["IdUsuario"]);
			clsFunciones.gtypUsuarioActivo.gstrUsuario = drUsuario["Usuario"].ToString();
			clsFunciones.gtypUsuarioActivo.gstrClave = drUsuario["Clave"].ToString();
			// These casts depend on Admin and SuperUsuario being declared BOOLEAN, which
			// ObtenerDatos maps to bool.
			clsFunciones.gtypUsuarioActivo.gbolAdmin = (bool)drUsuario["Admin"];
			clsFunciones.gtypUsuarioActivo.gbolSuperUsuario = (bool)drUsuario["SuperUsuario"];
			// The flag is set to true only on this path; cmdSalir_Click sets it to false.
			clsFunciones.gbolEstadoMenus = true;

			// Cierra el formulario
			frmPrincipal.gobjAcceso.Dispose();
			this.Dispose();
		}

		private void EjecutarTraduccion()
		{
			//Traducción de los literales en función del idioma
			this.Text = clsFunciones.ObtenerTraduccion(30);
			lblUsuario.Text = clsFunciones.ObtenerTraduccion(39);
			lblClave.Text = clsFunciones.ObtenerTraduccion(333);
			cmdAceptar.Text = clsFunciones.ObtenerTraduccion(1);
			cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
		}

		private void frmAcceso_Load(System.Object sender, System.EventArgs e)
		{
			// Traduce el formulario
			EjecutarTraduccion();
		}
	}
}
