/*
 * Marks calendar days for the active user with a day type from TiposJornada. Asignar and Quitar
 * each write one change for the selected day straight to the database, then rebuild the list of
 * marked days from it. On Load the texts are translated, the types bound and the list filled.
 * Closing disposes frmPrincipal.gobjCalendarioLaboral and then this form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Duty
{
	public class frmJornadas : frmDialogo
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.MonthCalendar calFecha;
		private System.Windows.Forms.Label lblTipo;
		public System.Windows.Forms.ComboBox cboTipo;
		public System.Windows.Forms.Button cmdAsignar;
		public System.Windows.Forms.Button cmdQuitar;
		public System.Windows.Forms.ListBox lstJornadas;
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
			this.calFecha = new System.Windows.Forms.MonthCalendar();
			this.lblTipo = new System.Windows.Forms.Label();
			this.cboTipo = new System.Windows.Forms.ComboBox();
			this.cmdAsignar = new System.Windows.Forms.Button();
			this.cmdQuitar = new System.Windows.Forms.Button();
			this.lstJornadas = new System.Windows.Forms.ListBox();
			this.cmdSalir = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// calFecha
			// 
			this.calFecha.Location = new System.Drawing.Point(10, 10);
			this.calFecha.MaxSelectionCount = 1;
			// 
			// lblTipo, cboTipo
			// 
			this.lblTipo.Location = new System.Drawing.Point(10, 190);
			this.lblTipo.Size = new System.Drawing.Size(110, 15);
			this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTipo.Location = new System.Drawing.Point(120, 187);
			this.cboTipo.Size = new System.Drawing.Size(150, 21);
			// 
			// cmdAsignar, cmdQuitar
			// 
			this.cmdAsignar.Location = new System.Drawing.Point(10, 220);
			this.cmdAsignar.Size = new System.Drawing.Size(99, 35);
			this.cmdAsignar.Click += new System.EventHandler(this.cmdAsignar_Click);
			this.cmdQuitar.Location = new System.Drawing.Point(120, 220);
			this.cmdQuitar.Size = new System.Drawing.Size(99, 35);
			this.cmdQuitar.Click += new System.EventHandler(this.cmdQuitar_Click);
			// 
			// lstJornadas
			// 
			this.lstJornadas.Location = new System.Drawing.Point(290, 10);
			this.lstJornadas.Size = new System.Drawing.Size(240, 245);
			// 
			// cmdSalir
			// 
			this.cmdSalir.Image = Properties.Resources.salir;
			this.cmdSalir.Location = new System.Drawing.Point(220, 268);
			this.cmdSalir.Size = new System.Drawing.Size(99, 35);
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// frmJornadas
			// 
			this.ClientSize = new System.Drawing.Size(540, 312);
			this.Controls.Add(this.calFecha);
			this.Controls.Add(this.lblTipo);
			this.Controls.Add(this.cboTipo);
			this.Controls.Add(this.cmdAsignar);
			this.Controls.Add(this.cmdQuitar);
			this.Controls.Add(this.lstJornadas);
			this.Controls.Add(this.cmdSalir);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmJornadas";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmJornadas_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmJornadas_FormClosing);
			this.ResumeLayout(false);
		}

		public frmJornadas()
		{
			InitializeComponent();
		}

		public DialogResult LoadForm()
		{
			this.Icon = Properties.Resources.Herramienta;
			return this.ShowDialog();
		}

		private string Fecha()
		{
			// With MaxSelectionCount set to 1, SelectionStart is the chosen day. Asignar and
			// Quitar both use this text, so Quitar finds the rows Asignar wrote.
			return calFecha.SelectionStart.ToString("yyyy-MM-dd");
		}

		// Las fechas que el usuario activo ha marcado, con su tipo
		private void CargarJornadas()
		{
			lstJornadas.Items.Clear();
			// Each item is one text built in SQL from the date, ' - ' and the type's description,
			// sorted by date.
			foreach (DataRow drJornada in clsFunciones.ObtenerDatos("SELECT j.Fecha || ' - ' || t.Descripcion FROM Jornadas j JOIN TiposJornada t ON t.IdTipoJornada = j.IdTipoJornada WHERE j.IdUsuario = @p0 ORDER BY j.Fecha", clsFunciones.gtypUsuarioActivo.gintIdUsuario).Rows)
				lstJornadas.Items.Add(drJornada[0]);
		}

		private void cmdAsignar_Click(System.Object sender, System.EventArgs e)
		{
			// INSERT OR REPLACE replaces any row that clashes with the table's unique constraints
			// instead of failing.
			clsFunciones.EjecutarSql("INSERT OR REPLACE INTO Jornadas (IdUsuario, Fecha, IdTipoJornada) VALUES (@p0, @p1, @p2)", clsFunciones.gtypUsuarioActivo.gintIdUsuario, Fecha(), cboTipo.SelectedValue);
			CargarJornadas();
		}

		private void cmdQuitar_Click(System.Object sender, System.EventArgs e)
		{
			// Deletes every row for this user and day; a day with none is left unchanged.
			clsFunciones.EjecutarSql("DELETE FROM Jornadas WHERE IdUsuario = @p0 AND Fecha = @p1", clsFunciones.gtypUsuarioActivo.gintIdUsuario, Fecha());
			CargarJornadas();
		}

		private void cmdSalir_Click(System.Object sender, System.EventArgs e)
		{
			// Libera la instancia del objeto
			frmPrincipal.gobjCalendarioLaboral.Dispose();
			// Cierra el formulario
			this.Dispose();
		}

		private void frmJornadas_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The IsDisposed test stops the close path from disposing the form a second time after
			// Salir.
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing && !this.IsDisposed) {
				cmdSalir_Click(null, null);
			}
		}

		private void EjecutarTraduccion()
		{
			//Traducción de los literales en función del idioma
			this.Text = clsFunciones.ObtenerTraduccion(24);
			lblTipo.Text = clsFunciones.ObtenerTraduccion(403);
			cmdAsignar.Text = clsFunciones.ObtenerTraduccion(401);
			cmdQuitar.Text = clsFunciones.ObtenerTraduccion(402);
			cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
		}

		private void frmJornadas_Load(System.Object sender, System.EventArgs e)
		{
			// Traduce el formulario y carga los tipos de jornada y las fechas marcadas
			EjecutarTraduccion();
			cboTipo.DataSource = clsFunciones.ObtenerDatos("SELECT IdTipoJornada, Descripcion FROM TiposJornada ORDER BY IdTipoJornada");
			cboTipo.DisplayMember = "Descripcion";
			cboTipo.ValueMember = "IdTipoJornada";
			CargarJornadas();
		}
	}
}
