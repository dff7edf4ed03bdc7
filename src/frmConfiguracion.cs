/*
 * Shows the settings dialog for the signed-in user. Load displays the stored language and
 * ActAutomaticas value from Configuracion, and Aceptar writes both back and closes. Both close
 * paths dispose frmPrincipal.gobjConfiguracion and the form itself.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Duty
{
	public class frmConfiguracion : frmDialogo
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox fraConfiguracion;
		private System.Windows.Forms.Label lblIdioma;
		public System.Windows.Forms.ComboBox cboIdioma;
		public System.Windows.Forms.CheckBox chkActAutomaticas;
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
			this.fraConfiguracion = new System.Windows.Forms.GroupBox();
			this.lblIdioma = new System.Windows.Forms.Label();
			this.cboIdioma = new System.Windows.Forms.ComboBox();
			this.chkActAutomaticas = new System.Windows.Forms.CheckBox();
			this.cmdAceptar = new System.Windows.Forms.Button();
			this.cmdSalir = new System.Windows.Forms.Button();
			this.fraConfiguracion.SuspendLayout();
			this.SuspendLayout();
			// 
			// fraConfiguracion
			// 
			this.fraConfiguracion.Controls.Add(this.lblIdioma);
			this.fraConfiguracion.Controls.Add(this.cboIdioma);
			this.fraConfiguracion.Controls.Add(this.chkActAutomaticas);
			this.fraConfiguracion.Controls.Add(this.cmdAceptar);
			this.fraConfiguracion.Controls.Add(this.cmdSalir);
			this.fraConfiguracion.Font = new System.Drawing.Font("Arial", 9F);
			this.fraConfiguracion.Location = new System.Drawing.Point(5, 0);
			this.fraConfiguracion.Size = new System.Drawing.Size(322, 147);
			// 
			// lblIdioma, cboIdioma, chkActAutomaticas
			// 
			this.lblIdioma.Location = new System.Drawing.Point(20, 30);
			this.lblIdioma.Size = new System.Drawing.Size(100, 15);
			this.cboIdioma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboIdioma.Items.AddRange(new object[] { "Español", "English" });
			this.cboIdioma.Location = new System.Drawing.Point(125, 27);
			this.cboIdioma.Size = new System.Drawing.Size(170, 21);
			this.chkActAutomaticas.Location = new System.Drawing.Point(20, 62);
			this.chkActAutomaticas.Size = new System.Drawing.Size(275, 20);
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Image = Properties.Resources.aceptar;
			this.cmdAceptar.Location = new System.Drawing.Point(58, 105);
			this.cmdAceptar.Size = new System.Drawing.Size(99, 35);
			this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// cmdSalir
			// 
			this.cmdSalir.Image = Properties.Resources.salir;
			this.cmdSalir.Location = new System.Drawing.Point(163, 105);
			this.cmdSalir.Size = new System.Drawing.Size(99, 35);
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// frmConfiguracion
			// 
			this.ClientSize = new System.Drawing.Size(330, 152);
			this.Controls.Add(this.fraConfiguracion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConfiguracion";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmConfiguracion_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConfiguracion_FormClosing);
			this.fraConfiguracion.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public frmConfiguracion()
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
			frmPrincipal.gobjConfiguracion.Dispose();
			// Cierra el formulario
			this.Dispose();
		}

		private void frmConfiguracion_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// IsDisposed prevents a second dispose after Aceptar has already closed the form.
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing && !this.IsDisposed) {
				cmdSalir_Click(null, null);
			}
		}

		private void cmdAceptar_Click(System.Object sender, System.EventArgs e)
		{
			// Index 1 (English) stores "en" and any other selection stores "es". Only the stored
			// row changes, so gstrIdiomaActivo and the texts already shown keep the old language
			// until CargarConfiguracion runs again.
			clsFunciones.ModificarIdiomaActivo(cboIdioma.SelectedIndex == 1 ? "en" : "es");
			// This UPDATE, like the language one, changes nothing when the user has no
			// Configuracion row.
			clsFunciones.EjecutarSql("UPDATE Configuracion SET ActAutomaticas = @p0 WHERE IdUsuario = @p1", chkActAutomaticas.Checked, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
			MessageBox.Show(clsFunciones.ObtenerTraduccion(452), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			cmdSalir_Click(null, null);
		}

		private void EjecutarTraduccion()
		{
			//Traducción de los literales en función del idioma
			this.Text = clsFunciones.ObtenerTraduccion(70);
			lblIdioma.Text = clsFunciones.ObtenerTraduccion(295);
			chkActAutomaticas.Text = clsFunciones.ObtenerTraduccion(449);
			cmdAceptar.Text = clsFunciones.ObtenerTraduccion(1);
			cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
		}

		private void frmConfiguracion_Load(System.Object sender, System.EventArgs e)
		{
			// Traduce el formulario y muestra la configuración guardada del usuario activo
			EjecutarTraduccion();
			DataTable dtbConfiguracion = clsFunciones.ObtenerDatos("SELECT Idioma, ActAutomaticas FROM Configuracion WHERE IdUsuario = @p0", clsFunciones.gtypUsuarioActivo.gintIdUsuario);
			// Without a stored row, the dialog shows Español and leaves the box unchecked.
			cboIdioma.SelectedIndex = dtbConfiguracion.Rows.Count > 0 && dtbConfiguracion.Rows[0]["Idioma"].ToString() == "en" ? 1 : 0;
			// The cast needs ActAutomaticas to be declared BOOLEAN so that ObtenerDatos returns a
			// bool.
			chkActAutomaticas.Checked = dtbConfiguracion.Rows.Count > 0 && (bool)dtbConfiguracion.Rows[0]["ActAutomaticas"];
		}
	}
}
